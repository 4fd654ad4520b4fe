using System;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Kennzeichnet eine Klasse als eine Applikation mit ihrer ItemID.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ApplicationAttribute : MainAttribute
	{
		string itemID;
		bool conditional;

		public ApplicationAttribute(string sItemID)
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
