using System;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace MELMENEX.pp.BusAccess
{
    /// <summary>
    /// Exception-Klasse zur Fehler-Behandlung
    /// </summary>
    public class BusAccessException : Exception
    {
        /// <summary>
        /// generic is used for COM failures; the others are for errors raised in this layer.
        /// </summary>
        public enum ErrorCause : int
        {
            generic = 0,
            connectionNotOpen,
            connectionOpenFailed,
            verifyFailed,
            propertyTypeNotSupported,
            propertyDataSizeMismatch
        };

        private ErrorCause m_cause;

        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        static extern IntPtr LoadLibrary(string name);
        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool FreeLibrary(IntPtr handle);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        private static extern int FormatMessage(int dwFlags, IntPtr lpSource, int dwMessageId,
           int dwLanguageId, StringBuilder lpBuffer, int nSize, IntPtr va_list_arguments);

        /// <summary>
        /// The message comes from the server's resources when possible, and the COM HRESULT is kept
        /// as HResult.
        /// </summary>
        public BusAccessException(COMException e) : base(GetComErrorMessage(e, true), e)
        {
            m_cause = ErrorCause.generic;
            HResult = e.ErrorCode;
        }

        public BusAccessException(ErrorCause cause, string errMsg)
            : base (errMsg)
        {
            m_cause = cause;
        }

        public ErrorCause Cause
        {
            get { return m_cause; }
        }

        private static string GetComErrorMessage(COMException e, bool bIncludePP40ErrorSignature)
        {
            string sMsg = "";

            // Only codes 0xC0042A00 to 0xC0042AFF are looked up in the server's resources; all
            // others use the exception's own message.
            if ((UInt32)e.ErrorCode >= 0xC0042A00u && (UInt32)e.ErrorCode <= 0xC0042AFFu)
            {
                // Maps the low byte onto 0xE5B3FA00, e.g. 0xC0042A05 becomes signature 0xE5B3FA05.
                if (bIncludePP40ErrorSignature)
                    sMsg = string.Format("##{0:X8}-1B29-476e-BB2F-560E81DE6368##",
                                            (UInt32)0xE5B3FA00 + (UInt32)(e.ErrorCode - 0xC0042A00L));

                // Hieruba wird der Name der eigentlichen dll-Datei ermittelt
                RegistryKey typeLibKey = Registry.ClassesRoot.OpenSubKey(@"TYPELIB\{0826FFA7-FF34-11D3-B34B-009027434FFA}\1.1\0\win32");
                string dllPath;
                // If the type library is not registered, a bare library name is loaded instead.
                if (typeLibKey != null)
                    dllPath = (string)typeLibKey.GetValue(null);
                else
                    dllPath = "FalconInterfaces";  //default

                // Nun muss noch die Fehlermeldung entschluesselt werden. Die Standardmethode (im Fehlerobjekt)
                // versagte leerdings immer und immer wieder aus Sicherheitsgruenden. So wird die Ressource
                // des Falcon-Servers manuell gesammelt
                // kernel32 exists only on Windows; elsewhere the exception's message is taken
                IntPtr InstHandle = (Environment.OSVersion.Platform == PlatformID.Win32NT) ? LoadLibrary(dllPath) : IntPtr.Zero;
                if (InstHandle != IntPtr.Zero)
                {
                    StringBuilder sb = new StringBuilder(1024);
                    // 0x800 takes the text from the loaded module and 0x200 leaves inserts
                    // unexpanded; language 0 lets the system pick.
                    if (FormatMessage(0x00000800 | 0x00000200, InstHandle,
                        e.ErrorCode, 0, sb, sb.Capacity, IntPtr.Zero) != 0)
                    {
                        string s = sb.ToString();
                        // A leading control block up to the first closing marker is removed,
                        // leaving only the text after it.
                        if (s.StartsWith("/**"))  // Use multiline comment for control code, e.g. /** Event Sender Missing **/ multiple lines with multiple languages
                        {
                            int n = s.IndexOf("*/");
                            s = s.Substring(n + 2);
                        }
                        s.Trim();

                        sMsg += s;
                    }
                    // The library is freed only after the message has been copied out.
                    FreeLibrary(InstHandle);
                }
            }
            // An empty lookup, whether from a failed load or an empty resource, falls back to the
            // exception's message; one that left only the signature gets the message after it.
            if (sMsg == "" || sMsg.EndsWith("##"))
                sMsg += e.Message;
            // Trim must be assigned; this trim also removes whitespace left after the control
            // block.
            sMsg = sMsg.Trim();
            return sMsg;
        }
    }
}
