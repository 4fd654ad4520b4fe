/*
 * Sends info and error text to two subscriber events, each gated by its own enable flag and by at
 * least one handler being attached. InfoLog and ErrorLog follow the same steps: optionally prefix
 * the source description, then optionally prefix the local date and time, then raise the event
 * with the built string. The flags and description can change between calls and take effect on the
 * next one.
 */
using System;

namespace Cyteza.Auxiliary
{
    public class CytezaLogHelper
    {
        /// <summary>
        /// cEMI-Server handles this. Additional time stamp and used defined source descripton is added..
        /// </summary>
        /// <param name="sErrorLog"></param>
        public delegate void ErrorLogHandler(string sErrorLog);
        public event ErrorLogHandler OnErrorLog;

        /// <summary>
        /// cEMI-Server handles this. Additional time stamp and used defined source descripton is added..
        /// </summary>
        /// <param name="sInfoLog"></param>
        public delegate void InfoLogHandler(string sInfoLog);
        public event InfoLogHandler OnInfoLog;

        /// <summary>
        /// Both channels start enabled but stay silent until a handler is attached, because
        /// IsInfoLogEnabled and IsErrorLogEnabled also require a non-null event.
        /// </summary>
        private bool m_bEnableErrorLog = true;
        private bool m_bEnableInfoLog = true;

        public bool bEnableErrorLog
        {
            get { return m_bEnableErrorLog; }
            set { m_bEnableErrorLog = value; }
        }

        public bool bEnableInfoLog
        {
            get { return m_bEnableInfoLog; }
            set { m_bEnableInfoLog = value; }
        }

        private bool m_bAddDateTimeInErrorLog = false;
        private bool m_bAddDateTimeInInfoLog = false;

        public bool bAddDateTimeInErrorLog
        {
            get { return m_bAddDateTimeInErrorLog; }
            set { m_bAddDateTimeInErrorLog = value; }
        }

        public bool bAddDateTimeInInfoLog
        {
            get { return m_bAddDateTimeInInfoLog; }
            set { m_bAddDateTimeInInfoLog = value; }
        }

        private string m_sSourceDescription = "";

        public string sSourceDescription
        {
            get { return m_sSourceDescription; }
            set { m_sSourceDescription = value; }
        }

        public bool IsInfoLogEnabled()
        {
            return OnInfoLog != null && m_bEnableInfoLog;
        }

        public bool IsErrorLogEnabled()
        {
            return OnErrorLog != null && m_bEnableErrorLog;
        }
        
        public void InfoLog(string sInfoLog)
        {
            if(IsInfoLogEnabled())
            {                
                string sModifiedInfoLog = sInfoLog;
                // A null description throws NullReferenceException here; an empty one adds neither
                // prefix nor separator.
                if (m_sSourceDescription.Length > 0)
                {
                    sModifiedInfoLog = m_sSourceDescription + " " + sModifiedInfoLog;
                }
                // The date is added after the description, so it ends up first: description "Srv"
                // and message "up" become "<DateTime.Now.ToString()> Srv up", formatted by the
                // current culture.
                if (m_bAddDateTimeInInfoLog == true)
                {
                    sModifiedInfoLog = DateTime.Now.ToString() + " " + sModifiedInfoLog;
                }
                OnInfoLog(sModifiedInfoLog);
            }
        }

        public void ErrorLog(string sErrorLog)
        {
            if(IsErrorLogEnabled())
            {                
                string sModifiedErrorLog = sErrorLog;
                if (m_sSourceDescription.Length > 0)
                {
                    sModifiedErrorLog = m_sSourceDescription + " " + sModifiedErrorLog;
                }
                // Same order as InfoLog, but controlled by the error-log date flag instead of the
                // info one.
                if (m_bAddDateTimeInErrorLog == true)
                {
                    sModifiedErrorLog = DateTime.Now.ToString() + " " + sModifiedErrorLog;
                }
                OnErrorLog(sModifiedErrorLog);
            }
        }
    }
}
