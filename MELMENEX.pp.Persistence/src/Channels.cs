using System.Collections;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for Channels.
	/// </summary>
	public class Channels : ArrayList
	{
        /// <summary>
        /// Untyped list; callers cast its items themselves.
        /// </summary>
        public Channels() : base()
		{
		}

	}
}
