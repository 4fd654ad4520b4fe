/*
 * Defines parameter descriptors for the actor presets of groups 5 to 9 in column LightScene11 of
 * the light scene matrix, with one nested class per group and value kind. Each class pairs a
 * static Create factory with, in most cases, a static CanCreate gate. The gate reads two settings:
 * the global object count and the actor type of that group. The factory builds the instance and
 * passes fixed metadata to Initialize. Within one group, the gates shown compare the actor type
 * with distinct values from 0 to 4, so at most one of them returns true for a given setting.
 */
using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
namespace MELMENEX.DALDEFEN.ProductDatabase
{

	/// <summary>
	/// Application class
	/// </summary>
	public partial class App_LightSceneActor : Application
	{

		public partial class Matrix_LightScene : Parameter
		{

			public partial class Col_LightScene11 : Parameter
			{

				public partial class Par_ActorSettings5OnOff : Parameter
				{
					/// <summary>
					/// Factory for the group 5 on/off preset. It allocates the object and runs
					/// Initialize before returning it, so a caller only ever receives an
					/// initialized descriptor.
					/// </summary>
					public static Par_ActorSettings5OnOff Create()
					{
						Par_ActorSettings5OnOff thisParam = new Par_ActorSettings5OnOff();
						// Every Create in this file follows this argument pattern. Only the first
						// number, the second string, the group number (here 5) and the GUID
						// change. The Addr_5_2_1 attribute, the 5 after it, both 0xFFFFFFFFFF
						// values, ParamType.LIST, the localized "Text_AktorVoreinstellung" label
						// and the trailing 0 and true stay the same.
						thisParam.Initialize(2024, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new System.Guid("D1B12D5A-04E2-4DC5-81F4-CCDE8114A3DE"));
						return thisParam;
					}
				}
				/// <summary>
				/// The GUID in this attribute equals the one passed to Initialize in Create below.
				/// Changing one without the other leaves the two identifiers out of step.
				/// </summary>
				[Serializable]
				[Parameter("BB5B0F34-92E8-4773-8677-3046FED067E4", Conditional=true)]
				public class Par_ActorSettings5Percent : Parameter
				{

					/// <summary>
					/// Private, so the only way to get an instance is through Create, which always
					/// initializes it.
					/// </summary>
					private Par_ActorSettings5Percent()
					{
					}

					/// <summary>
					/// Gate for the group 5 percent preset. It combines the object count from
					/// GlobalList with the group 5 actor type from List.
					/// </summary>
					public static bool CanCreate()
					{
						// Requires at least 5 objects and actor type 1. Because && short-circuits,
						// List is not read when the count is too small. Example: a count of 4
						// gives false for any type, while a count of 5 with type 1 gives true and
						// with type 2 gives false.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)));
					}

					public static Par_ActorSettings5Percent Create()
					{
						Par_ActorSettings5Percent thisParam = new Par_ActorSettings5Percent();
						// Matches the group 5 on/off arguments except for the second string
						// "Var_ActorSettingsPercent" and the GUID.
						thisParam.Initialize(2024, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new System.Guid("BB5B0F34-92E8-4773-8677-3046FED067E4"));
						return thisParam;
					}
				}
				/// <summary>
				/// Attribute GUID matches the one passed to Initialize in Create below.
				/// </summary>
				[Serializable]
				[Parameter("8597842A-41E3-4609-9028-28EC8286F234", Conditional=true)]
				public class Par_ActorSettings5_0_255 : Parameter
				{

					private Par_ActorSettings5_0_255()
					{
					}

					/// <summary>
					/// Gate for the group 5 preset selected by actor type 2.
					/// </summary>
					public static bool CanCreate()
					{
						// With a count of 5 and type 2, this gate is true and the percent gate
						// above is false, because each compares against a different type value.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)));
					}

