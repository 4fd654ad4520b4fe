/*
 * Represents a KNXnet/IP search response as a header and a typed body stored in the base message's
 * fields, with an added display mode that controls how ToString labels the responding device. It
 * can be built empty, parsed from bytes, or converted from a generic message of the search
 * response type. Each constructor that returns normally sets the display mode to NameAndIpAddress.
 * Serialization and sizing are left to the base class.
 */
using System;
using System.Collections;

namespace Cyteza.EibnetIp.Types
{
	/// <summary>
	/// This class implements the KNXnet/IP search response message.
	/// </summary>
	public class CSearchResponse : CEibnetIpMsg
	{
		#region Constructors

		public CSearchResponse()
		{
			m_MsgHeader = new CEibnetIpMsgHeader10();
			m_MsgBody = new CSearchResponseBody();
			this.Header.ServiceType = this.Body.ServiceType;
			// Name plus IP address is the default label, and the DisplayType property can change
			// it later.
			m_DisplayType = DeviceDisplayType.NameAndIpAddress;
		}

		public CSearchResponse(byte[] abyPacket)
		{
			this.Initialize(abyPacket);
			// The display mode is set after Initialize, so whatever the parse leaves in place is
			// replaced by the default.
			m_DisplayType = DeviceDisplayType.NameAndIpAddress;
		}

		public CSearchResponse(CEibnetIpMsg GenericMsg)
		{
			if (GenericMsg.Body.ServiceType == SvcType.ServiceTypeSearchResponse)
			{
				this.Initialize(GenericMsg.ToProtocolRep());
			}
			else
			{
				throw new System.ApplicationException("CSearchResponse cannot be instantiated by generic message that is no search response");
			}
			// This is reached only when the service type matched, because the other branch throws.
			m_DisplayType = DeviceDisplayType.NameAndIpAddress;
		}
		#endregion

		#region Methods
		#region Overrides

		/// <summary>
		/// Builds a label from the body as DisplayType selects. For example, NameAndIpAddress with
		/// no DeviceHardware but with an endpoint gives a leading space before the parenthesised
		/// address. An empty result is replaced by "object values null". If DeviceFriendlyName is
		/// null, the Name mode returns null, because null does not equal the empty string.
		/// </summary>
		public override string ToString()
		{
			string ret = "";

			switch (m_DisplayType)
			{
				case DeviceDisplayType.Name:
					if (Body.DeviceHardware != null)
					{
						ret = Body.DeviceHardware.DeviceFriendlyName;
					}
					break;
				case DeviceDisplayType.IpAddress:
					if (Body.ControlEndpoint != null)
					{
						// Returns at once, so in this mode the empty-string fallback below is
						// never applied.
						return Body.ControlEndpoint.IpAddress.ToString();
					}
					break;
				case DeviceDisplayType.NameAndIpAddress:
					if (Body.DeviceHardware != null)
					{
						ret = Body.DeviceHardware.DeviceFriendlyName;
					}
					if (Body.ControlEndpoint != null)
					{
						// Appends to whatever name was found; an empty name still leaves the space
						// and the parentheses.
						ret = ret + " (" + Body.ControlEndpoint.IpAddress.ToString() + ")";
					}
					break;
				default:
					ret = "undefined viewtype";
					break;
			}
			// Covers the Name and NameAndIpAddress modes when the parts they need are null or the
			// name is empty.
			if (ret == "")
			{
				ret = "object values null";
			}

			return ret;
		}


		public override CoreResult ToProtocolRep(ref ArrayList Packet)
		{
			CoreResult ret = CoreResult.CoreResultNoError;

			base.ToProtocolRep(ref Packet);
			return ret;
		}

		public override CoreResult Initialize(ref ArrayList Packet)
		{
			CoreResult ret = CoreResult.CoreResultNoError;

			base.Initialize(ref Packet);

			return ret;
		}

		public override int GetSize(int nDerivedTotalSize)
		{
			return base.GetSize(0);
		}
		#endregion

		#region Hidden	
		/// <summary>
		/// This enum is private, so unlike the public StatusCode of the other response classes it
		/// cannot be reached from outside this class.
		/// </summary>
		private enum StatusCode
		{
			E_NO_ERROR				= 0x00,
			E_CONNECTION_TYPE		= 0x22,
			E_CONNECTION_OPTION		= 0x23,
			E_NO_MORE_CONNECTIONS	= 0x24
		}
		#endregion
		#endregion

		#region Accessors
		public CEibnetIpMsgHeader10 Header
		{
			set
			{
				m_MsgHeader = value;
			}
			get
			{
				return (CEibnetIpMsgHeader10)m_MsgHeader;
			}
		}

		public CSearchResponseBody Body
		{
			set
			{
				m_MsgBody = value;
			}
			get
			{
				return (CSearchResponseBody)m_MsgBody;
			}
		}
		public DeviceDisplayType DisplayType
		{
			set
			{
				m_DisplayType = value;
			}
			get
			{
				return m_DisplayType;
			}
		}
		#endregion
		#region Attributes
		/// <summary>
		/// Read only by ToString; the value affects neither the packet bytes nor the size.
		/// </summary>
		protected DeviceDisplayType m_DisplayType;

		#endregion
	}
}
