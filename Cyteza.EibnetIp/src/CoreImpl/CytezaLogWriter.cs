/*
 * Appends timestamped text lines to a per-component log file. The constructor reads the directory
 * and the enabled levels from a registry key once. LogInfo and LogError each check their own flag
 * and then share Append. If reading the registry throws, both levels stay off.
 */
using System;
using System.Globalization;

namespace Cyteza.EibnetIp.CoreImpl
{
	using System;
	using System.IO;
	using Microsoft.Win32;
				
	/// <summary>
	/// Zusammenfassung für CytezaLogWriter.
	/// </summary>
	public class CytezaLogWriter
	{
		private string _filename= @"C:\";
		private	bool _isInfoLogOn = false;
		private	bool _isErrorLogOn = false;
	
		public CytezaLogWriter(string sComponentLogName)
		{
			try
			{
				RegistryKey rkLogSettings = Registry.LocalMachine.OpenSubKey("Software\\Welrotro s.c.\\WelrotroLog");
				_filename = (string)rkLogSettings.GetValue("LogfileDir");
				_filename += @"\";
				int defaultOption = (int)rkLogSettings.GetValue("DefaultOptions");
				// Bit 0 of DefaultOptions enables info logging and bit 1 enables error logging;
				// for example, 3 turns on both and 2 only errors.
				_isInfoLogOn=((defaultOption&0x1)==0)?false:true;
				_isErrorLogOn=((defaultOption&0x2)==0)?false:true;
				rkLogSettings.Close();
			}
			catch(Exception)
			{
			}
			// For example, component name "Bus" yields the log directory plus "\Bus.hlg".
			_filename = _filename + sComponentLogName + ".hlg";
		}

		public void LogInfo(string text)
		{
			if(_isInfoLogOn)
			{
				Append(text);
			}
		}
		public void LogError(string text)
		{
			if(_isErrorLogOn)
			{
				Append(text);
			}
		}

		private void Append(String text)
		{
			try
			{
				StreamWriter writer = null;
				try
				{
					writer = new StreamWriter(new FileStream(_filename, FileMode.OpenOrCreate));
					// OpenOrCreate keeps existing content, and seeking to the end makes each call
					// append instead of overwriting from the start.
					writer.BaseStream.Seek(0, SeekOrigin.End);

					// The "u" format with invariant culture gives a culture-independent, sortable
					// timestamp prefix.
					string logString = DateTime.Now.ToString("u", DateTimeFormatInfo.InvariantInfo) + " "; 

					logString += text;
					writer.WriteLine(logString);
				}
				finally
				{
					if (writer != null) writer.Close();
				}
			}
			catch(Exception )
			{
				// Exceptions werden hier nicht zurückgegeben, da sie entweder deterministisch sind
				// (zu wenig Platz, falsche Rechte usw.) oder zufällige Ursachen haben 
				// (Netzwerkausfall usw.)
			}
		}

	}
}