					public static Par_ActorSettings5_0_255 Create()
					{
						Par_ActorSettings5_0_255 thisParam = new Par_ActorSettings5_0_255();
						// Same fixed arguments as the other group 5 presets; only the second
						// string "Var_Float_0_255" and the GUID differ.
						thisParam.Initialize(2024, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new System.Guid("8597842A-41E3-4609-9028-28EC8286F234"));
						return thisParam;
					}
				}
				/// <summary>
				/// Attribute GUID matches the one passed to Initialize in Create below.
				/// </summary>
				[Serializable]
				[Parameter("E3C0AD28-DF59-496E-88A0-6AB1F0091DC3", Conditional=true)]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{

					private Par_ActorSettings5_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Gate for the group 5 preset selected by actor type 4. Note that the class
					/// for type 3 is declared after this one, so declaration order does not follow
					/// the type value.
					/// </summary>
					public static bool CanCreate()
					{
						// Example: a count of 7 with type 4 gives true, and a count of 4 with type
						// 4 gives false.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)));
					}

					public static Par_ActorSettings5_Lichtszenenummer Create()
					{
						Par_ActorSettings5_Lichtszenenummer thisParam = new Par_ActorSettings5_Lichtszenenummer();
						// Uses the second string "Var_FloatValue_1_32"; all other arguments apart
						// from the GUID match the other group 5 presets.
						thisParam.Initialize(2024, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new System.Guid("E3C0AD28-DF59-496E-88A0-6AB1F0091DC3"));
						return thisParam;
					}
				}
				/// <summary>
				/// Attribute GUID matches the one passed to Initialize in Create below.
				/// </summary>
				[Serializable]
				[Parameter("1B96986E-E8C4-4C3F-9CF5-E316002C5D02", Conditional=true)]
				public class Par_ActorSettings5_2Byte : Parameter
				{

					private Par_ActorSettings5_2Byte()
					{
					}

					/// <summary>
					/// Gate for the group 5 preset selected by actor type 3, completing the group 5
					/// type values 1 to 4 checked in this file.
					/// </summary>
					public static bool CanCreate()
					{
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)));
					}

					public static Par_ActorSettings5_2Byte Create()
					{
						Par_ActorSettings5_2Byte thisParam = new Par_ActorSettings5_2Byte();
						// Uses the second string "Var_Float20_100" with the shared group 5 first
						// number 2024 and group argument 5.
						thisParam.Initialize(2024, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new System.Guid("1B96986E-E8C4-4C3F-9CF5-E316002C5D02"));
						return thisParam;
					}
				}
				/// <summary>
				/// From here on the classes serve group 6, which has the same five value kinds as
				/// group 5.
				/// </summary>
				[Serializable]
				[Parameter("51A6A50D-31B1-4C6F-BA00-099E4883F38D", Conditional=true)]
				public class Par_ActorSettings6OnOff : Parameter
				{

					private Par_ActorSettings6OnOff()
					{
					}

					/// <summary>
					/// Gate for the group 6 on/off preset. The count threshold rises to 6 and the
					/// type is read from ActorGroupType6.
					/// </summary>
					public static bool CanCreate()
					{
						// Example: with a count of 6 and ActorGroupType6 equal to 0, only this
						// group 6 gate returns true. Every group 7 gate stays false because 6 is
						// below 7.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)));
					}

					public static Par_ActorSettings6OnOff Create()
					{
						Par_ActorSettings6OnOff thisParam = new Par_ActorSettings6OnOff();
						// The first number is 2029, which is 2024 plus 5, and the group argument
						// is 6. The Addr_5_2_1 attribute and the 5 after it are unchanged from
						// group 5.
						thisParam.Initialize(2029, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new System.Guid("51A6A50D-31B1-4C6F-BA00-099E4883F38D"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("52F84624-D8C7-4D65-81F8-6966FAAF29C6", Conditional=true)]
				public class Par_ActorSettings6Percent : Parameter
				{

					private Par_ActorSettings6Percent()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 6 objects and ActorGroupType6 equal to 1.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)));
					}

