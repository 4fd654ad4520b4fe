using System;

namespace MELMENEX.pp.ProductData
{
	/// <summary>
	/// Kennzeichnet eine Klasse als einen Kanal mit ihrer ItemID.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class ChannelAttribute : MainAttribute
	{
		string itemID;
		bool conditional;

		public ChannelAttribute(string sItemID)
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
