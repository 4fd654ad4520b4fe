/*
 * Declares conditional parameter types for two columns of a light-scene matrix: the actor settings
 * for actors 8 to 10 under Col_LightScene22, and the Col_LightScene23 column itself with its actor
 * settings for actors 1 and 2. Most nested types pair a static CanCreate predicate with a static
 * Create factory. CanCreate reads current values from the shared ParameterValueList.GlobalList and
 * ParameterValueList.List using '+'-joined path keys. Create builds an instance through a private
 * constructor and calls the base Initialize with fixed arguments. Create never calls CanCreate, so
 * the caller has to check the gate before creating an instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
	{
		#region Parameter

		
		#region Matrix_LightScene
		public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
		{
			

			#region Col_LightScene22
			public partial class Col_LightScene22 : MELMENEX.pp.ProductData.Parameter
			{
				
				#region Par_ActorSettings8Percent
				public partial class Par_ActorSettings8Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Builds the percent variant for actor 8 and returns a new instance on each
					/// call. Its Initialize arguments match the other actor-8 types here except for
					/// the type name and the Guid.
					/// </summary>
					new public static Par_ActorSettings8Percent Create()
					{
						Par_ActorSettings8Percent par = new Par_ActorSettings8Percent();
						// 4239 is shared by every actor-8 type in this column. Actor 9 uses 4244
						// and actor 10 uses 4249, so this first argument rises by 5 for each actor
						// index within the column.
						par.Initialize(4239, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new System.Guid("FFF20758-CE3E-4557-B942-153487C4EFEC"));
						
						return par;
					}
				}
				#endregion


				#region Par_ActorSettings8_0_255
				/// <summary>
				/// The GUID string in this attribute is the same value passed to Initialize in
				/// Create below. Editing one without the other makes the two differ.
				/// </summary>
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("EDDDA99E-5CBC-4459-B006-DF9A3646E793", Conditional = true)]
				public class Par_ActorSettings8_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// With a private constructor, outside code gets instances only through Create,
					/// which runs Initialize before returning them.
					/// </summary>
					private Par_ActorSettings8_0_255()
					{
					}

					/// <summary>
					/// The static new hides the base Parameter.CanCreate rather than overriding it.
					/// A call therefore binds at compile time to the type written in the call, and
					/// a call made through Parameter runs the base version instead.
					/// </summary>
					static new public bool CanCreate()
					{
						// Both tests must pass: the global Par_NumberOfObjects must be at least 8,
						// and the actor-8 group type must be 2. Because && short-circuits, the
						// List lookup runs only after the count test passes. For example, a count
						// of 7 returns false without reading ActorGroupType8, while a count of 12
						// with type 2 returns true.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
							return true;
						return false;
					}

					/// <summary>
					/// This also hides the base Create. It allocates a new object on every call and
					/// caches nothing.
					/// </summary>
					new public static Par_ActorSettings8_0_255 Create()
					{
						Par_ActorSettings8_0_255 par = new Par_ActorSettings8_0_255();
						// Only the type name Var_Float_0_255 and the Guid set this apart from the
						// other actor-8 variants, which is what ties it to group-type code 2.
						par.Initialize(4239, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new System.Guid("EDDDA99E-5CBC-4459-B006-DF9A3646E793"));


						return par;
					}
				}
				#endregion

				#region Par_ActorSettings8_Lichtszenenummer
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("6566440F-7AA2-4660-8C33-34C837D0BB0D", Conditional = true)]
				public class Par_ActorSettings8_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings8_Lichtszenenummer()
					{
					}

					static new public bool CanCreate()
					{
						// This gate accepts group-type code 4 for actor 8. Codes 2, 3 and 4 each
						// select a different actor-8 type here, so for any single stored value at
						// most one of these three gates returns true.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
							return true;
						return false;
					}

					new public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						Par_ActorSettings8_Lichtszenenummer par = new Par_ActorSettings8_Lichtszenenummer();
						// Code 4 pairs with the type name Var_FloatValue_1_32, with all other
						// arguments the same as its actor-8 siblings.
						par.Initialize(4239, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new System.Guid("6566440F-7AA2-4660-8C33-34C837D0BB0D"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings8_2Byte
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("60DA5453-A830-452D-A558-346F040ABD1C", Conditional = true)]
				public class Par_ActorSettings8_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings8_2Byte()
					{
					}

					static new public bool CanCreate()
					{
						// Code 3 selects this actor-8 variant. The count test is the same as for
						// the other actor-8 types, so all of them open or close together on the
						// object count.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
							return true;
						return false;
					}

					new public static Par_ActorSettings8_2Byte Create()
					{
						Par_ActorSettings8_2Byte par = new Par_ActorSettings8_2Byte();
						// Code 3 pairs with the type name Var_Float20_100.
						par.Initialize(4239, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new System.Guid("60DA5453-A830-452D-A558-346F040ABD1C"));

						return par;
					}
				}
				#endregion
				#region Par_ActorSettings9OnOff
				/// <summary>
				/// The actor-9 types start here. They mirror the actor-8 set, but the threshold
				/// rises to 9, the list key changes to Par_ActorGroupType9, and the first
				/// Initialize argument moves to 4244. For actors 9 and 10 the codes map the same
				/// way: 0 on/off, 1 percent, 2 Var_Float_0_255, 3 Var_Float20_100, 4
				/// Var_FloatValue_1_32.
				/// </summary>
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("4725D3C9-DB56-4667-8EFE-6A064D7673CB", Conditional = true)]
				public class Par_ActorSettings9OnOff : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings9OnOff()
					{
					}

					static new public bool CanCreate()
					{
						// Code 0 selects the on/off variant. For example, with a count of 9 and
						// ActorGroupType9 equal to 0 this returns true. With the same count and
						// ActorGroupType9 equal to 1 it returns false, and
						// Par_ActorSettings9Percent opens instead.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
							return true;
						return false;
					}

					new public static Par_ActorSettings9OnOff Create()
					{
						Par_ActorSettings9OnOff par = new Par_ActorSettings9OnOff();
						// 4244 is 4239 plus 5, one step past actor 8.
						par.Initialize(4244, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new System.Guid("4725D3C9-DB56-4667-8EFE-6A064D7673CB"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings9Percent
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("6B86285F-A558-41AB-8EBB-64287296148F", Conditional = true)]
				public class Par_ActorSettings9Percent : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings9Percent()
					{
					}

					static new public bool CanCreate()
					{
						// Code 1 for actor 9. Its count test matches the on/off gate above, so the
						// two can differ only in the group-type comparison.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
							return true;
						return false;
					}

					new public static Par_ActorSettings9Percent Create()
					{
						Par_ActorSettings9Percent par = new Par_ActorSettings9Percent();
						par.Initialize(4244, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new System.Guid("6B86285F-A558-41AB-8EBB-64287296148F"));

						return par;
					}
				}

				#endregion

				#region Par_ActorSettings9_0_255
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("94BA4479-3CFA-400A-ABFE-495F65532397", Conditional = true)]
				public class Par_ActorSettings9_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings9_0_255()
					{
					}

					static new public bool CanCreate()
					{
						// Example trace: a count of 9 with ActorGroupType9 equal to 2 gives true,
						// since 9 >= 9 and 2 == 2. With that same count, every actor-10 gate in
						// this file returns false, because 9 >= 10 fails before ActorGroupType10
						// is read.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
							return true;
						return false;
					}

					new public static Par_ActorSettings9_0_255 Create()
					{
						Par_ActorSettings9_0_255 par = new Par_ActorSettings9_0_255();
						par.Initialize(4244, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new System.Guid("94BA4479-3CFA-400A-ABFE-495F65532397"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings9_Lichtszenenummer
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("C71D408F-73E2-4976-9FBA-18D2A5C163F7", Conditional = true)]
				public class Par_ActorSettings9_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings9_Lichtszenenummer()
					{
					}

					static new public bool CanCreate()
					{
						// Code 4 for actor 9. A value outside 0 to 4 matches none of the five
						// actor-9 gates, so no actor-9 setting is created.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
							return true;
						return false;
					}

					new public static Par_ActorSettings9_Lichtszenenummer Create()
					{
						Par_ActorSettings9_Lichtszenenummer par = new Par_ActorSettings9_Lichtszenenummer();
						par.Initialize(4244, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new System.Guid("C71D408F-73E2-4976-9FBA-18D2A5C163F7"));

						return par;
					}
				}
				#endregion


				#region Par_ActorSettings9_2Byte
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("AAA66093-84E9-4C05-B1E1-641669C3F3D2", Conditional = true)]
				public class Par_ActorSettings9_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings9_2Byte()
					{
					}

					static new public bool CanCreate()
					{
						// Code 3 for actor 9.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
							return true;
						return false;
					}

					new public static Par_ActorSettings9_2Byte Create()
					{
						Par_ActorSettings9_2Byte par = new Par_ActorSettings9_2Byte();
						par.Initialize(4244, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new System.Guid("AAA66093-84E9-4C05-B1E1-641669C3F3D2"));

						return par;
					}
				}
				#endregion


				#region Par_ActorSettings10OnOff
				/// <summary>
				/// The actor-10 types begin here. The threshold is 10, the key is
				/// Par_ActorGroupType10, and the first Initialize argument is 4249.
				/// </summary>
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("FB8CF8A1-8E19-4D21-8EB5-812EFAC4C88D", Conditional = true)]
				public class Par_ActorSettings10OnOff : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings10OnOff()
					{
					}

					static new public bool CanCreate()
					{
						// With a count of exactly 10, actors 8, 9 and 10 all pass their count
						// tests. Each actor is then decided only by its own group-type value.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
							return true;
						return false;
					}
	
					new public static Par_ActorSettings10OnOff Create()
					{
						Par_ActorSettings10OnOff par = new Par_ActorSettings10OnOff();
						// 4249 continues the step of 5 from actor 9's 4244.
						par.Initialize(4249, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new System.Guid("FB8CF8A1-8E19-4D21-8EB5-812EFAC4C88D"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings10Percent
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("D492E00C-A47F-4BCB-BBD6-90B5E58A84DA", Conditional = true)]
				public class Par_ActorSettings10Percent : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings10Percent()
					{
					}

					static new public bool CanCreate()
					{
						// Code 1 selects the percent variant for actor 10.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
							return true;
						return false;
					}

					new public static Par_ActorSettings10Percent Create()
					{
						Par_ActorSettings10Percent par = new Par_ActorSettings10Percent();
						par.Initialize(4249, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new System.Guid("D492E00C-A47F-4BCB-BBD6-90B5E58A84DA"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings10_0_255
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("678B2FD9-40EC-41E5-88C2-314297B5BFAD", Conditional = true)]
				public class Par_ActorSettings10_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings10_0_255()
					{
					}

					static new public bool CanCreate()
					{
						// Code 2 for actor 10.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
							return true;
						return false;
					}

					new public static Par_ActorSettings10_0_255 Create()
					{
						Par_ActorSettings10_0_255 par = new Par_ActorSettings10_0_255();
						par.Initialize(4249, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new System.Guid("678B2FD9-40EC-41E5-88C2-314297B5BFAD"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings10_Lichtszenenummer
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("F578857B-3109-4196-97D1-E2117BA9FE15", Conditional = true)]
				public class Par_ActorSettings10_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings10_Lichtszenenummer()
					{
					}

					static new public bool CanCreate()
					{
						// Code 4 for actor 10.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
							return true;
						return false;
					}

					new public static Par_ActorSettings10_Lichtszenenummer Create()
					{
						Par_ActorSettings10_Lichtszenenummer par = new Par_ActorSettings10_Lichtszenenummer();
						par.Initialize(4249, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new System.Guid("F578857B-3109-4196-97D1-E2117BA9FE15"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings10_2Byte
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("B4F47A59-6BB6-4237-A388-CF2662034EA3", Conditional = true)]
				public class Par_ActorSettings10_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings10_2Byte()
					{
					}

					static new public bool CanCreate()
					{
						// Code 3 for actor 10. It is the last actor setting in the scene-22 column
						// in this file.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
							return true;
						return false;
					}

					new public static Par_ActorSettings10_2Byte Create()
					{
						Par_ActorSettings10_2Byte par = new Par_ActorSettings10_2Byte();
						par.Initialize(4249, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new System.Guid("B4F47A59-6BB6-4237-A388-CF2662034EA3"));

						return par;
					}
				}
				#endregion
			}
			#endregion

			#region Col_LightScene23
			[System.Serializable]
			[MELMENEX.pp.ProductData.ParameterAttribute("DBB2E9CC-85A9-437C-A8B4-0BF0CBFDB700", Conditional = true)]
			public partial class Col_LightScene23 : MELMENEX.pp.ProductData.Parameter
			{
				/// <summary>
				/// The constructor is private, as for the actor-setting types, so the scene column
				/// is built only through Create.
				/// </summary>
				private Col_LightScene23()
				{
				}

				/// <summary>
				/// This gate reads only the global light-scene count and no actor values. That
				/// makes it unlike the nested actor-setting gates.
				/// </summary>
				static new public bool CanCreate()
				{
					// The threshold is 23. For example, 22 scenes give false and 23 or more give
					// true.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 23)
						return true;
					return false;
				}

				/// <summary>
				/// This factory differs from the actor-setting factories. It uses AppInfoAddr,
				/// ParamType.Std and the type name Var_String40, and it passes 23 where those
				/// factories pass their actor number.
				/// </summary>
				new public static Col_LightScene23 Create()
				{
					Col_LightScene23 par = new Col_LightScene23();
					// The localized Text_Szene23 string is fetched here as the caption argument
					// and fetched again on the next line.
					par.Initialize(0, AddrAttribute.AppInfoAddr, 118, 0UL, 0, 0L, ParamType.Std, ResourceFactory.RManager.GetString("Text_Szene23"), "Var_String40", 23, 0, true, new System.Guid("DBB2E9CC-85A9-437C-A8B4-0BF0CBFDB700"));
					// After Initialize, StringValue is set to the same localized text as the
					// caption, so a newly created column has its own label as its value.
					par.StringValue = ResourceFactory.RManager.GetString("Text_Szene23");

					

					return par;
				}
				#region Par_ActorSettings1OnOff
				/// <summary>
				/// The actor settings nested under scene 23 start again at actor 1. Their gates
				/// read the same Matrix_LightScene+Col_ActorType keys as scene 22, so a single
				/// actor group type decides the variant in both scene columns here.
				/// </summary>
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("B49C5424-5A58-4F16-8FD3-2BAB95A3DF32", Conditional = true)]
				public class Par_ActorSettings1OnOff : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings1OnOff()
					{
					}

					static new public bool CanCreate()
					{
						// The threshold is 1, so any global count of 1 or more passes. A count of
						// 0 leaves every actor-1 variant uncreated, whatever the group type is.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
							return true;
						return false;
					}

					new public static Par_ActorSettings1OnOff Create()
					{
						Par_ActorSettings1OnOff par = new Par_ActorSettings1OnOff();
						// Actor 1 in scene 23 uses 4404, and actor 2 uses 4409, the same step of 5
						// as in scene 22.
						par.Initialize(4404, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new System.Guid("B49C5424-5A58-4F16-8FD3-2BAB95A3DF32"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings1Percent
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("20C24AEB-E0F5-434F-B9C8-CB1AD1561E65", Conditional = true)]
				public class Par_ActorSettings1Percent : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings1Percent()
					{
					}

					static new public bool CanCreate()
					{
						// Code 1 for actor 1, checked against the same count test as the on/off
						// gate.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1)
							return true;
						return false;
					}

					new public static Par_ActorSettings1Percent Create()
					{
						Par_ActorSettings1Percent par = new Par_ActorSettings1Percent();
						par.Initialize(4404, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new System.Guid("20C24AEB-E0F5-434F-B9C8-CB1AD1561E65"));

						return par;
					}
				}

				#endregion

				#region Par_ActorSettings1_0_255
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("6B5B923C-75B2-41E6-9FC8-0DE3EE524E10", Conditional = true)]
				public class Par_ActorSettings1_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings1_0_255()
					{
					}

					static new public bool CanCreate()
					{
						// Code 2 for actor 1. For example, a count of 3 with ActorGroupType1 equal
						// to 2 makes this gate true, and the other four actor-1 gates return
						// false.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2)
							return true;
						return false;
					}

					new public static Par_ActorSettings1_0_255 Create()
					{
						Par_ActorSettings1_0_255 par = new Par_ActorSettings1_0_255();
						par.Initialize(4404, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new System.Guid("6B5B923C-75B2-41E6-9FC8-0DE3EE524E10"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings1_Lichtszenenummer
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("7074C8A9-4341-4401-9098-D59EA42A8CAD", Conditional = true)]
				public class Par_ActorSettings1_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings1_Lichtszenenummer()
					{
					}

					static new public bool CanCreate()
					{
						// Code 4 for actor 1.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4)
							return true;
						return false;
					}

					new public static Par_ActorSettings1_Lichtszenenummer Create()
					{
						Par_ActorSettings1_Lichtszenenummer par = new Par_ActorSettings1_Lichtszenenummer();
						// Code 4 pairs with Var_FloatValue_1_32 in this column too, so each code
						// selects the same type name in both scenes.
						par.Initialize(4404, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new System.Guid("7074C8A9-4341-4401-9098-D59EA42A8CAD"));

						return par;
					}
				}
				#endregion


				#region Par_ActorSettings1_2Byte
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("4D7C7B62-521E-409D-B0C4-225192491901", Conditional = true)]
				public class Par_ActorSettings1_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings1_2Byte()
					{
					}

					static new public bool CanCreate()
					{
						// Code 3 for actor 1.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3)
							return true;
						return false;
					}

					new public static Par_ActorSettings1_2Byte Create()
					{
						Par_ActorSettings1_2Byte par = new Par_ActorSettings1_2Byte();
						par.Initialize(4404, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new System.Guid("4D7C7B62-521E-409D-B0C4-225192491901"));

						return par;
					}
				}
				#endregion
				#region Par_ActorSettings2OnOff
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("534950EF-3471-4254-9A67-374BA0873BD2", Conditional = true)]
				public class Par_ActorSettings2OnOff : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings2OnOff()
					{
					}

					static new public bool CanCreate()
					{
						// Actor 2 needs a count of at least 2. A count of 1 passes every actor-1
						// gate's count test but fails this one, without reading ActorGroupType2.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0)
							return true;
						return false;
					}

					new public static Par_ActorSettings2OnOff Create()
					{
						Par_ActorSettings2OnOff par = new Par_ActorSettings2OnOff();
						// 4409 is 4404 plus 5, keeping the step of 5 per actor.
						par.Initialize(4409, AddrAttribute.AdditionalInformationAddr, 5, 1099511627775UL, 0, 1099511627775L, ParamType.Text, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new System.Guid("534950EF-3471-4254-9A67-374BA0873BD2"));

						return par;
					}
				}
				#endregion

				#region Par_ActorSettings2Percent
				[System.Serializable]
				[MELMENEX.pp.ProductData.ParameterAttribute("D8BE65C7-4276-4369-8A80-96AFCF67E8AB", Conditional = true)]
				public partial class Par_ActorSettings2Percent : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// The constructor is private, so instances of this percent variant can be
					/// created only from code inside the class itself.
					/// </summary>
					private Par_ActorSettings2Percent()
					{
					}
				}
				#endregion

			}
			#endregion
		}
		#endregion
		#endregion
	}
}
