using System;

namespace MELMENEX.pp.Utilities
{
	/// <summary>
	/// Ends an operation that the user aborted through its callback.
	/// </summary>
	public class AbortedException : Exception
	{
		public AbortedException() : base("Operation aborted")
		{
		}
	}
}
