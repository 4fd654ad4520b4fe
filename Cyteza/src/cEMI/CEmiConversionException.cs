using System;
using System.Runtime.Serialization;


namespace Cyteza.cEMI
{
	/// <summary>
	/// Defines the exceptional case that something goes wrong during 
	/// conversion of EMI2 and cEMI messages.
	/// </summary>
	[Serializable()]
    public class CEmiConversionException : System.ApplicationException,ISerializable
	{

		/// <summary>
		/// cEMI service code which threw the exception.
		/// </summary>
		private int nServiceCode;		

		/// <summary>
		/// ctor
		/// </summary>
		public CEmiConversionException() : base() {}

		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="message"></param>
		public CEmiConversionException(string message) : base(message) {}

		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="inner"></param>
		public CEmiConversionException(string message, Exception inner) : base (message,inner) {}

		/// <summary>
		/// ctor
		/// </summary>
		/// <param name="message"></param>
		/// <param name="nValue"></param>
		public CEmiConversionException(string message,int nValue) : base (message)
		{
            // Only this constructor sets the service code. The others leave it at zero, and
            // Message then reports service code 0.
            nServiceCode = nValue;
		}


        /// <summary>
        /// This constructor restores the service code written by GetObjectData under the same
        /// "ServiceCode" key. The two key names must stay identical.
        /// </summary>
        public CEmiConversionException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            nServiceCode = info.GetInt32 ("ServiceCode");
        }

		/// <summary>
		/// Read access to cEMI service code
		/// </summary>
		public int ServiceCode
		{
			get
			{
				return nServiceCode;
			}
		}



        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData (info, context);
            info.AddValue("ServiceCode",nServiceCode);
        }

		public override string Message
		{
			get
			{
                // This line is added to every message, including those built without a service
                // code.
                string info = String.Format("Service code {0} is not supported.", nServiceCode);
                return base.Message + System.Environment.NewLine + info;
			}
		}
	}
}
