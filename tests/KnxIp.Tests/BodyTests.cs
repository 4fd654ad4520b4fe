/*
 * Checks KNXnet/IP bodies byte for byte against hex frames. Encoding fills a message object field
 * by field and compares ToProtocolRep with the frame, and decoding parses the frame and reads the
 * fields back. Bytes turns the spaced hex into the arrays that both directions compare against.
 */
using System;
using System.Net;
using Cyteza.cEMI;
using Cyteza.EibnetIp.Types;
using Xunit;

/// <summary>KNXnet/IP bodies against hand-made frames (KNXnet/IP core and tunnelling layouts).</summary>
public class BodyTests
{
	/// <summary>
	/// Removes the spaces, then parses each pair of hex digits into one byte; a trailing odd digit
	/// is dropped by the integer halving of the length.
	/// </summary>
	static byte[] Bytes(string hex)
	{
		hex = hex.Replace(" ", "");
		byte[] b = new byte[hex.Length / 2];
		for (int i = 0; i < b.Length; i++) b[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
		return b;
	}

	[Fact]
	public void ConnectRequestEncodesHpaisAndTunnelingCri()
	{
		CConnectRequest req = new CConnectRequest();
		req.Body.ControlEndpoint = new CIpv4Hpai(IPAddress.Loopback, 3671);
		req.Body.DataEndpoint = new CIpv4Hpai(IPAddress.Loopback, 3672);
		req.Body.ConnectRequestInformation = new CTunnelingCri(TunnelingCytezaLayer.TunnelLinkLayer);
		// Total length 0x001A = 26: 6 header bytes, two 8-byte HPAIs and the 4-byte CRI.
		Assert.Equal(Bytes("0610 0205 001A 0801 7F000001 0E57 0801 7F000001 0E58 04040200"), req.ToProtocolRep());
	}

	[Fact]
	public void TunnelingRequestEncodesAndDecodesConnectionHeaderAndCemi()
	{
		// Total length 0x0015 = 21: 6 header bytes, the 4-byte connection header and the 11 cEMI
		// bytes.
		byte[] frame = Bytes("0610 0420 0015 04 07 2A 00 1100BCE000000901010081");
		CTunnelingRequest req = new CTunnelingRequest();
		req.Body.ConnectionHeader.CommunicationChannelId = 7;
		req.Body.ConnectionHeader.SequenceCounter.Value = 0x2A;
		req.Body.cEmiData.Data = Bytes("1100BCE000000901010081");
		Assert.Equal(frame, req.ToProtocolRep());

		CTunnelingRequestBody body = (CTunnelingRequestBody)new CEibnetIpMsg(frame).Body;
		Assert.Equal(7, body.ConnectionHeader.CommunicationChannelId);
		Assert.Equal(0x2A, body.ConnectionHeader.SequenceCounter.Value);
		Assert.Equal(Bytes("1100BCE000000901010081"), body.cEmiData.Data);
	}

	[Fact]
	public void SearchResponseDecodesFromAZeroPaddedBufferAndEncodesBack()
	{
		string name = "Gateway".PadRight(30, '\0');
		string hexName = BitConverter.ToString(System.Text.Encoding.ASCII.GetBytes(name)).Replace("-", "");
		// Total length 0x004C = 76: 6 header bytes, an 8-byte HPAI, the 54-byte device DIB with
		// its 30-byte zero-padded name, and the 8-byte family DIB.
		byte[] frame = Bytes("0610 0202 004C 0801 C0A80A14 0E57"
			+ "3601 02 00 1105 0000 00FA00001105 E000170C 00112233 4455" + hexName
			+ "0802 0201 0401 0501");
		// Inside a 1024-byte zeroed buffer, decoding must stop at those 76 bytes, or the
		// encode-back check below fails.
		byte[] buffer = new byte[1024];
		frame.CopyTo(buffer, 0);

		CSearchResponse resp = new CSearchResponse(new CEibnetIpMsg(buffer));
		Assert.Equal(IPAddress.Parse("192.168.10.20"), resp.Body.ControlEndpoint.IpAddress);
		Assert.Equal(3671, resp.Body.ControlEndpoint.PortNumber);
		Assert.Equal("Gateway", resp.Body.DeviceHardware.DeviceFriendlyName);
		Assert.Equal(0x1105, resp.Body.DeviceHardware.IndividualAddress.Address);
		Assert.Equal(IPAddress.Parse("224.0.23.12"), resp.Body.DeviceHardware.DeviceRoutingMulticastAddress);
		Assert.Equal("00:11:22:33:44:55", resp.Body.DeviceHardware.MacAddress.ToString());
		Assert.True(resp.Body.SupportedServiceFamilies.IsSvcFamilySupported(SvcFamily.ServiceFamilyRouting));
		Assert.False(resp.Body.SupportedServiceFamilies.IsSvcFamilySupported(SvcFamily.ServiceFamilyDeviceMgmt));
		Assert.Equal(frame, resp.ToProtocolRep());
		Assert.Equal(0x36, new CDeviceInformationDib().ToProtocolRep()[0]);	// DIB length 54
	}

	[Fact]
	public void ConnectResponseDecodesTunnelingCrdAndARefusal()
	{
		CConnectResponse ok = new CConnectResponse(Bytes("0610 0206 0014 15 00 0801 7F000001 0E57 0404 11FF"));
		Assert.Equal(0x15, ok.Body.ChannelId);
		Assert.Equal(0, ok.Body.Status);
		Assert.Equal(3671, ok.Body.DataEndpoint.PortNumber);
		Assert.Equal(ConnType.ConnTypeTunnelConnection, ok.Body.ResponseData.ConnectionType);
		Assert.Equal(0x11FF, ((CTunnelingCrd)ok.Body.ResponseData).IndAddress);

		// A refusal is the 6 header bytes plus channel and status, total length 8, with no HPAI or
		// CRD after them.
		CConnectResponse refused = new CConnectResponse(Bytes("0610 0206 0008 00 24"));
		Assert.Equal((byte)CConnectResponse.StatusCode.E_NO_MORE_CONNECTIONS, refused.Body.Status);
	}

	[Fact]
	public void EndpointsWhoseAddressesLieFarApartOrderByAddress()
	{
		// As unsigned values these addresses are 167772161 and 3232235777, which differ by more
		// than int.MaxValue; the order must still follow the address.
		CIpv4Hpai low = new CIpv4Hpai(IPAddress.Parse("10.0.0.1"), 3671);
		CIpv4Hpai high = new CIpv4Hpai(IPAddress.Parse("192.168.1.1"), 3671);
		Assert.True(low.CompareTo(high) < 0);
		Assert.True(high.CompareTo(low) > 0);
	}

	[Fact]
	public void Emi2FrameConvertsBackToTheSameCemiFrame()
	{
		cEmiTelegram tel = new cEmiTelegram(Bytes("1100BCE000000901010081"));
		cEmiTelegram back = new cEmiTelegram();
		back.InitializeFromEmi2Frame(tel.GetEmi2Frame());
		Assert.Equal(tel.Data, back.Data);
	}

	[Fact]
	public void TruncatedTunnelingRequestIsRejected()
	{
		// The total length of 8 matches the bytes given, but the connection header claims 4 bytes
		// and only 2 follow.
		Assert.Throws<ApplicationException>(() => new CEibnetIpMsg(Bytes("0610 0420 0008 04 07")));
	}
}
