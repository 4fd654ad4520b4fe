/*
 * Base for lists of symbol images in three sizes. Subclasses supply Count and the two
 * dictionaries, and the indexers look images up by integer key. Any exception is traced before it
 * is rethrown.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;

namespace MELMENEX.pp.ProductData
{
    public class GlobalMDSSymbolList
    {
        public enum ImageSizeType
        {
            Small,
            Big,
            Preview
        };
        public ImageSizeType ImageType { get; set; }
        public static ushort IndexOffset { get; set; }
        protected Dictionary<int, Image> imageList;
        public static GlobalMDSSymbolList SmallSymbols;
        public static GlobalMDSSymbolList BigSymbols;
        public static GlobalMDSSymbolList PreviewSymbols;

        /// <summary>
        /// Derived classes cannot reach this constructor, so they must chain to the typed one, and
        /// every instance carries an ImageType.
        /// </summary>
        private GlobalMDSSymbolList()
        {
        }

        public GlobalMDSSymbolList(ImageSizeType type)
        {
            ImageType = type;
        }

        public virtual int Count
        {
            get { return 0; }
        }

        /// <summary>
        /// Returns Count times (index - 1), so index 1 maps to 0. For example, Count 10 and index 3
        /// give 20. A list with Count 0 returns -1.
        /// </summary>
        public virtual int Offset(int index)
        {
            if (Count == 0) return -1;
            return (Count * (index - 1));
        }

        public Image this[int index]
        {
            get
            {
                try
                {
                    return GetImageList()[index];
                }
                catch (System.Exception e)
                {
                    Trace.WriteLine(e.Message);
                    // A bare throw keeps the original stack trace. A key not in the dictionary
                    // reaches the caller as KeyNotFoundException.
                    throw;
                }
            }
        }

        public byte[] GetNormalizedImage(int index)
        {
            try
            {
                return GetNormalizedImageList()[index];
            }
            catch (System.Exception e)
            {
                Trace.WriteLine(e.Message);
                throw;
            }
        }

        protected virtual Dictionary<int, Image> GetImageList()
        {
            return null;
        }

        protected virtual Dictionary<int, byte[]> GetNormalizedImageList()
        {
            return null;
        }
    }
}
