// Auto generated Code to implement Logic-Document functionality
#pragma warning disable 0169, 1591

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.ComponentModel;
	using MELMENEX.pp.ProductData;
	using MELMENEX.pp.PDBEnums;

	#region Application

	/// <summary>
	/// Generiertes Logikdokument Application: Lichtszenenaktoren
	/// GUID	 = "A83F8226-8406-4D01-80F5-AE4CF7C12D8D" 
	/// </summary>
	public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
	{
		#region AppMethods

		#endregion    AppMethods
		#region Page
		#region Matrix_LightScene
		#region Col_LightScene21

		public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
		{

			#region Category	Matrix_LightScene+Col_LightScene21

			public partial class Col_LightScene21 : MELMENEX.pp.ProductData.Parameter
			{

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings2OnOff
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4009:5:1099511627775:0:1099511627775
				/// Guid: 8D366F91-8A8E-4351-9B70-683FC91453A5
				/// </summary>
				public partial class Par_ActorSettings2OnOff : MELMENEX.pp.ProductData.Parameter
				{

					#region CanCreate
					/// <summary>
					/// Defines, inside the light scene matrix column Col_LightScene21, the
					/// parameters for actor groups 2 through 6, with five variants per group, each
					/// holding a static CanCreate gate and, for groups 2 to 5, a static Create
					/// factory. CanCreate reads the global object count under
					/// "Page_General+Par_NumberOfObjects" and the group's own type entry
					/// "Matrix_LightScene+Col_ActorType+Par_ActorGroupTypeN", and returns true only
					/// when the count is at least N and the type equals the variant's code: 0
					/// OnOff, 1 Percent, 2 _0_255, 3 _2Byte, 4 _Lichtszenenummer. The five codes of
					/// a group differ, so at most one variant per group passes at a time. Create
					/// builds the instance through the private constructor and hands Initialize a
					/// per-group address that rises by 5 from 4009, the group number, the shared
					/// text resource key and the variant's value-type name. For this method, the
					/// group 2 OnOff setting needs a count of at least 2 and type code 0.
					/// </summary>
					public static bool CanCreate()
					{
						// Both conditions must hold and are joined with short-circuit &&, so the
						// group type entry is read only once the count reaches 2; with a count of
						// 1 this returns false without reading it. The count comes from GlobalList
						// while the type comes from List, two separate lookups, so both entries
						// must be present under these exact key strings.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					/// <summary>
					/// Builds a new group 2 OnOff parameter and initializes it in one step. It does
					/// not call CanCreate, so checking the gate first is left to the caller.
					/// </summary>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2OnOff Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2OnOff();
						// The leading number 4009 is this group's address base, and the later 2
						// matches the group number that CanCreate tests against the object count.
						// The Guid passed last is the same one written in the summary above, so
						// the two must be changed together.
						newParameter.Initialize(4009,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0,  true, new Guid("8D366F91-8A8E-4351-9B70-683FC91453A5"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings2OnOff

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings2Percent
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4009:5:1099511627775:0:1099511627775
				/// Guid: EAA9F068-7490-4D76-ADB7-D132FA001098
				/// </summary>
				[Serializable]
				[Parameter("EAA9F068-7490-4D76-ADB7-D132FA001098", Conditional = true)]
				public class Par_ActorSettings2Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// With the constructor private, code outside this class can only get an
					/// instance through the static Create below.
					/// </summary>
					private Par_ActorSettings2Percent()
					{
					}

					#region CanCreate
					/// <summary>
					/// Returns true for group 2 only when its type entry holds code 1, the value
					/// that selects this Percent variant.
					/// </summary>
					public static bool CanCreate()
					{
						// Example: a count of 2 and ActorGroupType2 equal to 1 pass both tests,
						// while the same count with type 0 fails here and passes the OnOff gate
						// instead.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					/// <summary>
					/// Builds the group 2 Percent parameter; it shares address 4009 and group
					/// number 2 with the other group 2 variants and differs from them in its
					/// value-type name and Guid.
					/// </summary>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2Percent Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2Percent();
						// "Var_ActorSettingsPercent" is the value-type name that sets this variant
						// apart; the Guid repeats the one in the Parameter attribute on the class,
						// so the two must stay equal.
						newParameter.Initialize(4009,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0,  true, new Guid("EAA9F068-7490-4D76-ADB7-D132FA001098"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings2Percent

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings2_0_255
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4009:5:1099511627775:0:1099511627775
				/// Guid: 1563C575-717A-404E-9D5B-EBFA58676A8E
				/// </summary>
				[Serializable]
				[Parameter("1563C575-717A-404E-9D5B-EBFA58676A8E", Conditional = true)]
				public class Par_ActorSettings2_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private, so new instances come only from Create in this class.
					/// </summary>
					private Par_ActorSettings2_0_255()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 2 selects this variant; a count below 2 makes the whole expression
						// false whatever the group type holds.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2_0_255 Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2_0_255();
						// Initialized with "Var_Float_0_255" as the value-type name, still under
						// address 4009 and group number 2.
						newParameter.Initialize(4009,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0,  true, new Guid("1563C575-717A-404E-9D5B-EBFA58676A8E"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings2_0_255

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings2_Lichtszenenummer
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4009:5:1099511627775:0:1099511627775
				/// Guid: 76BFBF94-A27F-463E-87CD-288F4B8C7613
				/// </summary>
				[Serializable]
				[Parameter("76BFBF94-A27F-463E-87CD-288F4B8C7613", Conditional = true)]
				public class Par_ActorSettings2_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create below.
					/// </summary>
					private Par_ActorSettings2_Lichtszenenummer()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// This variant answers to code 4, not 3: the codes do not follow the order
						// in which the variants appear in this class, since code 3 belongs to the
						// _2Byte variant that comes next.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2_Lichtszenenummer Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2_Lichtszenenummer();
						// Uses "Var_FloatValue_1_32" as its value-type name; apart from that and
						// the Guid, the arguments match the other group 2 variants.
						newParameter.Initialize(4009,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0,  true, new Guid("76BFBF94-A27F-463E-87CD-288F4B8C7613"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings2_Lichtszenenummer

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings2_2Byte
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4009:5:1099511627775:0:1099511627775
				/// Guid: 2AB2CA81-8B71-4634-8714-72207916B85C
				/// </summary>
				[Serializable]
				[Parameter("2AB2CA81-8B71-4634-8714-72207916B85C", Conditional = true)]
				public class Par_ActorSettings2_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; Create is the entry point.
					/// </summary>
					private Par_ActorSettings2_2Byte()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 3 picks this variant. Example: a count of 5 and ActorGroupType2
						// equal to 3 returns true here and false in the other four group 2 gates.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2_2Byte Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings2_2Byte();
						// The last group 2 variant, initialized with "Var_Float20_100" under
						// address 4009 and group number 2.
						newParameter.Initialize(4009,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0,  true, new Guid("2AB2CA81-8B71-4634-8714-72207916B85C"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings2_2Byte

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings3OnOff
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4014:5:1099511627775:0:1099511627775
				/// Guid: A3CED0A7-3320-4E78-9042-35FB46B3025D
				/// </summary>
				[Serializable]
				[Parameter("A3CED0A7-3320-4E78-9042-35FB46B3025D", Conditional = true)]
				public class Par_ActorSettings3OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings3OnOff()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Group 3 raises the count threshold to 3 and reads ActorGroupType3
						// instead. Example: a count of 2 fails here even when ActorGroupType3
						// holds 0, because 2 >= 3 is false.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3OnOff Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3OnOff();
						// Group 3 uses address 4014, five above group 2's 4009, and passes 3 as
						// its group number; the value-type name matches the group 2 OnOff variant.
						newParameter.Initialize(4014,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0,  true, new Guid("A3CED0A7-3320-4E78-9042-35FB46B3025D"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings3OnOff

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings3Percent
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4014:5:1099511627775:0:1099511627775
				/// Guid: 646D03D0-623A-425A-85E6-ABFA99A2842D
				/// </summary>
				[Serializable]
				[Parameter("646D03D0-623A-425A-85E6-ABFA99A2842D", Conditional = true)]
				public class Par_ActorSettings3Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings3Percent()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// True when the count is 3 or more and ActorGroupType3 is 1.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3Percent Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3Percent();
						// Same address and group number as the other group 3 variants, with the
						// percent value-type name and this class's own Guid.
						newParameter.Initialize(4014,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0,  true, new Guid("646D03D0-623A-425A-85E6-ABFA99A2842D"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings3Percent

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings3_0_255
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4014:5:1099511627775:0:1099511627775
				/// Guid: 5E066FF7-1932-4913-B5CA-51F8D82F28BD
				/// </summary>
				[Serializable]
				[Parameter("5E066FF7-1932-4913-B5CA-51F8D82F28BD", Conditional = true)]
				public class Par_ActorSettings3_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings3_0_255()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 2 on ActorGroupType3 selects this variant once at least three
						// objects are configured.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3_0_255 Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3_0_255();
						// Initialized under 4014 and group number 3 with the "Var_Float_0_255"
						// value-type name.
						newParameter.Initialize(4014,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0,  true, new Guid("5E066FF7-1932-4913-B5CA-51F8D82F28BD"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings3_0_255

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings3_Lichtszenenummer
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4014:5:1099511627775:0:1099511627775
				/// Guid: 4DCF49BC-A87B-4782-9833-29BA0BE07FA7
				/// </summary>
				[Serializable]
				[Parameter("4DCF49BC-A87B-4782-9833-29BA0BE07FA7", Conditional = true)]
				public class Par_ActorSettings3_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings3_Lichtszenenummer()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Tests code 4 on ActorGroupType3, the same code that the group 2
						// Lichtszenenummer variant tests on its own entry.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3_Lichtszenenummer Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3_Lichtszenenummer();
						// Under 4014 with group number 3 and "Var_FloatValue_1_32"; the Guid
						// matches this class's attribute.
						newParameter.Initialize(4014,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0,  true, new Guid("4DCF49BC-A87B-4782-9833-29BA0BE07FA7"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings3_Lichtszenenummer

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings3_2Byte
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4014:5:1099511627775:0:1099511627775
				/// Guid: 6FE6C9C2-29E0-43AE-AAB6-72F76EE812EC
				/// </summary>
				[Serializable]
				[Parameter("6FE6C9C2-29E0-43AE-AAB6-72F76EE812EC", Conditional = true)]
				public class Par_ActorSettings3_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings3_2Byte()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 3 on ActorGroupType3; with the other four group 3 gates this covers
						// codes 0 to 4, and any other code passes none of them.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3_2Byte Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings3_2Byte();
						// The last group 3 variant: address 4014, group number 3,
						// "Var_Float20_100".
						newParameter.Initialize(4014,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0,  true, new Guid("6FE6C9C2-29E0-43AE-AAB6-72F76EE812EC"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings3_2Byte

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings4OnOff
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4019:5:1099511627775:0:1099511627775
				/// Guid: 1776CCD9-AF2A-4237-AAD4-F2D0CB09612C
				/// </summary>
				[Serializable]
				[Parameter("1776CCD9-AF2A-4237-AAD4-F2D0CB09612C", Conditional = true)]
				public class Par_ActorSettings4OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings4OnOff()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Group 4 needs a count of at least 4 and reads ActorGroupType4. Example:
						// a count of 4 with type 0 returns true here, and the same count also lets
						// the group 2 and 3 gates pass for their own type entries.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4OnOff Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4OnOff();
						// Address 4019 continues the step of five (4009, 4014, 4019), and the
						// group number passed is 4.
						newParameter.Initialize(4019,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0,  true, new Guid("1776CCD9-AF2A-4237-AAD4-F2D0CB09612C"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings4OnOff

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings4Percent
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4019:5:1099511627775:0:1099511627775
				/// Guid: 5F541D2D-25C0-4584-A6BF-3AFC863B5F45
				/// </summary>
				[Serializable]
				[Parameter("5F541D2D-25C0-4584-A6BF-3AFC863B5F45", Conditional = true)]
				public class Par_ActorSettings4Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings4Percent()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// True for a count of 4 or more and ActorGroupType4 equal to 1.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4Percent Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4Percent();
						// Group 4 Percent variant under 4019 with group number 4; the Guid must
						// match this class's attribute.
						newParameter.Initialize(4019,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0,  true, new Guid("5F541D2D-25C0-4584-A6BF-3AFC863B5F45"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings4Percent

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings4_0_255
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4019:5:1099511627775:0:1099511627775
				/// Guid: FDB14797-2233-44D0-9C56-E6BCC30C953D
				/// </summary>
				[Serializable]
				[Parameter("FDB14797-2233-44D0-9C56-E6BCC30C953D", Conditional = true)]
				public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings4_0_255()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 2 on ActorGroupType4 picks this variant.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4_0_255 Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4_0_255();
						// Initialized under 4019 and group number 4 with "Var_Float_0_255".
						newParameter.Initialize(4019,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0,  true, new Guid("FDB14797-2233-44D0-9C56-E6BCC30C953D"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings4_0_255

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings4_Lichtszenenummer
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4019:5:1099511627775:0:1099511627775
				/// Guid: 808D248F-2BCC-4112-AA62-88FFAD6B5040
				/// </summary>
				[Serializable]
				[Parameter("808D248F-2BCC-4112-AA62-88FFAD6B5040", Conditional = true)]
				public class Par_ActorSettings4_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings4_Lichtszenenummer()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 4 on ActorGroupType4; a count of 3 makes this false before the type
						// entry is read.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4_Lichtszenenummer Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4_Lichtszenenummer();
						// Address 4019, group number 4, value-type name "Var_FloatValue_1_32".
						newParameter.Initialize(4019,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0,  true, new Guid("808D248F-2BCC-4112-AA62-88FFAD6B5040"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings4_Lichtszenenummer

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings4_2Byte
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4019:5:1099511627775:0:1099511627775
				/// Guid: ADA92945-E905-49A7-AA1F-298AF3E82B58
				/// </summary>
				[Serializable]
				[Parameter("ADA92945-E905-49A7-AA1F-298AF3E82B58", Conditional = true)]
				public class Par_ActorSettings4_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings4_2Byte()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 3 on ActorGroupType4 selects this variant.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4_2Byte Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings4_2Byte();
						// The last group 4 variant: 4019, group number 4, "Var_Float20_100".
						newParameter.Initialize(4019,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0,  true, new Guid("ADA92945-E905-49A7-AA1F-298AF3E82B58"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings4_2Byte

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings5OnOff
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4024:5:1099511627775:0:1099511627775
				/// Guid: 7AFBD553-6A4E-48FF-B965-CAA04C24EBCD
				/// </summary>
				[Serializable]
				[Parameter("7AFBD553-6A4E-48FF-B965-CAA04C24EBCD", Conditional = true)]
				public class Par_ActorSettings5OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings5OnOff()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Group 5 needs a count of at least 5. Example: a count of 5 with
						// ActorGroupType5 equal to 0 returns true, while a count of 4 returns
						// false for every group 5 variant.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5OnOff Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5OnOff();
						// Address 4024 is five above group 4's 4019, and the group number passed
						// is 5.
						newParameter.Initialize(4024,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0,  true, new Guid("7AFBD553-6A4E-48FF-B965-CAA04C24EBCD"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings5OnOff

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings5Percent
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4024:5:1099511627775:0:1099511627775
				/// Guid: F1E43683-BE6C-4953-8E67-93F2412DC6B8
				/// </summary>
				[Serializable]
				[Parameter("F1E43683-BE6C-4953-8E67-93F2412DC6B8", Conditional = true)]
				public class Par_ActorSettings5Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings5Percent()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// True for a count of 5 or more and ActorGroupType5 equal to 1.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5Percent Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5Percent();
						// Group 5 Percent variant under 4024 with group number 5 and its own Guid.
						newParameter.Initialize(4024,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0,  true, new Guid("F1E43683-BE6C-4953-8E67-93F2412DC6B8"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings5Percent

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings5_0_255
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4024:5:1099511627775:0:1099511627775
				/// Guid: 22930E78-3808-49DE-B9B5-967D3C6310A3
				/// </summary>
				[Serializable]
				[Parameter("22930E78-3808-49DE-B9B5-967D3C6310A3", Conditional = true)]
				public class Par_ActorSettings5_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings5_0_255()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 2 on ActorGroupType5 picks this variant.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5_0_255 Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5_0_255();
						// Initialized under 4024, group number 5, "Var_Float_0_255".
						newParameter.Initialize(4024,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0,  true, new Guid("22930E78-3808-49DE-B9B5-967D3C6310A3"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings5_0_255

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings5_Lichtszenenummer
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4024:5:1099511627775:0:1099511627775
				/// Guid: 311BD3FB-5B5C-4412-BFBB-1F6630D431D7
				/// </summary>
				[Serializable]
				[Parameter("311BD3FB-5B5C-4412-BFBB-1F6630D431D7", Conditional = true)]
				public class Par_ActorSettings5_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 4 on ActorGroupType5; codes 0 to 3 go to the other group 5
						// variants.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5_Lichtszenenummer Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5_Lichtszenenummer();
						// Address 4024, group number 5, value-type name "Var_FloatValue_1_32".
						newParameter.Initialize(4024,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0,  true, new Guid("311BD3FB-5B5C-4412-BFBB-1F6630D431D7"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings5_Lichtszenenummer

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings5_2Byte
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4024:5:1099511627775:0:1099511627775
				/// Guid: 2D485CB5-7A80-46F6-A081-DE9975E1CA5D
				/// </summary>
				[Serializable]
				[Parameter("2D485CB5-7A80-46F6-A081-DE9975E1CA5D", Conditional = true)]
				public class Par_ActorSettings5_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings5_2Byte()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Code 3 on ActorGroupType5 selects this variant.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate

					#region Create
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5_2Byte Create()
					{
						var newParameter = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings5_2Byte();
						// The last group 5 variant: 4024, group number 5, "Var_Float20_100".
						newParameter.Initialize(4024,  AddrAttribute.Konventionell,  5,  1099511627775L,  0,  1099511627775L,  ParamType.ExternVar, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0,  true, new Guid("2D485CB5-7A80-46F6-A081-DE9975E1CA5D"));
						return newParameter;
					}
					#endregion Create
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings5_2Byte

				#region Matrix_LightScene+Col_LightScene21+Par_ActorSettings6OnOff
				/// <summary>
				/// 
				/// P3-Adresse des Parameters:	1:4029:5:1099511627775:0:1099511627775
				/// Guid: CEFF4C37-EF58-4FC4-90BE-3E8049B7A8BB
				/// </summary>
				[Serializable]
				[Parameter("CEFF4C37-EF58-4FC4-90BE-3E8049B7A8BB", Conditional = true)]
				public partial class Par_ActorSettings6OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// This class is declared partial and its constructor is private, so only code
					/// inside the class, across its partial declarations, can create it.
					/// </summary>
					private Par_ActorSettings6OnOff()
					{
					}

					#region CanCreate
					public static bool CanCreate()
					{
						// Group 6 follows the same pattern: a count of at least 6 and
						// ActorGroupType6 equal to 0. Example: with a count of 6 and type 0 this
						// returns true, and with a count of 5 it returns false without reading
						// ActorGroupType6.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[@"Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)
						{
							return true;
						}
						return false;
					}
					#endregion CanCreate
				}
				#endregion Matrix_LightScene+Col_LightScene21+Par_ActorSettings6OnOff
			}
			#endregion Matrix_LightScene+Col_LightScene21

			#endregion Category	Matrix_LightScene+Col_LightScene21

		}
		#endregion Matrix_LightScene

		#endregion Page
	}
	#endregion Application
}
#pragma warning restore 0169, 1591
