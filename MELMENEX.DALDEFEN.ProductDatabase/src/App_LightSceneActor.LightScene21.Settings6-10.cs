/*
 * Declares nested partial parameter classes under App_LightSceneActor for the light-scene-21
 * settings of actor numbers 6 to 10, one class per actor and value kind. Each conditional class
 * pairs a static CanCreate gate with a static Create factory. CanCreate reads two shared lookups,
 * the global object count in ParameterValueList.GlobalList and the actor's group type in
 * ParameterValueList.List. It returns true only when the count reaches the actor's number and the
 * group type equals the code for that class's kind: 0 on/off, 1 percent, 2 the 0-255 value, 3 the
 * 2-byte value, 4 the light scene number. Create builds the instance and passes fixed values to
 * the inherited Initialize. Within one actor the CanCreate checks test distinct codes of the same
 * key, so no two of them pass together.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using System.Collections.Generic;
using System.Diagnostics;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : Application
	{
		public partial class Matrix_LightScene : Parameter
		{
			public partial class Col_LightScene21 : Parameter
			{
				public partial class Par_ActorSettings6OnOff : Parameter
				{
					#region Create Method: The method is necessary to create instances
					/// <summary>
					/// Builds actor 6's on/off setting. It shares the first argument 4029, the
					/// third argument 5 and actor index 6 with the other actor-6 classes below, and
					/// differs from them only in the variable name and the Guid.
					/// </summary>
					public static Par_ActorSettings6OnOff Create()
					{
						Par_ActorSettings6OnOff theParameter = new Par_ActorSettings6OnOff();
						// The arguments are positional and follow Initialize's parameter order.
						// Swapping two values of the same type, such as the leading 4029U and the
						// trailing 0U (both uint), would still compile but silently change the
						// parameter.
						theParameter.Initialize(
							4029U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							6,
							0U,
							true,
							new Guid("CEFF4C37-EF58-4FC4-90BE-3E8049B7A8BB")
							);
						// Initialize has already run here, so callers of Create never receive an
						// unconfigured instance.
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// The GUID in this attribute is the same value Create passes to Initialize.
				/// Editing one without the other leaves the two identities out of step.
				/// </summary>
				[Serializable]
				[Parameter("927CCCB3-6355-4A46-A875-36A965973AE4", Conditional=true)]
				public class Par_ActorSettings6Percent : Parameter
				{
					/// <summary>
					/// Private, so instances only come from Create, which always runs Initialize
					/// before returning.
					/// </summary>
					private Par_ActorSettings6Percent()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 6 and ActorGroupType6 1 pass both tests and the
						// method returns true. With NumberOfObjects 5, the && stops after the
						// first test, the group type is never read, and false is returned.
						// Comparing against (int?)(1) uses lifted equality, so a null group type
						// compares unequal.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (int?)(1))
						{
							return true;
						}
						// Reached whenever either test fails, including any object count below 6
						// or any group type other than 1.
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings6Percent Create()
					{
						Par_ActorSettings6Percent theParameter = new Par_ActorSettings6Percent();
						// The arguments match the actor-6 on/off class except
						// "Var_ActorSettingsPercent" and the Guid. The variable name is what
						// separates the percent setting from the other kinds of the same actor.
						theParameter.Initialize(
							4029U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							6,
							0U,
							true,
							new Guid("927CCCB3-6355-4A46-A875-36A965973AE4")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 6's 0-255 setting, selected by group type code 2.
				/// </summary>
				[Serializable]
				[Parameter("80C87512-E449-4067-B294-2292F564BBD1", Conditional=true)]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					private Par_ActorSettings6_0_255()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// The count test is a lower bound, not an exact match. For example,
						// NumberOfObjects 8 with ActorGroupType6 2 still returns true, so higher
						// object counts keep actor 6's settings available.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (int?)(2))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings6_0_255 Create()
					{
						Par_ActorSettings6_0_255 theParameter = new Par_ActorSettings6_0_255();
						// "Var_Float_0_255" is reused by the 0-255 classes of actors 7, 8 and 9.
						// Between them, only the actor index argument (6 here), the first argument
						// and the Guid differ.
						theParameter.Initialize(
							4029U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							6,
							0U,
							true,
							new Guid("80C87512-E449-4067-B294-2292F564BBD1")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 6's light scene number setting, selected by group type code 4.
				/// </summary>
				[Serializable]
				[Parameter("A6C607BE-2EB8-4B0F-8018-093BF1F81C02", Conditional=true)]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// The code tested here is 4, while the 2Byte class declared next tests 3.
						// The codes don't follow declaration order, so match each class to its
						// code by reading its condition.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (int?)(4))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						Par_ActorSettings6_Lichtszenenummer theParameter = new Par_ActorSettings6_Lichtszenenummer();
						// Passes "Var_FloatValue_1_32" as the variable name. Every other argument
						// except the Guid is shared with the actor-6 classes above.
						theParameter.Initialize(
							4029U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							6,
							0U,
							true,
							new Guid("A6C607BE-2EB8-4B0F-8018-093BF1F81C02")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 6's 2-byte setting, selected by group type code 3, the last of the actor-6
				/// kinds in this block.
				/// </summary>
				[Serializable]
				[Parameter("D805A571-5F81-4E4C-8AD6-B3A24B489CB3", Conditional=true)]
				public class Par_ActorSettings6_2Byte : Parameter
				{
					private Par_ActorSettings6_2Byte()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 10 and ActorGroupType6 3 give true.
						// ActorGroupType6 4 gives false here but true for the Lichtszenenummer
						// class above.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (int?)(3))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings6_2Byte Create()
					{
						Par_ActorSettings6_2Byte theParameter = new Par_ActorSettings6_2Byte();
						// Uses "Var_Float20_100" as the variable name. The same string appears in
						// the 2Byte classes of actors 7, 8 and 9.
						theParameter.Initialize(
							4029U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							6,
							0U,
							true,
							new Guid("D805A571-5F81-4E4C-8AD6-B3A24B489CB3")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 7's block starts here with the on/off kind, code 0. The Create methods in
				/// this block move the first argument to 4034, five above actor 6's 4029.
				/// </summary>
				[Serializable]
				[Parameter("CD8BBD39-0499-45AF-A733-282680367B80", Conditional=true)]
				public class Par_ActorSettings7OnOff : Parameter
				{
					private Par_ActorSettings7OnOff()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// With NumberOfObjects 6, every actor-7 condition fails on its first test
						// even though actor-6 settings may pass. A count of 7 or more is needed
						// before the group type is even read.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (int?)(0))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings7OnOff Create()
					{
						Par_ActorSettings7OnOff theParameter = new Par_ActorSettings7OnOff();
						// The first argument follows 4029 + 5 × (actor − 6), which gives 4034 for
						// actor 7. The tenth argument, 7, is the actor number that also appears in
						// the class name and in the CanCreate key.
						theParameter.Initialize(
							4034U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							7,
							0U,
							true,
							new Guid("CD8BBD39-0499-45AF-A733-282680367B80")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 7's percent setting, code 1, paired with the same key as the other actor-7
				/// classes.
				/// </summary>
				[Serializable]
				[Parameter("1EB2130C-E703-412E-B7B1-7E4E028357CC", Conditional=true)]
				public class Par_ActorSettings7Percent : Parameter
				{
					private Par_ActorSettings7Percent()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Reads "Par_ActorGroupType7", not the actor-6 key. Copying a class to a
						// new actor needs both the threshold and this key suffix changed together.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (int?)(1))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings7Percent Create()
					{
						Par_ActorSettings7Percent theParameter = new Par_ActorSettings7Percent();
						// Identical to the actor-7 on/off arguments except
						// "Var_ActorSettingsPercent" and the Guid.
						theParameter.Initialize(
							4034U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							7,
							0U,
							true,
							new Guid("1EB2130C-E703-412E-B7B1-7E4E028357CC")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 7's 0-255 setting, code 2.
				/// </summary>
				[Serializable]
				[Parameter("8DD218E0-032F-4DB3-BCBA-A9DFB3FB7BC0", Conditional=true)]
				public class Par_ActorSettings7_0_255 : Parameter
				{
					private Par_ActorSettings7_0_255()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 7 and ActorGroupType7 2 return true. The same
						// group type with NumberOfObjects 6 returns false without reading the
						// group type.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (int?)(2))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings7_0_255 Create()
					{
						Par_ActorSettings7_0_255 theParameter = new Par_ActorSettings7_0_255();
						// Shares 4034 and actor index 7 with the rest of actor 7's block;
						// "Var_Float_0_255" picks the kind.
						theParameter.Initialize(
							4034U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							7,
							0U,
							true,
							new Guid("8DD218E0-032F-4DB3-BCBA-A9DFB3FB7BC0")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 7's light scene number setting, code 4.
				/// </summary>
				[Serializable]
				[Parameter("2A3B01C6-DBA6-4DF3-AE25-88F79AD3A71F", Conditional=true)]
				public class Par_ActorSettings7_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings7_Lichtszenenummer()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// As in actor 6's block, code 4 belongs to the light scene number and code
						// 3 to the 2-byte class declared after it.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (int?)(4))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings7_Lichtszenenummer Create()
					{
						Par_ActorSettings7_Lichtszenenummer theParameter = new Par_ActorSettings7_Lichtszenenummer();
						// Passes "Var_FloatValue_1_32" with 4034 and actor index 7.
						theParameter.Initialize(
							4034U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							7,
							0U,
							true,
							new Guid("2A3B01C6-DBA6-4DF3-AE25-88F79AD3A71F")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 7's 2-byte setting, code 3.
				/// </summary>
				[Serializable]
				[Parameter("34F754C6-9C46-4DF0-AEF0-E44B513284A6", Conditional=true)]
				public class Par_ActorSettings7_2Byte : Parameter
				{
					private Par_ActorSettings7_2Byte()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// True only for NumberOfObjects of at least 7 together with
						// ActorGroupType7 exactly 3.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (int?)(3))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings7_2Byte Create()
					{
						Par_ActorSettings7_2Byte theParameter = new Par_ActorSettings7_2Byte();
						// Last Create of actor 7's block. Its arguments differ from the previous
						// four only in "Var_Float20_100" and the Guid.
						theParameter.Initialize(
							4034U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							7,
							0U,
							true,
							new Guid("34F754C6-9C46-4DF0-AEF0-E44B513284A6")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 8's block starts here. Create uses 4039, which is 4029 + 5 × 2, and actor
				/// index 8.
				/// </summary>
				[Serializable]
				[Parameter("B69FC63A-0B11-4F04-B0A2-D4C0B2AFC368", Conditional=true)]
				public class Par_ActorSettings8OnOff : Parameter
				{
					private Par_ActorSettings8OnOff()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 8 and ActorGroupType8 0 return true.
						// NumberOfObjects 7 returns false for every actor-8 class, whatever the
						// group type.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (int?)(0))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings8OnOff Create()
					{
						Par_ActorSettings8OnOff theParameter = new Par_ActorSettings8OnOff();
						// Uses "Var_ActorSettingsOnOff", the same variable name as the on/off
						// classes of actors 6, 7, 9 and 10.
						theParameter.Initialize(
							4039U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							8,
							0U,
							true,
							new Guid("B69FC63A-0B11-4F04-B0A2-D4C0B2AFC368")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 8's percent setting, code 1.
				/// </summary>
				[Serializable]
				[Parameter("30B49D2E-D53C-4FDC-9E85-19279A5D23A1", Conditional=true)]
				public class Par_ActorSettings8Percent : Parameter
				{
					private Par_ActorSettings8Percent()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Because this test wants exactly 1, a group type of 0 selects the on/off
						// class above instead. The two are never both creatable.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (int?)(1))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings8Percent Create()
					{
						Par_ActorSettings8Percent theParameter = new Par_ActorSettings8Percent();
						// Shares 4039 and actor index 8 with the rest of actor 8's block.
						theParameter.Initialize(
							4039U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							8,
							0U,
							true,
							new Guid("30B49D2E-D53C-4FDC-9E85-19279A5D23A1")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 8's 0-255 setting, code 2.
				/// </summary>
				[Serializable]
				[Parameter("AE5DF608-EE8E-4A6A-ADC8-C733D28BF43C", Conditional=true)]
				public class Par_ActorSettings8_0_255 : Parameter
				{
					private Par_ActorSettings8_0_255()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Returns false for any ActorGroupType8 other than 2, including 0, 1, 3
						// and 4, which belong to the sibling classes.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (int?)(2))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings8_0_255 Create()
					{
						Par_ActorSettings8_0_255 theParameter = new Par_ActorSettings8_0_255();
						// Passes "Var_Float_0_255" with 4039 and actor index 8.
						theParameter.Initialize(
							4039U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							8,
							0U,
							true,
							new Guid("AE5DF608-EE8E-4A6A-ADC8-C733D28BF43C")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 8's light scene number setting, code 4.
				/// </summary>
				[Serializable]
				[Parameter("8BB5C090-FD76-464C-AB48-2C9FA5E39950", Conditional=true)]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings8_Lichtszenenummer()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 12 and ActorGroupType8 4 give true, since the
						// count only has to reach 8.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (int?)(4))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						Par_ActorSettings8_Lichtszenenummer theParameter = new Par_ActorSettings8_Lichtszenenummer();
						// Passes "Var_FloatValue_1_32" with 4039 and actor index 8.
						theParameter.Initialize(
							4039U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							8,
							0U,
							true,
							new Guid("8BB5C090-FD76-464C-AB48-2C9FA5E39950")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 8's 2-byte setting, code 3.
				/// </summary>
				[Serializable]
				[Parameter("F7ABA67B-8274-4403-84F3-4DDD0B18D573", Conditional=true)]
				public class Par_ActorSettings8_2Byte : Parameter
				{
					private Par_ActorSettings8_2Byte()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// True only for a count of at least 8 and ActorGroupType8 equal to 3.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (int?)(3))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings8_2Byte Create()
					{
						Par_ActorSettings8_2Byte theParameter = new Par_ActorSettings8_2Byte();
						// Closes actor 8's block; only "Var_Float20_100" and the Guid set it apart
						// from its siblings.
						theParameter.Initialize(
							4039U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							8,
							0U,
							true,
							new Guid("F7ABA67B-8274-4403-84F3-4DDD0B18D573")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 9's block starts here. Create uses 4044, which is 4029 + 5 × 3, and actor
				/// index 9.
				/// </summary>
				[Serializable]
				[Parameter("B6D3993A-599F-4406-B828-F4AC981B1A5D", Conditional=true)]
				public class Par_ActorSettings9OnOff : Parameter
				{
					private Par_ActorSettings9OnOff()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 9 and ActorGroupType9 0 return true;
						// NumberOfObjects 8 returns false for all of actor 9's classes.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (int?)(0))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings9OnOff Create()
					{
						Par_ActorSettings9OnOff theParameter = new Par_ActorSettings9OnOff();
						// The third argument stays 5 in every Create of this code, while the first
						// advances by 5 per actor.
						theParameter.Initialize(
							4044U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							9,
							0U,
							true,
							new Guid("B6D3993A-599F-4406-B828-F4AC981B1A5D")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 9's percent setting, code 1.
				/// </summary>
				[Serializable]
				[Parameter("E01FD724-458A-4523-9C44-983657FB3B25", Conditional=true)]
				public class Par_ActorSettings9Percent : Parameter
				{
					private Par_ActorSettings9Percent()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Reads the actor-9 group type key with threshold 9. Both numbers match
						// the class name's actor number.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (int?)(1))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings9Percent Create()
					{
						Par_ActorSettings9Percent theParameter = new Par_ActorSettings9Percent();
						// Shares 4044 and actor index 9 with the rest of actor 9's block;
						// "Var_ActorSettingsPercent" picks the kind.
						theParameter.Initialize(
							4044U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent",
							9,
							0U,
							true,
							new Guid("E01FD724-458A-4523-9C44-983657FB3B25")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 9's 0-255 setting, code 2.
				/// </summary>
				[Serializable]
				[Parameter("473A1D4F-ED59-4A3E-A153-250B14C9BE6A", Conditional=true)]
				public class Par_ActorSettings9_0_255 : Parameter
				{
					private Par_ActorSettings9_0_255()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Returns false when ActorGroupType9 holds any value but 2, or when the
						// object count is below 9.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (int?)(2))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings9_0_255 Create()
					{
						Par_ActorSettings9_0_255 theParameter = new Par_ActorSettings9_0_255();
						// Passes "Var_Float_0_255" with 4044 and actor index 9.
						theParameter.Initialize(
							4044U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255",
							9,
							0U,
							true,
							new Guid("473A1D4F-ED59-4A3E-A153-250B14C9BE6A")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 9's light scene number setting, code 4.
				/// </summary>
				[Serializable]
				[Parameter("93B83036-BC27-48D7-8269-634598D39160", Conditional=true)]
				public class Par_ActorSettings9_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings9_Lichtszenenummer()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Example: NumberOfObjects 9 and ActorGroupType9 4 give true;
						// ActorGroupType9 3 selects the 2-byte class below instead.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (int?)(4))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings9_Lichtszenenummer Create()
					{
						Par_ActorSettings9_Lichtszenenummer theParameter = new Par_ActorSettings9_Lichtszenenummer();
						// Passes "Var_FloatValue_1_32" with 4044 and actor index 9.
						theParameter.Initialize(
							4044U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32",
							9,
							0U,
							true,
							new Guid("93B83036-BC27-48D7-8269-634598D39160")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 9's 2-byte setting, code 3.
				/// </summary>
				[Serializable]
				[Parameter("A6F21208-E64E-4894-B23E-FFC53E8B5A61", Conditional=true)]
				public class Par_ActorSettings9_2Byte : Parameter
				{
					private Par_ActorSettings9_2Byte()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// True only when the object count is at least 9 and ActorGroupType9 is
						// exactly 3.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == (int?)(3))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings9_2Byte Create()
					{
						Par_ActorSettings9_2Byte theParameter = new Par_ActorSettings9_2Byte();
						// Last Create of actor 9's block, differing from its siblings only in
						// "Var_Float20_100" and the Guid.
						theParameter.Initialize(
							4044U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100",
							9,
							0U,
							true,
							new Guid("A6F21208-E64E-4894-B23E-FFC53E8B5A61")
							);
						return theParameter;
					}
					#endregion
				}
				/// <summary>
				/// Actor 10's on/off setting. Its Create uses 4049, which is 4029 + 5 × 4, and
				/// actor index 10.
				/// </summary>
				[Serializable]
				[Parameter("77D56AED-118A-44DB-9000-49A52DB2AFDA", Conditional=true)]
				public class Par_ActorSettings10OnOff : Parameter
				{
					private Par_ActorSettings10OnOff()
					{
					}

					#region CanCreate Method: The conditional method is necessary to check whether a parameter instance could be set visible or not, depending on the values of already set parameters.
					public static bool CanCreate()
					{
						// Needs NumberOfObjects of at least 10 and ActorGroupType10 equal to 0. A
						// count of 9 fails before the group type is read.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == (int?)(0))
						{
							return true;
						}
						return false;
					}
					#endregion
					
					#region Create Method: The method is necessary to create instances
					public static Par_ActorSettings10OnOff Create()
					{
						Par_ActorSettings10OnOff theParameter = new Par_ActorSettings10OnOff();
						// Uses the same positional layout as every Create above, so the 4049 and
						// the 10 are the only actor-specific values besides the Guid.
						theParameter.Initialize(
							4049U,
							AddrAttribute.HazA,
							5,
							1099511627775UL,
							(byte)0,
							1099511627775L,
							ParamType.COMBO,
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff",
							10,
							0U,
							true,
							new Guid("77D56AED-118A-44DB-9000-49A52DB2AFDA")
							);
						// Returns the instance after Initialize has run, like the other factories.
						return theParameter;
					}
					#endregion
				}
				[Serializable]
				[Parameter("C8A62EAF-3094-4D12-A76A-A190524F245E", Conditional=true)]
				public partial class Par_ActorSettings10Percent : Parameter
				{
					/// <summary>
					/// Private, so no code outside this class can construct a
					/// Par_ActorSettings10Percent directly.
					/// </summary>
					private Par_ActorSettings10Percent()
					{
					}
				}
			}
		}
	}
}
