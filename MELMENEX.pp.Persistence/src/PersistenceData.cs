/*
 * Makes a product-data timer variable readable through the persistence layer, and orders scenes by
 * number. Variable_Timer wraps a ProductData.Variable_Timer and forwards each read-only property
 * to it. SceneNumberComparer sorts Scene objects by ascending Number.
 */
using System;
using System.ServiceProcess;
using MELMENEX.pp.Utilities;
using MELMENEX.pp.PersistenceDataTypes;
using System.Collections;
using MELMENEX.pp.ProductData;


namespace MELMENEX.pp.Persistence
{
	#region Variable_Timer

	[Serializable()]
	public class Variable_Timer : Variable
	{
	
		#region Constructor

		internal Variable_Timer()
		{
		}

		#endregion Constructor

		#region Internal Properties
		
		private MELMENEX.pp.ProductData.Variable_Timer pDBVariable;
		/// <summary>
		/// Only internal code can set this, and it must be set before any property is read; while
		/// it is null, every public property below throws NullReferenceException.
		/// </summary>
		internal MELMENEX.pp.ProductData.Variable_Timer PDBVariable
		{
			get
			{
				return this.pDBVariable;
			}
			set
			{
				this.pDBVariable = value;
			}
		}
		
		#endregion Internal Properties

		#region Public Properties
		
		#region Max
		public ulong Max
		{
			get
			{
				return this.PDBVariable.Max;
			}
		}
		#endregion Max
	
		#region Min
		public ulong Min
		{
			get
			{
				return this.PDBVariable.Min;
			}
		}
		#endregion Min
	
		#region Step
		public uint Step
		{
			get
			{
				return this.PDBVariable.Step;
			}
		}
		#endregion Step
		
		#region Format
		public string Format
		{
			get
			{
				return this.PDBVariable.Format;
			}
		}
		#endregion Format
		
		#region ItemID
		public override Guid ItemID
		{
			get
			{
				// Reads ItemID through the wrapped variable's ProductData.Element type.
				return ((MELMENEX.pp.ProductData.Element)this.PDBVariable).ItemID;
			}
		}
		#endregion ItemID

		#endregion Public Properties
		
	}
	#endregion Variable_Timer

	public class SceneNumberComparer : System.Collections.IComparer
	{ 
		int System.Collections.IComparer.Compare(object origObj, object compObj)
		{
			// Both arguments must be Scene objects; anything else, including null, throws
			// ArgumentException.
			if (!(origObj is Scene) ||
				!(compObj is Scene))
				throw new System.ArgumentException("Die zu vergleichbaren Objekte müssen von Typ 'Room' sein.");

			// The sign of the difference decides the order: Numbers 3 and 5 give -2, so 3 sorts
			// first.
			return ((IScene) origObj).Number - ((IScene) compObj).Number;
		}
	}
}
