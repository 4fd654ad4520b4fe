/*
 * Handles a device image that needs no tables, so FormatTables does nothing. When building a new
 * layout, InitSegments creates a nine-slot resource array holding only the RfmProtocol resource at
 * base 0x5000 with at most 0x7600 bytes, and asserts that the image is absolute. Linking is left
 * to the shared implementation, and CalcFreeAssociations returns -1.
 */
using System.Diagnostics;

using MELMENEX.pp.Persistence;
using MELMENEX.pp.ProductData;

namespace MELMENEX.pp.DeviceImage
{
	internal class ImageFormatterMediaCoupler : ImageFormatterBase, IImageFormatter
	{
		#region IImageFormatter Members

		void IImageFormatter.FormatTables(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
		}

		void IImageFormatter.InitSegments(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			// Any other hint event leaves the existing resource array unchanged.
			if (hint.Event == ChangeHint.EventType.None ||
				hint.Event == ChangeHint.EventType.CreateImage ||
				hint.Event == ChangeHint.EventType.FirstUpdateImage)
			{
				ctxt.MemResources = new CreateImageContext.MemoryResource[9];

				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.RfmProtocol] = new CreateImageContext.MemoryResource();
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.RfmProtocol].BaseAddr = 0x5000;
				ctxt.MemResources[(int)CreateImageContext.MemoryResourceIndex.RfmProtocol].MaxSize = 0x7600;

				Trace.Assert(data.AbsoluteImage);
			}
		}

		void IImageFormatter.LinkSegments(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint)
		{
			this.LinkSegmentsImpl(device, ctxt, data, hint);
		}

		int IImageFormatter.CalcFreeAssociations(Device device, CreateImageContext ctxt, CreateImageData data, ChangeHint hint, ushort cRemovedCommunicationObjects, ushort cRemovedAssociations)
		{
			return -1;
		}

		#endregion
	}
}
