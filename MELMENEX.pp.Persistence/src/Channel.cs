/*
 * Wraps a product-data channel object for the persistence layer. Nearly every property reads
 * straight through to the wrapped PDChannel, so that property must be assigned before any of them
 * is used. Only TypeNameChannel is stored on the wrapper itself, and DisplayOrder is the one value
 * written back to the wrapped channel.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PersistenceDataTypes;
using PD = MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for Channel.
	/// </summary>
    [Serializable]
	public class Channel : Element
	{
        /// <summary>
        /// This is the wrapped channel behind every forwarding property below. It stays null until
        /// PDChannel is set by code in this assembly.
        /// </summary>
        private PD.Channel channel;

        /// <summary>
        /// This value is kept only on this wrapper and is never forwarded to the wrapped channel.
        /// </summary>
        private string typeNameChannel;

		internal Channel() : base()
		{
		}


		internal PD.Channel PDChannel
		{
			get
			{
				return channel;
			}
			set
			{
				channel = value;
			}
		}

        internal string TypeNameChannel
        {
            get
            {
                return typeNameChannel;
            }

            set
            {
                typeNameChannel = value;
            }
        }

        public PDBEnums.AppType AppType
        {
            get
            {
                return PDChannel.AppType;
            }
        }

        public string Name
        {
            get
            {
                return this.PDChannel.Name;
            }

        }

        public string DName
        {
            get
            {
                return this.PDChannel.DName;
            }

        }

        public uint Num
        {
            get
            {
                return this.PDChannel.Num;
            }
        }

        public uint DNum
        {
            get
            {
                return this.PDChannel.DNum;
            }
        }

        public string[] Applications
        {
            get
            {
                return this.PDChannel.Applications;
            }
        }

        /// <summary>
        /// Overrides the Element identity, so the wrapper reports the identity of the channel it
        /// wraps.
        /// </summary>
        public override Guid ItemID
        {
            get
            {
                return PDChannel.ItemID;
            }
        }

        public uint ElementVersion
        {
            get
            {
                return PDChannel.ElementVersion;
            }
        }

        public bool Visible
        {
            get
            {
                return this.PDChannel.Visible;
            }
        }

        public int DisplayOrder
        {
            get
            {
                return this.PDChannel.DisplayOrder;
            }

            // The value is written through to the wrapped channel, not stored on this wrapper.
            set
            {
                PDChannel.DisplayOrder = value;
            }

        }
	}
}
