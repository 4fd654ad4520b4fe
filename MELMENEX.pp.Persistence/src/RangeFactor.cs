/*
 * Pairs two unsigned 64-bit values, range and factor, set together by its constructor.
 */
using MELMENEX.pp.ProductData;

namespace MELMENEX.pp.Persistence
{
	internal struct RangeFactor
	{
		public ulong range;
		public ulong factor;

		public RangeFactor (ulong range, ulong factor)
		{
			this.range = range;
			this.factor = factor;
		}
	}
}
