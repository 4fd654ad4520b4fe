// Stand-in for EIBA's EibaLog COM logger (EIBA.Interop.EibaLog) that FalconEibnetEdi logs to.
// It appends lines to <LogfileDir>/<name>.log, LogfileDir being read from
// HKLM\Software\Eiba s.c.\EibaLog as FalconEibnetEdi's telegram log reads it; without it, logging is off.

using System;
using System.IO;
using Microsoft.Win32;

namespace EIBA.Interop.EibaLog
{
	public interface ILog
	{
		void Initialize(int options, string name);
		void ErrorLog(string text);
		void Log(string text);
		/// <summary>Nonzero when info lines are logged.</summary>
		int IsLogOn { get; }
	}

	public class EibaLogClass : ILog
	{
		private string _file;

		public void Initialize(int options, string name)
		{
			using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"Software\Eiba s.c.\EibaLog"))
			{
				string dir = key == null ? null : key.GetValue("LogfileDir") as string;
				_file = string.IsNullOrEmpty(dir) ? null : Path.Combine(dir, name + ".log");
			}
		}

		public void ErrorLog(string text) { Append("ERROR " + text); }

		public void Log(string text) { Append("INFO  " + text); }

		public int IsLogOn { get { return _file == null ? 0 : 1; } }

		private void Append(string line)
		{
			if (_file == null)
				return;
			lock (this)
				File.AppendAllText(_file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff ") + line + Environment.NewLine);
		}
	}
}
