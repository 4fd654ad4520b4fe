// Stand-in for a KNXnet/IP device (an IP interface and router with a TP1 line behind it), the
// hardware that Cyteza.EibnetIp and the EDI plug-in talk to. It listens on one UDP endpoint
// of this machine and answers search, description, connect, connection state and disconnect,
// tunnelling requests (ack, then the L_Data.con and, for a group read, the L_Data.ind with the
// group value it keeps), device configuration requests (property read and write on the
// property table it holds, reset) and routing indications. Frames are built from bytes here,
// independently of the Cyteza message classes.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace KnxIpDevice
{
    public class KnxIpDevice : IDisposable
    {
        class Channel
        {
            public byte Id;
            public IPEndPoint Control, Data;
            public byte SeqIn, SeqOut;
        }

        readonly Socket _socket;
        readonly Thread _thread;
        volatile bool _running = true;
        readonly Dictionary<byte, Channel> _channels = new Dictionary<byte, Channel>();
        readonly Dictionary<ushort, byte[]> _groupValues = new Dictionary<ushort, byte[]>();
        // Property table: (object type << 8 | property id) -> elements (index 1..n).
        readonly Dictionary<int, List<byte[]>> _properties = new Dictionary<int, List<byte[]>>();
        byte _nextChannel = 1;

        public ushort IndividualAddress = 0x1101;
        public ushort TunnelAddress = 0x11FF;
        public string Name = "KnxIpDevice stand-in";
        public byte[] Mac = { 0x02, 0x00, 0x00, 0x00, 0x11, 0x01 };
        public byte[] Serial = { 0x00, 0xFA, 0x00, 0x00, 0x11, 0x01 };

        /// <summary>Binds address:port (port 0: an ephemeral port) and starts answering.</summary>
        public KnxIpDevice(IPAddress address, int port)
        {
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            _socket.Bind(new IPEndPoint(address, port));
            _socket.ReceiveTimeout = 200;
            EndPoint = (IPEndPoint)_socket.LocalEndPoint;
            SetProperty(0x000B, 52, Word(IndividualAddress));   // individual address
            SetProperty(0x000B, 53, Word(TunnelAddress));       // additional individual addresses
            SetProperty(0x0000, 56, Word(15));                  // max. APDU length
            _thread = new Thread(ReceiveLoop) { IsBackground = true, Name = "KnxIpDevice" };
            _thread.Start();
        }

        public IPEndPoint EndPoint { get; private set; }

        /// <summary>Sets a property's elements (index 1..n); a read of an element that is null gets no answer.</summary>
        public void SetProperty(int iot, int pid, params byte[][] elements)
        {
            lock (_properties) _properties[iot << 8 | pid] = new List<byte[]>(elements);
        }

        public void Dispose()
        {
            _running = false;
            _thread.Join(2000);
            _socket.Close();
        }

        void ReceiveLoop()
        {
            byte[] buffer = new byte[1024];
            while (_running)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try { n = _socket.ReceiveFrom(buffer, ref from); }
                catch (SocketException) { continue; }
                catch (ObjectDisposedException) { return; }
                byte[] frame = new byte[n];
                Array.Copy(buffer, frame, n);
                try { Handle(frame, (IPEndPoint)from); }
                catch (Exception e) { Console.Error.WriteLine("KnxIpDevice: " + e.Message); }
            }
        }

        void Handle(byte[] d, IPEndPoint from)
        {
            if (d.Length < 6 || d[0] != 0x06 || d[1] != 0x10) return;
            int service = d[2] << 8 | d[3];
            int length = Math.Min(d[4] << 8 | d[5], d.Length);
            Channel c;
            switch (service)
            {
                case 0x0201: // search request -> search response to the discovery endpoint
                    Send(ReadHpai(d, 6, from), 0x0202, Hpai(EndPoint), DeviceDib(), FamiliesDib());
                    break;
                case 0x0203: // description request
                    Send(ReadHpai(d, 6, from), 0x0204, DeviceDib(), FamiliesDib());
                    break;
                case 0x0205: // connect request: control HPAI, data HPAI, CRI
                    IPEndPoint control = ReadHpai(d, 6, from);
                    byte type = d[23];
                    byte[] crd;
                    if (type == 0x04) crd = new byte[] { 4, 4, (byte)(TunnelAddress >> 8), (byte)TunnelAddress };
                    else if (type == 0x03) crd = new byte[] { 2, 3 };
                    else { Send(control, 0x0206, new byte[] { 0, 0x22 }); break; }   // E_CONNECTION_TYPE
                    c = new Channel { Id = _nextChannel++, Control = control, Data = ReadHpai(d, 14, from) };
                    lock (_channels) _channels[c.Id] = c;
                    Send(control, 0x0206, new byte[] { c.Id, 0 }, Hpai(EndPoint), crd);
                    break;
                case 0x0207: // connection state request
                    bool known;
                    lock (_channels) known = _channels.ContainsKey(d[6]);
                    Send(ReadHpai(d, 8, from), 0x0208, new byte[] { d[6], (byte)(known ? 0 : 0x21) });
                    break;
                case 0x0209: // disconnect request
                    lock (_channels) _channels.Remove(d[6]);
                    Send(ReadHpai(d, 8, from), 0x020A, new byte[] { d[6], 0 });
                    break;
                case 0x0420: // tunnelling request: 04 ch seq 00 + cEMI
                case 0x0310: // device configuration request
                    lock (_channels) if (!_channels.TryGetValue(d[7], out c)) return;
                    byte seq = d[8];
                    if (seq != c.SeqIn && seq != (byte)(c.SeqIn - 1)) return;
                    Send(c.Data, service + 1, new byte[] { 4, c.Id, seq, 0 });
                    if (seq != c.SeqIn) return;     // repeat of a request already handled
                    c.SeqIn++;
                    byte[] cemi = Slice(d, 10, length - 10);
                    if (service == 0x0420) Tunnel(c, cemi);
                    else DeviceConfiguration(c, cemi);
                    break;
                case 0x0530: // routing indication: the bus answers a group read
                    byte[] ind = Bus(Slice(d, 6, length - 6));
                    if (ind != null) Send(from, 0x0530, ind);
                    break;
            }
        }

        void Tunnel(Channel c, byte[] cemi)
        {
            if (cemi[0] != 0x11) return;            // L_Data.req only
            byte[] con = (byte[])cemi.Clone();
            int o = 2 + con[1];
            con[0] = 0x2E;                          // L_Data.con
            con[o] &= 0xFE;                         // confirm: no error
            if (con[o + 2] == 0 && con[o + 3] == 0) { con[o + 2] = (byte)(TunnelAddress >> 8); con[o + 3] = (byte)TunnelAddress; }
            SendTo(c, 0x0420, con);
            byte[] ind = Bus(cemi);
            if (ind != null) SendTo(c, 0x0420, ind);
        }

        /// <summary>
        /// The TP1 line: keeps the value of each group write; a group read is answered with an
        /// L_Data.ind carrying a group value response, or null.
        /// </summary>
        byte[] Bus(byte[] f)
        {
            int o = 2 + f[1];
            if (f.Length < o + 9 || (f[o + 1] & 0x80) == 0) return null;   // group telegrams only
            ushort ga = (ushort)(f[o + 4] << 8 | f[o + 5]);
            int l = f[o + 6];
            int apci = (f[o + 7] & 0x03) << 2 | f[o + 8] >> 6;
            byte[] value;
            lock (_groupValues)
            {
                if (apci == 2)                                              // GroupValueWrite
                {
                    value = Slice(f, o + 8, l);
                    value[0] &= 0x3F;
                    _groupValues[ga] = value;
                    return null;
                }
                if (apci != 0 || !_groupValues.TryGetValue(ga, out value)) return null;
            }
            byte[] ind = new byte[10 + value.Length];
            byte[] head = { 0x29, 0x00, 0xBC, 0xE0, (byte)(IndividualAddress >> 8), (byte)IndividualAddress, (byte)(ga >> 8), (byte)ga, (byte)value.Length, 0x00 };
            Array.Copy(head, ind, head.Length);
            Array.Copy(value, 0, ind, 10, value.Length);
            ind[10] |= 0x40;                                                // GroupValueResponse
            return ind;
        }

        void DeviceConfiguration(Channel c, byte[] cemi)
        {
            if (cemi[0] != 0xFC && cemi[0] != 0xF6) return;                 // M_Reset.req: ack only
            int key = (cemi[1] << 8 | cemi[2]) << 8 | cemi[4];
            int noe = cemi[5] >> 4, six = (cemi[5] & 0x0F) << 8 | cemi[6];
            List<byte[]> elements;
            List<byte> reply = new List<byte>(Slice(cemi, 0, 7));
            reply[0] = (byte)(cemi[0] == 0xFC ? 0xFB : 0xF5);
            lock (_properties)
            {
                if (!_properties.TryGetValue(key, out elements)) { Refuse(c, reply, 0x07); return; }   // void DP
                if (cemi[0] == 0xFC && six == 0) reply.AddRange(Word(elements.Count));
                else if (cemi[0] == 0xFC)
                {
                    if (noe == 0 || six + noe - 1 > elements.Count) { Refuse(c, reply, 0x09); return; }
                    for (int i = 0; i < noe; i++)
                    {
                        if (elements[six - 1 + i] == null) return;          // an element set to null is not answered
                        reply.AddRange(elements[six - 1 + i]);
                    }
                }
                else
                {
                    int size = noe == 0 ? 0 : (cemi.Length - 7) / noe;
                    if (size == 0 || six == 0 || six - 1 > elements.Count) { Refuse(c, reply, 0x09); return; }
                    for (int i = 0; i < noe; i++)
                    {
                        byte[] e = Slice(cemi, 7 + i * size, size);
                        if (six - 1 + i < elements.Count) elements[six - 1 + i] = e; else elements.Add(e);
                    }
                }
            }
            SendTo(c, 0x0310, reply.ToArray());
        }

        void Refuse(Channel c, List<byte> reply, byte error)
        {
            reply[5] &= 0x0F;                                               // no. of elements 0
            reply.Add(error);
            SendTo(c, 0x0310, reply.ToArray());
        }

        void SendTo(Channel c, int service, byte[] cemi)
        {
            Send(c.Data, service, new byte[] { 4, c.Id, c.SeqOut++, 0 }, cemi);
        }

        void Send(IPEndPoint to, int service, params byte[][] parts)
        {
            List<byte> frame = new List<byte> { 0x06, 0x10, (byte)(service >> 8), (byte)service, 0, 0 };
            foreach (byte[] p in parts) frame.AddRange(p);
            frame[4] = (byte)(frame.Count >> 8);
            frame[5] = (byte)frame.Count;
            _socket.SendTo(frame.ToArray(), to);
        }

        byte[] DeviceDib()
        {
            List<byte> dib = new List<byte> { 0x36, 0x01, 0x02, 0x00, (byte)(IndividualAddress >> 8), (byte)IndividualAddress, 0, 0 };
            dib.AddRange(Serial);
            dib.AddRange(new byte[] { 224, 0, 23, 12 });
            dib.AddRange(Mac);
            byte[] name = new byte[30];
            for (int i = 0; i < Name.Length && i < 30; i++) name[i] = (byte)Name[i];
            dib.AddRange(name);
            return dib.ToArray();
        }

        static byte[] FamiliesDib()
        {
            // core, device management, tunnelling, routing; version 1 each
            return new byte[] { 0x0A, 0x02, 0x02, 0x01, 0x03, 0x01, 0x04, 0x01, 0x05, 0x01 };
        }

        static byte[] Hpai(IPEndPoint ep)
        {
            byte[] a = ep.Address.GetAddressBytes();
            return new byte[] { 0x08, 0x01, a[0], a[1], a[2], a[3], (byte)(ep.Port >> 8), (byte)ep.Port };
        }

        /// <summary>An HPAI of 0.0.0.0:0 (NAT) means: answer to where the request came from.</summary>
        static IPEndPoint ReadHpai(byte[] d, int o, IPEndPoint from)
        {
            IPAddress ip = new IPAddress(Slice(d, o + 2, 4));
            int port = d[o + 6] << 8 | d[o + 7];
            return ip.Equals(IPAddress.Any) && port == 0 ? from : new IPEndPoint(ip, port);
        }

        static byte[] Word(int v)
        {
            return new byte[] { (byte)(v >> 8), (byte)v };
        }

        static byte[] Slice(byte[] d, int start, int count)
        {
            byte[] r = new byte[count];
            Array.Copy(d, start, r, 0, count);
            return r;
        }
    }
}
