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
        private int version;
        private AppType type;
        private ushort reference;
        private ushort flags;
        private string nameTextKey;
        private object data;

        protected GenericApplication()
        {
        }

        public Channel Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        public AppType Type { get { return type; } }
        public string NameTextKey { get { return nameTextKey; } }

        protected void Initialize(int version, AppType type, ushort reference, ushort flags, string nameTextKey, object data)
        {
            this.version = version;
            this.type = type;
            this.reference = reference;
            this.flags = flags;
            this.nameTextKey = nameTextKey;
            this.data = data;
        }

        protected abstract ushort ConfigBlockOffset { get; }

        protected abstract ushort ConfigBlockSizeOffset { get; }
    }
}
