using System.Diagnostics;

namespace MELMENEX.pp.Utilities
{
	/// <summary>
	/// Measures the time from its construction to StopTimer.
	/// </summary>
	public class HiResTimer
	{
		private Stopwatch watch = Stopwatch.StartNew();

		public void StopTimer()
		{
			watch.Stop();
		}

		public double TimeInMicroSeconds
		{
			get { return watch.ElapsedTicks * 1000000.0 / Stopwatch.Frequency; }
		}
	}
}
