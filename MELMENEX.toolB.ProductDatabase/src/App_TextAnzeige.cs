/*
 * Two near-identical application types that differ only in the name string passed to Initialize.
 * Each hides its constructor behind a static Create factory, stores the given channel, then calls
 * the base Initialize with fixed arguments. Both overrides report zero for the configuration block
 * offset and its size offset.
 */
using MELMENEX.toolB.PDBEnums;
using MELMENEX.toolB.ProductData;

namespace MELMENEX.toolB.ProductDatabase
{
    public class App_TextAnzeige : GenericApplication
    {
        private App_TextAnzeige(Channel channel) : base()
        {
            Channel = channel;

            // Channel is assigned before this call, so it is already set while the base
            // initialization runs.
            Initialize(1, AppType.TextDisplay, 0xB000, 0x0000, "Text_DummyfuerTextanzeige", null);
        }

        static public App_TextAnzeige Create(Channel channel)
        {
            return new App_TextAnzeige(channel);
        }

        /// <summary>
        /// Both offset overrides return zero for this application.
        /// </summary>
        protected override ushort ConfigBlockOffset
        {
            get
            {
                return 0x0000;
            }
        }

        protected override ushort ConfigBlockSizeOffset
        {
            get
            {
                return 0x0000;
            }
        }


    }

    /// <summary>
    /// Same setup as App_TextAnzeige, including the app type, with only the name string differing.
    /// </summary>
    public class App_Rtr : GenericApplication
    {
        private App_Rtr(Channel channel) : base()
        {
            Channel = channel;

            Initialize(1, AppType.TextDisplay, 0xB000, 0x0000, "Text_DummyfuerRTR", null);
        }

        static public App_Rtr Create(Channel channel)
        {
            return new App_Rtr(channel);
        }

        protected override ushort ConfigBlockOffset
        {
            get
            {
                return 0x0000;
            }
        }

        protected override ushort ConfigBlockSizeOffset
        {
            get
            {
                return 0x0000;
            }
        }


    }
}
