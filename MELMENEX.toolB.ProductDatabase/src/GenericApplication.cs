using MELMENEX.toolB.PDBEnums;

namespace MELMENEX.toolB.ProductData
{
    /// <summary>
    /// The channel of a toolB device that an application is bound to.
    /// </summary>
    public class Channel
    {
    }

    /// <summary>
    /// Base of the toolB applications: the derived class binds its channel, then calls Initialize
    /// with its version, type, reference, flags and label text key, and names its configuration
    /// block offsets.
    /// </summary>
    public abstract class GenericApplication
    {
        private Channel channel;
        private AppType type;
        private string nameTextKey;

        public Channel Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public AppType Type { get { return type; } }
        public string NameTextKey { get { return nameTextKey; } }

        protected void Initialize(int version, AppType type, ushort reference, ushort flags, string nameTextKey, object data)
        {
            this.type = type;
            this.nameTextKey = nameTextKey;
        }

        protected abstract ushort ConfigBlockOffset { get; }

        protected abstract ushort ConfigBlockSizeOffset { get; }
    }
}
