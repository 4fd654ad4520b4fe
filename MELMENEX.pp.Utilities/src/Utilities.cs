using System;
using System.Diagnostics;

namespace MELMENEX.pp.Utilities
{
	/// <summary>
	/// Trace log shared by the parts, and the flag that the project database sets when it
	/// drops defect devices while loading.
	/// </summary>
	public static class Utilities
	{
		/// <summary>
		/// Set to 1 by the persistence layer when a device with defect data was found;
		/// read back by the project check. Nothing resets it.
		/// </summary>
		public static int foundDefectDevices;

		public static void WriteLine(string message)
		{
			Trace.WriteLine(message);
		}

		public static void WriteLine(Exception ex)
		{
			Trace.WriteLine(ex.ToString());
		}
	}
}
