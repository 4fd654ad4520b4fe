using System;
using System.Collections;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for Applications.
	/// </summary>
	[Serializable]
	public class Applications : ArrayList
	{
		public Applications() : base()
		{
		}

		/// <summary>
		/// Returns this same instance, not a copy.
		/// </summary>
		public Applications GetApplications 
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// The argument is another Applications list; its elements are merged into this one.
		/// </summary>
		public void AddNew (Applications applications)
		{
			AddRange (applications);
		}

		/// <summary>
		/// The typed indexer hides the base one; reading throws InvalidCastException if a
		/// non-Application element was added.
		/// </summary>
		public new Application this [int index]
		{
			set
			{
				base [index] = value;
			}
			get
			{
				return (Application) base [index];
			}
		}
		
	}
}
