/*
 * Wraps an EIBA log object that is created on first use, and prefixes each logged message with the
 * managed thread id. Errors are also written to Debug output, while info messages go to the log
 * only when it reports logging switched on.
 */
namespace FalconEibnetEdi
{
    using System;
    using System.Threading;
    using System.Diagnostics;
    using EIBA.Interop.EibaLog;

	public class StaticLog
	{
		private ILog _log = null;

		public StaticLog()
		{ 
		}

		~StaticLog()
		{
			if (_log != null)
			{
				_log = null;
			}
		}

		public void LogError(string text)
		{
			if (LoggingEnabled) {
				// On thread 7, the text "timeout" is logged as "7 timeout".
				Log.ErrorLog(Thread.CurrentThread.ManagedThreadId + " " + text);
			}

			Debug.WriteLine(text);
		}

		public void LogError(Exception ex)
		{
			if (LoggingEnabled) {
				Log.ErrorLog(Thread.CurrentThread.ManagedThreadId + " Source(" + ex.Source + ") Message:" + ex.Message + " " + ex.StackTrace);
			}

			Debug.WriteLine(ex.StackTrace);
		}

		public bool InfoLogOn
		{
			get
			{
				// The log reports its switch as an integer, where any nonzero value means on.
				return (LoggingEnabled && (Log.IsLogOn != 0));
			}
		}

		public void LogInfo(string text)
		{
			if (LoggingEnabled && InfoLogOn)
			{
                Log.Log(Thread.CurrentThread.ManagedThreadId + " " + text);
			}
		}

		private bool LoggingEnabled
		{
			get
			{
				return (Log != null);
			}
		}

		public ILog Log
		{
			get
			{
				// If creation fails, _log stays null and the next access tries again.
				if (_log == null)
				{
					lock (this)
					{
						try
						{
							_log = new EibaLogClass();
							_log.Initialize(0, "FalconEibnetEdi");
							Debug.Assert(Log != null, "Failed to create log object");
						}
						catch (Exception ex)
						{
							Debug.Assert(false, "Failed to create log object: " + ex.StackTrace);
						}
					}
				}
				return _log;
			}
		}
	}
}
