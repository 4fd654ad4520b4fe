using System;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Kennzeichnet eine geschachtelte Klasse als Parameter. Die ItemID kommt aus dem Konstruktor
	/// oder aus der Eigenschaft <c>Guid</c>.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ParameterAttribute : MainAttribute
	{
		string itemID;
		bool conditional;

		public ParameterAttribute(string sItemID)
		{
			itemID = sItemID;
		}

		public ParameterAttribute(string sItemID, bool conditional)
		{
			itemID = sItemID;
			this.conditional = conditional;
		}

		public ParameterAttribute()
		{
		}

		public string Guid
		{
			get
			{
				return itemID;
			}
			set
			{
				itemID = value;
			}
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
