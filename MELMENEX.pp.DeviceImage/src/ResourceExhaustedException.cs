using System;

namespace MELMENEX.pp.DeviceImage
{
	/// <summary>
	/// Zusammenfassung für ResourceExhaustedException.
	/// </summary>
	public class ResourceExhaustedException : System.ApplicationException
	{
		/// <summary>
		/// Initialisiert eine neue Instanz der Klasse ResourceExhaustedException
		/// </summary>
		public ResourceExhaustedException()
		{}

		/// <summary>
		/// Rückgabewert der Eigenschaft Message, ggf. mit Standardtext
		/// </summary>
		public override string Message
		{
			get
			{
				string result  = base.Message;
				// ApplicationException has a non-empty default message when none is given, so this
				// fallback only applies if an empty message reaches the base.
				if(result == "")
				{
					result = "Gerätespeicher-Überlauf";
				}

				return result;
			}
		}
	} // class ResourceExhaustedException
}
