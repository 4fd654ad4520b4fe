/*
 * Class attribute for "Product" nodes, like ObjectAttribute but with an extra type string. Both
 * strings are set only by the two-argument constructor.
 */
using System;

namespace MELMENEX.pp.ProductData
{
	[AttributeUsage(AttributeTargets.Class)]
	public class ProductAttribute : MainAttribute
	{
		string itemID;
		bool conditional;
		string type;

		public ProductAttribute(string type, string sItemID)
		{
			this.type = type;
			itemID = sItemID;
		}

		/// <summary>
		/// Used without arguments, Type and ItemID stay null.
		/// </summary>
		public ProductAttribute()
		{
		}

		public string Type
		{
			get
			{
				return type;
			}
		}

		public string ElementName
		{
			get
			{
				return "Product";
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
