/*
 * Declares, inside nested partial classes, the conditional parameter types for actor settings 7
 * through 10 of light scene 10, plus the light scene 11 column and its first actor setting. Most
 * types pair a static CanCreate with a static Create. CanCreate reads the shared
 * ParameterValueList to decide whether the parameter applies. Create builds the object through a
 * private constructor and passes fixed values to Initialize. For each settings index, the value
 * stored under the matching Par_ActorGroupType key picks the variant, and only while the global
 * object count reaches that index; Create does not call CanCreate itself, so that check rests with
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using MELMENEX.DALDEFEN.ProductDatabase;


namespace MELMENEX.DALDEFEN.ProductDatabase
{
/*--------------------------------------------------------------
Application LightSceneActor
--------------------------------------------------------------*/
	public partial class App_LightSceneActor : Application
	{
/*--------------------------------------------------------------
Input Matrix
Parameter Matrix_LightScene
--------------------------------------------------------------*/
		public partial class Matrix_LightScene : Parameter
		{
/*--------------------------------------------------------------
Object Col_LightScene10 (class )
--------------------------------------------------------------*/
			public partial class Col_LightScene10 : Parameter
			{
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings7 (class Binary)
OnOff
--------------------------------------------------------------*/
				public partial class Par_ActorSettings7OnOff : Parameter
				{
					/// <summary>
					/// Builds the OnOff variant for settings index 7 with the same numeric
					/// arguments as the other index 7 variants; only the value type name and the
					/// Guid set it apart.
					/// </summary>
					public static Par_ActorSettings7OnOff Create()
					{
						Par_ActorSettings7OnOff o = new Par_ActorSettings7OnOff();
						// The first argument is shared by every index 7 variant and grows by 5 per
						// settings index (1834, 1839, 1844, 1849 for 7 to 10), a step equal to the
						// 5 passed third; 1099511627775 goes in both as ulong and as long, and the
						// argument after the value type name repeats the settings index, here 7,
						// followed by 0.
						o.Initialize((uint)1834, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",7,0,true,new Guid("A923BBD9-9CEC-4F8D-B5F8-B45F27E00F51"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings7 (class Percent)
Percent
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("D108031F-D331-49F7-A003-989FE6075822", Conditional = true)]
				public class Par_ActorSettings7Percent : Parameter
				{
					/// <summary>
					/// Private, so instances come only from Create, which always runs Initialize
					/// before handing the object out.
					/// </summary>
					private Par_ActorSettings7Percent()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType7
					///value == 1
					///Page_General+Par_NumberOfObjects
					///value >= 7</summary>
					public static bool CanCreate()
					{
						// The && short-circuits, so when fewer than 7 objects are configured the
						// matrix entry is not read at all. Example: object count 9 with group type
						// 7 equal to 1 gives true; object count 6 gives false whatever the group
						// type holds.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
							return true;
						// Reached when either test fails, including any group type value other
						// than 1.
						return false;
					}
					public static Par_ActorSettings7Percent Create()
					{
						// The private constructor is reachable here because Create is a member of
						// the same class.
						Par_ActorSettings7Percent o = new Par_ActorSettings7Percent();
						// Only the value type name "Var_ActorSettingsPercent" and the Guid differ
						// from the other index 7 variants. The Guid is identical to the one in the
						// Parameter attribute above, as it is for every class in this file that
						// carries both.
						o.Initialize((uint)1834, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",7,0,true,new Guid("D108031F-D331-49F7-A003-989FE6075822"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings7 (class 0_255)
0_255
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("811653E1-6C4A-41B5-A3A3-5A020D462BE7", Conditional = true)]
				public class Par_ActorSettings7_0_255 : Parameter
				{
					/// <summary>
					/// Private, like each variant's constructor, so the conditional class cannot be
					/// created without passing through Create.
					/// </summary>
					private Par_ActorSettings7_0_255()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType7
					///value == 2
					///Page_General+Par_NumberOfObjects
					///value >= 7</summary>
					public static bool CanCreate()
					{
						// Group type 2 selects the 0_255 variant; because each index 7 CanCreate
						// tests a different group type value (1, 2, 4, 3), at most one of them
						// answers true for a given matrix entry.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
							return true;
						return false;
					}
					public static Par_ActorSettings7_0_255 Create()
					{
						Par_ActorSettings7_0_255 o = new Par_ActorSettings7_0_255();
						// Uses the value type name "Var_Float_0_255"; the numeric arguments are
						// copied unchanged from the Percent variant.
						o.Initialize((uint)1834, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",7,0,true,new Guid("811653E1-6C4A-41B5-A3A3-5A020D462BE7"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings7 (class Lichtszenenummer)
Lichtszenenummer
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("7A4DA642-5D30-4825-A0C3-5138C35933C8", Conditional = true)]
				public class Par_ActorSettings7_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Private so that Create is the only way in and Initialize always runs.
					/// </summary>
					private Par_ActorSettings7_Lichtszenenummer()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType7
					///value == 4
					///Page_General+Par_NumberOfObjects
					///value >= 7</summary>
					public static bool CanCreate()
					{
						// Value 4 belongs to this Lichtszenenummer variant while 3 belongs to
						// 2Byte, so the tested values do not follow the order in which the classes
						// are declared; keep that in mind when adding a variant.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
							return true;
						return false;
					}
					public static Par_ActorSettings7_Lichtszenenummer Create()
					{
						Par_ActorSettings7_Lichtszenenummer o = new Par_ActorSettings7_Lichtszenenummer();
						// Value type name "Var_FloatValue_1_32"; every other argument except the
						// Guid matches the rest of the index 7 set.
						o.Initialize((uint)1834, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",7,0,true,new Guid("7A4DA642-5D30-4825-A0C3-5138C35933C8"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings7 (class 2Byte)
2Byte
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("66C67F4A-865F-4988-9C21-F66F718BA5DE", Conditional = true)]
				public class Par_ActorSettings7_2Byte : Parameter
				{
					/// <summary>
					/// Private constructor, same pattern as the other variants.
					/// </summary>
					private Par_ActorSettings7_2Byte()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType7
					///value == 3
					///Page_General+Par_NumberOfObjects
					///value >= 7</summary>
					public static bool CanCreate()
					{
						// Group type 3 selects this 2Byte variant. Example: object count 7 with
						// group type 3 gives true; object count 7 with group type 4 gives false
						// here and true for the Lichtszenenummer variant instead.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
							return true;
						return false;
					}
					public static Par_ActorSettings7_2Byte Create()
					{
						Par_ActorSettings7_2Byte o = new Par_ActorSettings7_2Byte();
						// Value type name "Var_Float20_100" closes the index 7 set; the numbers
						// before it are unchanged.
						o.Initialize((uint)1834, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",7,0,true,new Guid("66C67F4A-865F-4988-9C21-F66F718BA5DE"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings8 (class Binary)
OnOff
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("738F7FC8-E9F0-45D0-9D96-1B46C1ABB2FD", Conditional = true)]
				public class Par_ActorSettings8OnOff : Parameter
				{
					/// <summary>
					/// From index 8 on, every variant, OnOff included, carries the attribute, a
					/// private constructor and a CanCreate.
					/// </summary>
					private Par_ActorSettings8OnOff()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType8
					///value == 0
					///Page_General+Par_NumberOfObjects
					///value >= 8</summary>
					public static bool CanCreate()
					{
						// The threshold rises to 8 and the key moves to Par_ActorGroupType8; group
						// type 0 selects OnOff. With the five index 8 variants testing 0, 1, 2, 3
						// and 4, exactly one applies when the value lies in 0 to 4 and the count
						// is at least 8, and none applies otherwise.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
							return true;
						return false;
					}
					public static Par_ActorSettings8OnOff Create()
					{
						Par_ActorSettings8OnOff o = new Par_ActorSettings8OnOff();
						// First argument 1839 is 1834 plus 5, one step on from index 7; the
						// settings index argument is now 8.
						o.Initialize((uint)1839, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",8,0,true,new Guid("738F7FC8-E9F0-45D0-9D96-1B46C1ABB2FD"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings8 (class Percent)
Percent
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("E5AACEAF-E812-4182-A281-D301BC06DE15", Conditional = true)]
				public class Par_ActorSettings8Percent : Parameter
				{
					/// <summary>
					/// Private so a Percent object for index 8 is only ever made by the Create
					/// below.
					/// </summary>
					private Par_ActorSettings8Percent()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType8
					///value == 1
					///Page_General+Par_NumberOfObjects
					///value >= 8</summary>
					public static bool CanCreate()
					{
						// Same count test as the other index 8 variants, so changing the object
						// count turns all five on or off together while the group type picks among
						// them.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
							return true;
						return false;
					}
					public static Par_ActorSettings8Percent Create()
					{
						Par_ActorSettings8Percent o = new Par_ActorSettings8Percent();
						// Matches the index 8 OnOff call except for the value type name
						// "Var_ActorSettingsPercent" and the Guid.
						o.Initialize((uint)1839, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",8,0,true,new Guid("E5AACEAF-E812-4182-A281-D301BC06DE15"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings8 (class 0_255)
0_255
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("58DEF626-2E72-4F7B-96B7-1FB54D47846B", Conditional = true)]
				public class Par_ActorSettings8_0_255 : Parameter
				{
					private Par_ActorSettings8_0_255()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType8
					///value == 2
					///Page_General+Par_NumberOfObjects
					///value >= 8</summary>
					public static bool CanCreate()
					{
						// Group type 2 for index 8. Example: count 12 and group type 2 gives true;
						// count 12 and group type 5 gives false here and in every other index 8
						// variant.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
							return true;
						return false;
					}
					public static Par_ActorSettings8_0_255 Create()
					{
						Par_ActorSettings8_0_255 o = new Par_ActorSettings8_0_255();
						// The value type name "Var_Float_0_255" and index 8; the numbers agree
						// with the other index 8 calls.
						o.Initialize((uint)1839, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",8,0,true,new Guid("58DEF626-2E72-4F7B-96B7-1FB54D47846B"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings8 (class Lichtszenenummer)
Lichtszenenummer
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("FEE9DCE3-4512-489B-A33D-5B14A38ADEE1", Conditional = true)]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings8_Lichtszenenummer()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType8
					///value == 4
					///Page_General+Par_NumberOfObjects
					///value >= 8</summary>
					public static bool CanCreate()
					{
						// Group type 4 again maps to Lichtszenenummer, mirroring the index 7
						// mapping.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
							return true;
						return false;
					}
					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						Par_ActorSettings8_Lichtszenenummer o = new Par_ActorSettings8_Lichtszenenummer();
						// Value type name "Var_FloatValue_1_32" at index 8, with the shared first
						// argument 1839.
						o.Initialize((uint)1839, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",8,0,true,new Guid("FEE9DCE3-4512-489B-A33D-5B14A38ADEE1"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings8 (class 2Byte)
2Byte
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("AC0EF8D2-2F2E-4C48-814B-ED8A68E8C192", Conditional = true)]
				public class Par_ActorSettings8_2Byte : Parameter
				{
					private Par_ActorSettings8_2Byte()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType8
					///value == 3
					///Page_General+Par_NumberOfObjects
					///value >= 8</summary>
					public static bool CanCreate()
					{
						// Group type 3 maps to 2Byte, as for index 7; the same value-to-class
						// mapping repeats for every settings index here.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
							return true;
						return false;
					}
					public static Par_ActorSettings8_2Byte Create()
					{
						Par_ActorSettings8_2Byte o = new Par_ActorSettings8_2Byte();
						// Last index 8 variant; "Var_Float20_100" with the same numbers as its
						// siblings.
						o.Initialize((uint)1839, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",8,0,true,new Guid("AC0EF8D2-2F2E-4C48-814B-ED8A68E8C192"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings9 (class Binary)
OnOff
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("95B02985-7CA5-48B5-8EBD-FD8908E6111C", Conditional = true)]
				public class Par_ActorSettings9OnOff : Parameter
				{
					private Par_ActorSettings9OnOff()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType9
					///value == 0
					///Page_General+Par_NumberOfObjects
					///value >= 9</summary>
					public static bool CanCreate()
					{
						// Example: count 9 and group type 9 equal to 0 gives true; count 8 gives
						// false even when group type 9 is 0, and the matrix lookup is skipped.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
							return true;
						return false;
					}
					public static Par_ActorSettings9OnOff Create()
					{
						Par_ActorSettings9OnOff o = new Par_ActorSettings9OnOff();
						// 1844 is 1839 plus 5; the value type name is "Var_ActorSettingsOnOff" and
						// the settings index is 9.
						o.Initialize((uint)1844, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",9,0,true,new Guid("95B02985-7CA5-48B5-8EBD-FD8908E6111C"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings9 (class Percent)
Percent
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("157FDAA2-4DBF-4EB3-9479-29146AFC2C94", Conditional = true)]
				public class Par_ActorSettings9Percent : Parameter
				{
					private Par_ActorSettings9Percent()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType9
					///value == 1
					///Page_General+Par_NumberOfObjects
					///value >= 9</summary>
					public static bool CanCreate()
					{
						// Group type 1 selects Percent for index 9, behind the same count
						// threshold of 9.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
							return true;
						return false;
					}
					public static Par_ActorSettings9Percent Create()
					{
						Par_ActorSettings9Percent o = new Par_ActorSettings9Percent();
						// Differs from the index 9 OnOff call only in the value type name and the
						// Guid.
						o.Initialize((uint)1844, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",9,0,true,new Guid("157FDAA2-4DBF-4EB3-9479-29146AFC2C94"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings9 (class 0_255)
0_255
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("97D5C330-8677-449D-899D-45EE805DA125", Conditional = true)]
				public class Par_ActorSettings9_0_255 : Parameter
				{
					private Par_ActorSettings9_0_255()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType9
					///value == 2
					///Page_General+Par_NumberOfObjects
					///value >= 9</summary>
					public static bool CanCreate()
					{
						// Group type 2 selects 0_255 for index 9; a group type value of 0 instead
						// makes the OnOff variant apply and this one not.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
							return true;
						return false;
					}
					public static Par_ActorSettings9_0_255 Create()
					{
						Par_ActorSettings9_0_255 o = new Par_ActorSettings9_0_255();
						// Uses "Var_Float_0_255", the same value type name as the 0_255 variants
						// of the other indexes.
						o.Initialize((uint)1844, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",9,0,true,new Guid("97D5C330-8677-449D-899D-45EE805DA125"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings9 (class Lichtszenenummer)
Lichtszenenummer
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("6A9B7A30-2102-4B78-B7B2-B3B569318745", Conditional = true)]
				public class Par_ActorSettings9_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings9_Lichtszenenummer()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType9
					///value == 4
					///Page_General+Par_NumberOfObjects
					///value >= 9</summary>
					public static bool CanCreate()
					{
						// Group type 4 for index 9 selects Lichtszenenummer; the count must still
						// be at least 9.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
							return true;
						return false;
					}
					public static Par_ActorSettings9_Lichtszenenummer Create()
					{
						Par_ActorSettings9_Lichtszenenummer o = new Par_ActorSettings9_Lichtszenenummer();
						// "Var_FloatValue_1_32" with first argument 1844 and index 9.
						o.Initialize((uint)1844, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",9,0,true,new Guid("6A9B7A30-2102-4B78-B7B2-B3B569318745"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings9 (class 2Byte)
2Byte
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("F91A6166-CE8F-4684-A498-E274A77D7943", Conditional = true)]
				public class Par_ActorSettings9_2Byte : Parameter
				{
					private Par_ActorSettings9_2Byte()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType9
					///value == 3
					///Page_General+Par_NumberOfObjects
					///value >= 9</summary>
					public static bool CanCreate()
					{
						// Group type 3 for index 9 selects 2Byte. Example: count 9 and group type
						// 3 gives true, count 9 and group type 1 hands the slot to the Percent
						// variant.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
							return true;
						return false;
					}
					public static Par_ActorSettings9_2Byte Create()
					{
						Par_ActorSettings9_2Byte o = new Par_ActorSettings9_2Byte();
						// Closes the index 9 set with "Var_Float20_100".
						o.Initialize((uint)1844, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",9,0,true,new Guid("F91A6166-CE8F-4684-A498-E274A77D7943"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings10 (class Binary)
OnOff
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("F5ED273F-ECF6-49B1-AFAA-611E2B24C740", Conditional = true)]
				public class Par_ActorSettings10OnOff : Parameter
				{
					private Par_ActorSettings10OnOff()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType10
					///value == 0
					///Page_General+Par_NumberOfObjects
					///value >= 10</summary>
					public static bool CanCreate()
					{
						// Threshold 10 and key Par_ActorGroupType10, the highest index in this
						// column; group type 0 selects OnOff.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
							return true;
						return false;
					}
					public static Par_ActorSettings10OnOff Create()
					{
						Par_ActorSettings10OnOff o = new Par_ActorSettings10OnOff();
						// 1849 is 1844 plus 5, the last step of the series in this file, with
						// index 10.
						o.Initialize((uint)1849, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",10,0,true,new Guid("F5ED273F-ECF6-49B1-AFAA-611E2B24C740"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings10 (class Percent)
Percent
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("9A2216A1-D643-48DB-B7E7-3AB21C7C3431", Conditional = true)]
				public class Par_ActorSettings10Percent : Parameter
				{
					private Par_ActorSettings10Percent()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType10
					///value == 1
					///Page_General+Par_NumberOfObjects
					///value >= 10</summary>
					public static bool CanCreate()
					{
						// Group type 1 selects Percent. Example: count 10 and group type 1 gives
						// true; count 9 gives false because index 10 is beyond the configured
						// objects.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
							return true;
						return false;
					}
					public static Par_ActorSettings10Percent Create()
					{
						Par_ActorSettings10Percent o = new Par_ActorSettings10Percent();
						// Only the value type name and the Guid differ from the index 10 OnOff
						// call.
						o.Initialize((uint)1849, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",10,0,true,new Guid("9A2216A1-D643-48DB-B7E7-3AB21C7C3431"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings10 (class 0_255)
0_255
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("83BAF9A9-DCC5-4425-B720-6F1333B23759", Conditional = true)]
				public class Par_ActorSettings10_0_255 : Parameter
				{
					private Par_ActorSettings10_0_255()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType10
					///value == 2
					///Page_General+Par_NumberOfObjects
					///value >= 10</summary>
					public static bool CanCreate()
					{
						// Group type 2 selects 0_255 for index 10.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
							return true;
						return false;
					}
					public static Par_ActorSettings10_0_255 Create()
					{
						Par_ActorSettings10_0_255 o = new Par_ActorSettings10_0_255();
						// "Var_Float_0_255" at index 10; the numbers match the other index 10
						// calls.
						o.Initialize((uint)1849, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",10,0,true,new Guid("83BAF9A9-DCC5-4425-B720-6F1333B23759"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings10 (class Lichtszenenummer)
Lichtszenenummer
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("02AF22A3-694A-4200-9D16-E34DBD4223FA", Conditional = true)]
				public class Par_ActorSettings10_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings10_Lichtszenenummer()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType10
					///value == 4
					///Page_General+Par_NumberOfObjects
					///value >= 10</summary>
					public static bool CanCreate()
					{
						// Group type 4 selects Lichtszenenummer for index 10.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
							return true;
						return false;
					}
					public static Par_ActorSettings10_Lichtszenenummer Create()
					{
						Par_ActorSettings10_Lichtszenenummer o = new Par_ActorSettings10_Lichtszenenummer();
						// "Var_FloatValue_1_32" at index 10, first argument 1849.
						o.Initialize((uint)1849, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",10,0,true,new Guid("02AF22A3-694A-4200-9D16-E34DBD4223FA"));
						return o; 
					}
				}
/*--------------------------------------------------------------
Object Col_LightScene10+Par_ActorSettings10 (class 2Byte)
2Byte
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("D14FC2C6-668E-49BE-9104-50293D57B1F0", Conditional = true)]
				public class Par_ActorSettings10_2Byte : Parameter
				{
					private Par_ActorSettings10_2Byte()
					{
					}
					///<summary>Conditionals
					///Matrix_LightScene+Col_ActorType+Par_ActorGroupType10
					///value == 3
					///Page_General+Par_NumberOfObjects
					///value >= 10</summary>
					public static bool CanCreate()
					{
						// Group type 3 selects 2Byte for index 10; together with the four
						// siblings, values 0 to 4 are each claimed once.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
							return true;
						return false;
					}
					public static Par_ActorSettings10_2Byte Create()
					{
						Par_ActorSettings10_2Byte o = new Par_ActorSettings10_2Byte();
						// Last actor setting of light scene 10; "Var_Float20_100" with the shared
						// index 10 numbers.
						o.Initialize((uint)1849, AddrAttribute.Numerisch, 5, (ulong)1099511627775, 0x00, (long)1099511627775,
							ParamType.TabMatrixBinary, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",10,0,true,new Guid("D14FC2C6-668E-49BE-9104-50293D57B1F0"));
						return o; 
					}
				}
			}
/*--------------------------------------------------------------
Object Col_LightScene11 (class )
--------------------------------------------------------------*/
			[Serializable()]
			[Parameter("0124A41A-84F1-469E-8C09-E6644AB69F1C", Conditional = true)]
			public partial class Col_LightScene11 : Parameter
			{
				/// <summary>
				/// Private so a column object is only made through Create, which sets both its
				/// Initialize values and its initial text.
				/// </summary>
				private Col_LightScene11()
				{
				}
				///<summary>Conditionals
				///Page_General+Par_NumberOfLightScenes
				///value >= 11</summary>
				public static bool CanCreate()
				{
					// Unlike the actor settings, the column depends only on the global light scene
					// count, not on any matrix entry; a count of 10 leaves scene 11 out, while 11
					// or more brings it in.
					if(ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 11)
						return true;
					return false;
				}
				public static Col_LightScene11 Create()
				{
					Col_LightScene11 o = new Col_LightScene11();
					// Set up unlike the actor settings: AddrAttribute.Datum_Zeiger,
					// ParamType.TabString and value type name "Var_String40", with zeros where
					// they pass their shared values. The resource text "Text_Szene11" serves as
					// the label and 11 as the index argument.
					o.Initialize((uint)0, AddrAttribute.Datum_Zeiger, 118, (ulong)0, 0x00, (long)0,
						ParamType.TabString, ResourceFactory.RManager.GetString("Text_Szene11"),"Var_String40",11,0,true,new Guid("0124A41A-84F1-469E-8C09-E6644AB69F1C"));
				// Gives the column an initial string equal to its label text. It is assigned after
				// Initialize, so it is the last write to StringValue in this method.
				o.StringValue = ResourceFactory.RManager.GetString("Text_Szene11");
					return o; 
				}
/*--------------------------------------------------------------
Object Col_LightScene11+Par_ActorSettings1 (class Binary)
OnOff
--------------------------------------------------------------*/
				[Serializable()]
				[Parameter("4D423125-4F3B-47E2-94B0-BA446834D36F", Conditional = true)]
				public partial class Par_ActorSettings1OnOff : Parameter
				{
					/// <summary>
					/// Only this private constructor appears in the class body, so no code outside
					/// the class can construct it.
					/// </summary>
					private Par_ActorSettings1OnOff()
					{
					}
				}
			}
		}
	}
}