					public static Par_ActorSettings6Percent Create()
					{
						Par_ActorSettings6Percent thisParam = new Par_ActorSettings6Percent();
						// Group 6 percent preset; only the first number, the group argument and
						// the GUID differ from its group 5 counterpart.
						thisParam.Initialize(2029, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new System.Guid("52F84624-D8C7-4D65-81F8-6966FAAF29C6"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("C69FCA59-4EF8-417D-A088-C803A439839B", Conditional=true)]
				public class Par_ActorSettings6_0_255 : Parameter
				{

					private Par_ActorSettings6_0_255()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 6 objects and ActorGroupType6 equal to 2.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)));
					}

					public static Par_ActorSettings6_0_255 Create()
					{
						Par_ActorSettings6_0_255 thisParam = new Par_ActorSettings6_0_255();
						// Group 6 preset with the second string "Var_Float_0_255", first number
						// 2029 and group argument 6.
						thisParam.Initialize(2029, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new System.Guid("C69FCA59-4EF8-417D-A088-C803A439839B"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("FD79ED5F-68C8-4838-80D4-45DDC8C46FDC", Conditional=true)]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{

					private Par_ActorSettings6_Lichtszenenummer()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 6 objects and ActorGroupType6 equal to 4.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)));
					}

					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						Par_ActorSettings6_Lichtszenenummer thisParam = new Par_ActorSettings6_Lichtszenenummer();
						// Group 6 preset with the second string "Var_FloatValue_1_32"; the first
						// number stays at 2029 for the whole group.
						thisParam.Initialize(2029, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new System.Guid("FD79ED5F-68C8-4838-80D4-45DDC8C46FDC"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("09554B28-F4E4-4D86-B5DE-2A21EC4622D9", Conditional=true)]
				public class Par_ActorSettings6_2Byte : Parameter
				{

					private Par_ActorSettings6_2Byte()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 6 objects and ActorGroupType6 equal to 3. Example: a
						// count of 6 with type 3 makes this the only true gate of group 6.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)));
					}

					public static Par_ActorSettings6_2Byte Create()
					{
						Par_ActorSettings6_2Byte thisParam = new Par_ActorSettings6_2Byte();
						// Group 6 preset with the second string "Var_Float20_100" and its own
						// GUID.
						thisParam.Initialize(2029, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new System.Guid("09554B28-F4E4-4D86-B5DE-2A21EC4622D9"));
						return thisParam;
					}
				}
				/// <summary>
				/// Group 7 starts here. Its gates need at least 7 objects and read ActorGroupType7.
				/// </summary>
				[Serializable]
				[Parameter("AF9C68D5-1B7F-4A31-8D3C-8D8C361ACF4C", Conditional=true)]
				public class Par_ActorSettings7OnOff : Parameter
				{

					private Par_ActorSettings7OnOff()
					{
					}

					public static bool CanCreate()
					{
						// Example: a count of 8 with ActorGroupType7 equal to 0 gives true here,
						// and the group 8 gates are checked separately against ActorGroupType8.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)));
					}

					public static Par_ActorSettings7OnOff Create()
					{
						Par_ActorSettings7OnOff thisParam = new Par_ActorSettings7OnOff();
						// The first number for group 7 is 2034, again 5 above the previous group,
						// and the group argument is 7.
						thisParam.Initialize(2034, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new System.Guid("AF9C68D5-1B7F-4A31-8D3C-8D8C361ACF4C"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("D09553E6-0C08-4FDD-A442-83F726532F7A", Conditional=true)]
				public class Par_ActorSettings7Percent : Parameter
				{

					private Par_ActorSettings7Percent()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 7 objects and ActorGroupType7 equal to 1.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)));
					}

					public static Par_ActorSettings7Percent Create()
					{
						Par_ActorSettings7Percent thisParam = new Par_ActorSettings7Percent();
						thisParam.Initialize(2034, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0, true, new System.Guid("D09553E6-0C08-4FDD-A442-83F726532F7A"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("66BD0C61-652C-4933-AA03-EBDEF9B8274B", Conditional=true)]
				public class Par_ActorSettings7_0_255 : Parameter
				{

					private Par_ActorSettings7_0_255()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 7 objects and ActorGroupType7 equal to 2.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)));
					}

					public static Par_ActorSettings7_0_255 Create()
					{
						Par_ActorSettings7_0_255 thisParam = new Par_ActorSettings7_0_255();
						thisParam.Initialize(2034, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0, true, new System.Guid("66BD0C61-652C-4933-AA03-EBDEF9B8274B"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("F49E05DF-A03B-4468-A173-26CBD891E7EE", Conditional=true)]
				public class Par_ActorSettings7_Lichtszenenummer : Parameter
				{

					private Par_ActorSettings7_Lichtszenenummer()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 7 objects and ActorGroupType7 equal to 4.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)));
					}

					public static Par_ActorSettings7_Lichtszenenummer Create()
					{
						Par_ActorSettings7_Lichtszenenummer thisParam = new Par_ActorSettings7_Lichtszenenummer();
						thisParam.Initialize(2034, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0, true, new System.Guid("F49E05DF-A03B-4468-A173-26CBD891E7EE"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("920D2F02-CBF0-43E2-B926-8BF8CD856251", Conditional=true)]
				public class Par_ActorSettings7_2Byte : Parameter
				{

					private Par_ActorSettings7_2Byte()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 7 objects and ActorGroupType7 equal to 3.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)));
					}

					public static Par_ActorSettings7_2Byte Create()
					{
						Par_ActorSettings7_2Byte thisParam = new Par_ActorSettings7_2Byte();
						// Group 7 preset with the second string "Var_Float20_100", first number
						// 2034 and group argument 7.
						thisParam.Initialize(2034, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0, true, new System.Guid("920D2F02-CBF0-43E2-B926-8BF8CD856251"));
						return thisParam;
					}
				}
				/// <summary>
				/// Group 8 starts here. Its gates need at least 8 objects and read ActorGroupType8.
				/// </summary>
				[Serializable]
				[Parameter("7CD7295D-22B0-4F34-9E34-F8A12AA59A78", Conditional=true)]
				public class Par_ActorSettings8OnOff : Parameter
				{

					private Par_ActorSettings8OnOff()
					{
					}

					public static bool CanCreate()
					{
						// Example: a count of 7 makes this gate false no matter what
						// ActorGroupType8 holds, since the first operand already fails.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)));
					}

					public static Par_ActorSettings8OnOff Create()
					{
						Par_ActorSettings8OnOff thisParam = new Par_ActorSettings8OnOff();
						// The first number for group 8 is 2039 and the group argument is 8; the
						// other fixed arguments are unchanged.
						thisParam.Initialize(2039, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0, true, new System.Guid("7CD7295D-22B0-4F34-9E34-F8A12AA59A78"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("165A5EFA-F8D6-44BD-A1A9-6A000CAC02D9", Conditional=true)]
				public class Par_ActorSettings8Percent : Parameter
				{

					private Par_ActorSettings8Percent()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 8 objects and ActorGroupType8 equal to 1.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)));
					}

					public static Par_ActorSettings8Percent Create()
					{
						Par_ActorSettings8Percent thisParam = new Par_ActorSettings8Percent();
						thisParam.Initialize(2039, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new System.Guid("165A5EFA-F8D6-44BD-A1A9-6A000CAC02D9"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("AD532853-0378-4413-B2BA-A38F8D7DA529", Conditional=true)]
				public class Par_ActorSettings8_0_255 : Parameter
				{

					private Par_ActorSettings8_0_255()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 8 objects and ActorGroupType8 equal to 2.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)));
					}

					public static Par_ActorSettings8_0_255 Create()
					{
						Par_ActorSettings8_0_255 thisParam = new Par_ActorSettings8_0_255();
						thisParam.Initialize(2039, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new System.Guid("AD532853-0378-4413-B2BA-A38F8D7DA529"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("F206D6CB-C8C8-4738-86A3-B5252EE638E5", Conditional=true)]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter
				{

					private Par_ActorSettings8_Lichtszenenummer()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 8 objects and ActorGroupType8 equal to 4.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)));
					}

					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						Par_ActorSettings8_Lichtszenenummer thisParam = new Par_ActorSettings8_Lichtszenenummer();
						thisParam.Initialize(2039, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new System.Guid("F206D6CB-C8C8-4738-86A3-B5252EE638E5"));
						return thisParam;
					}
				}
				[Serializable]
				[Parameter("03A2EB5E-EA22-494E-84D0-0DCCC7CD6900", Conditional=true)]
				public class Par_ActorSettings8_2Byte : Parameter
				{

					private Par_ActorSettings8_2Byte()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 8 objects and ActorGroupType8 equal to 3.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)));
					}

					public static Par_ActorSettings8_2Byte Create()
					{
						Par_ActorSettings8_2Byte thisParam = new Par_ActorSettings8_2Byte();
						// Group 8 preset with the second string "Var_Float20_100" and its own
						// GUID.
						thisParam.Initialize(2039, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new System.Guid("03A2EB5E-EA22-494E-84D0-0DCCC7CD6900"));
						return thisParam;
					}
				}
				/// <summary>
				/// Group 9 appears in this file with its on/off preset; the attribute GUID again
				/// matches the one passed to Initialize.
				/// </summary>
				[Serializable]
				[Parameter("0564D316-81BB-4333-BBD4-BDCF773D00F2", Conditional=true)]
				public class Par_ActorSettings9OnOff : Parameter
				{

					private Par_ActorSettings9OnOff()
					{
					}

					public static bool CanCreate()
					{
						// Requires at least 9 objects and ActorGroupType9 equal to 0. Example: a
						// count of 9 with type 0 gives true, and a count of 9 with type 1 gives
						// false.
						return (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)));
					}

					public static Par_ActorSettings9OnOff Create()
					{
						Par_ActorSettings9OnOff thisParam = new Par_ActorSettings9OnOff();
						// The first number for group 9 is 2044, continuing the step of 5 per group
						// (2024, 2029, 2034, 2039, 2044), and the group argument is 9.
						thisParam.Initialize(2044, AddrAttribute.Addr_5_2_1, 5, 0xFFFFFFFFFF, 0, 0xFFFFFFFFFF, ParamType.LIST, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new System.Guid("0564D316-81BB-4333-BBD4-BDCF773D00F2"));
						return thisParam;
					}
				}
			}
		}
	}
}
