namespace FalconEibnetEdi
{
    using System;
    using EIBA.Interop.Falcon;
    using Microsoft.Win32;
    using System.Threading;
    using System.Runtime.InteropServices;
    using System.IO;

   public class SynchronizedTelegramLogWriter
   {
      /** Logfile */
      private string _filename = "C:\\";

      /** Mutex for serialized access to the logfile */
      private Mutex _mutex = null;

      public SynchronizedTelegramLogWriter(IEdiCustom2 ediConnector)
      {   
         IntPtr pUnknown = IntPtr.Zero;
         try
         {
            // log file is [LogfileDir]\Telegrams_[hex_ptr].hlg
            // everyone will use a unique ptr for its own edi connection, this
            // will avoid name clashes

            RegistryKey key;
            try
            {
               // If the key or value is missing, the exception is swallowed and the file stays
               // under the C:\ default.
               key = Registry.LocalMachine.OpenSubKey("Software\\Eiba s.c.\\EibaLog");
               _filename = (String)key.GetValue("LogfileDir");
               _filename += "\\";
               key.Close();
            }
            catch(Exception)
            {
               //ignore - its simply a default to the C: drive
            }

            // GetIUnknownForObject adds a COM reference, which is released in the finally block
            // even if a later step throws.
            pUnknown = Marshal.GetIUnknownForObject(ediConnector);
            // The pointer is written as at least eight lowercase hex digits, e.g. 0x1A2B gives
            // Telegrams_00001a2b.hlg.
            _filename += string.Format("Telegrams_{0}.hlg", pUnknown.ToString("x8"));

            //mutex name must not contain slashes and backslashes
            string Filename = _filename.Replace("\\","/");
            // Every writer for the same file derives the same name, so they share one named mutex
            // across processes.
            string mutexName = String.Format("EIBA-fsync-{0}", Filename);

            // use mutex to allow serialized access to logfile
            _mutex = new Mutex(false, mutexName);
         }
         finally
         {
            if(pUnknown!=IntPtr.Zero)
            {
               Marshal.Release(pUnknown);
               pUnknown = IntPtr.Zero;
            }
         }
      }

      /**   
      *   Hlog file handling requires synchronized access to logfile, as long as all
      *   users are synchronized everything is fine. Totally synchronized access.
      *   Always open/write/close the file.
      */
      public void Append(string text)
      {
         // If the mutex is not obtained within the timeout, or the file cannot be opened, the text
         // is dropped without notice.
         try
         {
            StreamWriter streamW = null;
            // timeout of 1000 ms to avoid deadlock
            if (_mutex.WaitOne(1000, true))
            {
               try
               {
                  // enter critical section - synchronized access to logfile
                  // is only achieved when all users use this mutex object

                  // open log file at end, write contents, close log
                  streamW = new StreamWriter(new FileStream(_filename, FileMode.OpenOrCreate));
                  // OpenOrCreate starts at offset zero, so without this seek each line would
                  // overwrite the start of the file.
                  streamW.BaseStream.Seek(0, SeekOrigin.End);
                  streamW.WriteLine(text);
               }
               finally
               {
                  // Closing the writer also closes the FileStream, so the file is not held open
                  // once the mutex is released.
                  if (streamW != null)
                  {
                     streamW.Close();
                  }
                  // always release mutex in finally block
                  _mutex.ReleaseMutex();
               }
            }
         }
         catch(Exception)
         {
            // could not open file
         }
      }
   }
}
