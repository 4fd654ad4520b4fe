/*
 * Class attribute that marks a type as an "Object" node. It carries the item ID given to its
 * constructor and a settable Conditional flag.
 */
using System;

namespace MELMENEX.pp.ProductData
{

	[AttributeUsage(AttributeTargets.Class)]
	public class ObjectAttribute : MainAttribute
	{
		string itemID;
		bool conditional;

		public ObjectAttribute(string sItemID)
		{
			itemID = sItemID;
		}

		/// <summary>
		/// Used without arguments, ItemID stays null.
		/// </summary>
		public ObjectAttribute()
		{
		}

		public string ElementName
		{
			get
			{
				return "Object";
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
