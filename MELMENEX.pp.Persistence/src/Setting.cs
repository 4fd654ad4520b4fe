/*
 * Holds one setting with a type, a text value and a display order; each setter marks the object
 * dirty, and CompareTo orders settings by DisplayOrder.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for Setting.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class Setting : Data, ISetting, IComparable
	{
		private string type;
		private string settingValue;
		private int displayOrder;
		
		
	
		protected override string Interface
		{
			get
			{
				return "ISetting";
			}
		}

		string ISetting.Type
		{
			get
			{
				return type;
			}
			set
			{
				type = value;
				// The codes "1" to "4" are stored as their names, so setting "3" stores
				// "PPVersionCreated"; any other string, such as "5", is kept as given.
				switch (value)
				{
					case "1":
					{
						type = "DBVersionTemplate";
						break;
					}
					case "2":
					{
						type = "DBVersionActual";
						break;
					}
					case "3":
					{
						type = "PPVersionCreated";
						break;
					}
					case "4":
					{
						type = "PPVersionCurrent";
						break;
					}
				}
				SetIsDirty(true);
			}
		}
		string ISetting.Value
		{
			get
			{
				return settingValue;
			}
			set
			{
				settingValue = value;
				SetIsDirty(true);
			}
		}

		int  IComparable.CompareTo(object o)
		{
			if (!(o is Setting))
				throw new System.ArgumentException("Objekt 'o' muss vom Typ 'Setting' sein");
					
			// The difference gives the order: 4 against 1 returns 3, so this setting sorts after
			// the other.
			return ((ISetting) this).DisplayOrder - ((ISetting) o).DisplayOrder;
		}

	
		int ISetting.DisplayOrder
		{
			get
			{
				return displayOrder;
			}
			set
			{
				displayOrder = value;
				SetIsDirty(true);
			}
		}

	}
}
