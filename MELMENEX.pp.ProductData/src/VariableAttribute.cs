using System;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Kennzeichnet eine Klasse als eine Variable mit ihrer ItemID.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class VariableAttribute : MainAttribute
	{
		string itemID;
		bool conditional;

		public VariableAttribute(string sItemID)
		{
			itemID = sItemID;
		}

		public override string ItemID
		{
			get
			{
				return itemID;
			}
		}

		public override bool Conditional
		{
			get
			{
				return conditional;
			}
			set
			{
				conditional = value;
			}
		}
	}
}
