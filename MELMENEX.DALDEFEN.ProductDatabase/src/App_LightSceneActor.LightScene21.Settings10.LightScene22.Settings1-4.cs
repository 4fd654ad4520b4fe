/*
 * Defines optional parameters of a light-scene matrix. One column holds the display name of scene
 * 22. The other classes hold per-object actor presets, and the variant for an object depends on
 * the group type code chosen for that object. Each class pairs a static CanCreate, which reads the
 * shared ParameterValueList.GlobalList and ParameterValueList.List, with a static Create that
 * builds an instance through Initialize from fixed constants and a Guid. Create checks nothing, so
 * the caller must consult CanCreate first. Within one object number the variants test the same
 * group-type entry against distinct codes, so at most one of them is creatable at a time.
 */
using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
using MELMENEX.pp;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	#region Variables/Parameters

	public partial class App_LightSceneActor : Application
		{
		#region Matrix_LightScene

			public partial class Matrix_LightScene	: Parameter
			{
		#region Col_LightScene21

				public partial class  Col_LightScene21 :Parameter
				{
		#region Par_ActorSettings10Percent

					public partial class Par_ActorSettings10Percent : Parameter
					{
						/// <summary>
						/// Returns true only when at least 10 objects are configured globally and
						/// object 10 has group type code 1. For example, NumberOfObjects 12 with
						/// code 1 gives true, while code 2 gives false and the 0_255 variant
						/// applies instead.
						/// </summary>
						public static bool CanCreate()
						{
							// The && short-circuits, so when the global count is below 10 the
							// group-type entry for object 10 in List is never read.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 10) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1) )
							{
								return true;
							}
							return false;
						}



						/// <summary>
						/// Builds the instance without consulting CanCreate. The Initialize
						/// arguments are fixed and do not depend on the current list state.
						/// </summary>
						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10Percent Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10Percent Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10Percent();
							// The first argument 4049 and the ninth argument 10 are the same in
							// all four object-10 variants of this column. Only the value-type
							// name, here Var_ActorSettingsPercent, and the Guid tell them apart.
							Temp.Initialize(4049,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",10,0,true,new Guid("C8A62EAF-3094-4D12-A76A-A190524F245E"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings10_0_255

					/// <summary>
					/// Variant for object 10 when its group type code is 2. The Guid in the
					/// attribute is repeated as the last Initialize argument in Create.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("AE791EB4-26B6-4546-8EDA-C277080BCD32", Conditional = true)]
					public class Par_ActorSettings10_0_255 : Parameter
					{
						/// <summary>
						/// The private constructor means ordinary code can obtain an instance only
						/// through Create, which runs Initialize before returning it.
						/// </summary>
						private Par_ActorSettings10_0_255()
						{
						}
						public static bool CanCreate()
						{
							// Uses the same count threshold as the other object-10 variants; only
							// the compared code differs. Because codes 1, 2, 3 and 4 are distinct,
							// no two of these variants are true together.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 10) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_0_255 Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_0_255 Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_0_255();
							// Var_Float_0_255 is the value-type name for this variant. The first
							// argument 4049, the third argument 5 and the object number 10 match
							// the percent variant.
							Temp.Initialize(4049,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",10,0,true,new Guid("AE791EB4-26B6-4546-8EDA-C277080BCD32"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings10_Lichtszenenummer

					/// <summary>
					/// Object-10 variant for group type code 4. It comes before the code-3 variant,
					/// so the source order does not follow the codes.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("136FD737-16B0-47DA-BE31-031FAF5ECAA4", Conditional = true)]
					public class Par_ActorSettings10_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings10_Lichtszenenummer()
						{
						}
						public static bool CanCreate()
						{
							// With NumberOfObjects 10 and ActorGroupType10 equal to 4 this returns
							// true, and the percent, 0_255 and 2Byte variants of object 10 return
							// false.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 10) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_Lichtszenenummer Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_Lichtszenenummer Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_Lichtszenenummer();
							// Var_FloatValue_1_32 is the value-type name used by every code-4
							// variant in this file, for objects 1, 2, 3 and 10.
							Temp.Initialize(4049,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",10,0,true,new Guid("136FD737-16B0-47DA-BE31-031FAF5ECAA4"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings10_2Byte

					/// <summary>
					/// Object-10 variant for group type code 3, built with the value-type name
					/// Var_Float20_100.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("5323EB54-38F7-4DC1-B8BD-C1D19D9B7678", Conditional = true)]
					public class Par_ActorSettings10_2Byte : Parameter
					{
						private Par_ActorSettings10_2Byte()
						{
						}
						public static bool CanCreate()
						{
							// The comparison is >=, so a configuration of exactly 10 objects
							// already includes object 10.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 10) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_2Byte Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_2Byte Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene21.Par_ActorSettings10_2Byte();
							// Apart from the value-type name and the Guid, these arguments match
							// the other object-10 variants. Changing 4049 in only one of them
							// would give object 10 a different first argument depending on its
							// chosen type.
							Temp.Initialize(4049,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",10,0,true,new Guid("5323EB54-38F7-4DC1-B8BD-C1D19D9B7678"));

							return Temp;
						}

					}
		#endregion

				}
		#endregion

		#region Col_LightScene22

				[System.Serializable]
				[ParameterAttribute("AA554179-EF49-47BC-BCE0-812D93D20469", Conditional = true)]
				public partial class  Col_LightScene22 :Parameter
				{
					/// <summary>
					/// The private constructor keeps construction inside Create, which also assigns
					/// the default text.
					/// </summary>
					private Col_LightScene22()
					{
					}
					/// <summary>
					/// Depends on the global scene count alone and reads nothing from List. For
					/// example, 21 light scenes gives false, while 22 or more gives true.
					/// </summary>
					public static bool CanCreate()
					{
						// The >= means that configuring exactly 22 scenes is enough for this
						// column to exist.
						if (ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"]  >= 22)
						{
							return true;
						}
						return false;
					}



					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene22 Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22();
						// Unlike the actor presets, the column is initialized with first argument
						// 0, AddrAttribute.None, ParamType.String, third argument 118 and
						// value-type name Var_String40. Its ninth argument is the scene number 22
						// rather than an object number.
						Temp.Initialize(0,AddrAttribute.None,118,0x0,0x0,0x0,ParamType.String,
							ResourceFactory.RManager.GetString("Text_Szene22"),"Var_String40",22,0,true,new Guid("AA554179-EF49-47BC-BCE0-812D93D20469"));
						// The default string value is the same localized text used as the label,
						// so a newly created column shows its own caption as its value.
						Temp.StringValue = ResourceFactory.RManager.GetString("Text_Szene22");
						return Temp;
					}

		#region Par_ActorSettings1OnOff

					/// <summary>
					/// The presets nested in scene 22 start again at object 1. Their CanCreate
					/// checks only the object count and the group type, not the scene count that
					/// gates the enclosing column.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("5D46EE31-7113-45FF-92F2-0CF549B1E222", Conditional = true)]
					public class Par_ActorSettings1OnOff : Parameter
					{
						private Par_ActorSettings1OnOff()
						{
						}
						public static bool CanCreate()
						{
							// Code 0 selects the on/off variant. With NumberOfObjects 0 the &&
							// stops before the group-type entry for object 1 is read.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 1) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1OnOff Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1OnOff Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1OnOff();
							// 4204 is shared by every object-1 variant in this column and is the
							// lowest first argument in scene 22. Each further object adds 5,
							// giving 4209, 4214 and 4219, which equals the third argument 5.
							Temp.Initialize(4204,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",1,0,true,new Guid("5D46EE31-7113-45FF-92F2-0CF549B1E222"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings1Percent

					/// <summary>
					/// Object-1 variant for group type code 1, built with the value-type name
					/// Var_ActorSettingsPercent.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("BFB5C88F-9FCB-48B5-9B88-93BEB9A6A1C9", Conditional = true)]
					public class Par_ActorSettings1Percent : Parameter
					{
						private Par_ActorSettings1Percent()
						{
						}
						public static bool CanCreate()
						{
							// For example, NumberOfObjects 1 with ActorGroupType1 equal to 1 gives
							// true, and the on/off variant returns false for the same state.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 1) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1Percent Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1Percent Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1Percent();
							// Differs from the object-1 on/off variant only in the value-type name
							// and the Guid.
							Temp.Initialize(4204,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",1,0,true,new Guid("BFB5C88F-9FCB-48B5-9B88-93BEB9A6A1C9"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings1_0_255

					/// <summary>
					/// Object-1 variant for group type code 2.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("7A38859B-9AFA-4F53-B13B-D62E8CD12DC0", Conditional = true)]
					public class Par_ActorSettings1_0_255 : Parameter
					{
						private Par_ActorSettings1_0_255()
						{
						}
						public static bool CanCreate()
						{
							// The threshold of 1 means this variant is possible in any
							// configuration with at least one object.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 1) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_0_255 Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_0_255 Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_0_255();
							// The value-type name is Var_Float_0_255; the object number 1 stays in
							// the ninth position.
							Temp.Initialize(4204,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",1,0,true,new Guid("7A38859B-9AFA-4F53-B13B-D62E8CD12DC0"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings1_Lichtszenenummer

					/// <summary>
					/// Object-1 variant for group type code 4.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("E7412D02-00F6-44C8-8274-544BC6E9C993", Conditional = true)]
					public class Par_ActorSettings1_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings1_Lichtszenenummer()
						{
						}
						public static bool CanCreate()
						{
							// ActorGroupType1 equal to 4 selects this variant; any code outside 0
							// to 4 matches none of the object-1 variants.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 1) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_Lichtszenenummer Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_Lichtszenenummer Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_Lichtszenenummer();
							// The first argument 4204 is shared with the other object-1 variants,
							// so switching the group type keeps the same value.
							Temp.Initialize(4204,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",1,0,true,new Guid("E7412D02-00F6-44C8-8274-544BC6E9C993"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings1_2Byte

					/// <summary>
					/// Object-1 variant for group type code 3.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("9AE56372-5AE1-4ED8-86B7-A9735DD4FD56", Conditional = true)]
					public class Par_ActorSettings1_2Byte : Parameter
					{
						private Par_ActorSettings1_2Byte()
						{
						}
						public static bool CanCreate()
						{
							// The code-3 test is the last of the five object-1 checks in source
							// order, but the checks do not depend on each other's order.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 1) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_2Byte Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_2Byte Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings1_2Byte();
							// Var_Float20_100 names the value type of every code-3 variant in this
							// file.
							Temp.Initialize(4204,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",1,0,true,new Guid("9AE56372-5AE1-4ED8-86B7-A9735DD4FD56"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings2OnOff

					/// <summary>
					/// Object 2 has its own set of five variants. The threshold rises to 2, so a
					/// configuration with one object creates none of them.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("869DD9D7-00E0-4276-BECD-DCFD2556738D", Conditional = true)]
					public class Par_ActorSettings2OnOff : Parameter
					{
						private Par_ActorSettings2OnOff()
						{
						}
						public static bool CanCreate()
						{
							// For example, NumberOfObjects 2 with ActorGroupType2 equal to 0 gives
							// true, while code 1 moves the choice to Par_ActorSettings2Percent.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 2) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2OnOff Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2OnOff Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2OnOff();
							// 4209 is 4204 plus 5, and every object-2 variant pairs it with object
							// number 2.
							Temp.Initialize(4209,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",2,0,true,new Guid("869DD9D7-00E0-4276-BECD-DCFD2556738D"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings2Percent

					/// <summary>
					/// Object-2 variant for group type code 1.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("DCC4F887-B173-41BD-A36F-5B9617F43C9E", Conditional = true)]
					public class Par_ActorSettings2Percent : Parameter
					{
						private Par_ActorSettings2Percent()
						{
						}
						public static bool CanCreate()
						{
							// Reads the entry for object 2 only, so the group type chosen for
							// object 1 has no effect here.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 2) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2Percent Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2Percent Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2Percent();
							// Same arguments as the object-2 on/off variant apart from the
							// value-type name and the Guid.
							Temp.Initialize(4209,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",2,0,true,new Guid("DCC4F887-B173-41BD-A36F-5B9617F43C9E"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings2_0_255

					/// <summary>
					/// Object-2 variant for group type code 2.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("02202BB1-93CC-4696-BF37-F734F289CD1E", Conditional = true)]
					public class Par_ActorSettings2_0_255 : Parameter
					{
						private Par_ActorSettings2_0_255()
						{
						}
						public static bool CanCreate()
						{
							// With NumberOfObjects 5 and ActorGroupType2 equal to 2 this returns
							// true, while the object-2 on/off and percent variants return false.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 2) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 2) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_0_255 Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_0_255 Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_0_255();
							Temp.Initialize(4209,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",2,0,true,new Guid("02202BB1-93CC-4696-BF37-F734F289CD1E"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings2_Lichtszenenummer

					/// <summary>
					/// Object-2 variant for group type code 4.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("EA39FA14-8A2A-41FB-9507-AD9442B97DF6", Conditional = true)]
					public class Par_ActorSettings2_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings2_Lichtszenenummer()
						{
						}
						public static bool CanCreate()
						{
							// Needs both conditions: code 4 with NumberOfObjects 1 still returns
							// false, because the count test fails first.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 2) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 4) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_Lichtszenenummer Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_Lichtszenenummer Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_Lichtszenenummer();
							Temp.Initialize(4209,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",2,0,true,new Guid("EA39FA14-8A2A-41FB-9507-AD9442B97DF6"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings2_2Byte

					/// <summary>
					/// Object-2 variant for group type code 3.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("87AB2EB9-1883-4785-87BF-16226C026FF6", Conditional = true)]
					public class Par_ActorSettings2_2Byte : Parameter
					{
						private Par_ActorSettings2_2Byte()
						{
						}
						public static bool CanCreate()
						{
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 2) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 3) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_2Byte Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_2Byte Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings2_2Byte();
							// Like every preset in this file, it passes 0 as the tenth argument
							// and true as the eleventh.
							Temp.Initialize(4209,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",2,0,true,new Guid("87AB2EB9-1883-4785-87BF-16226C026FF6"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings3OnOff

					/// <summary>
					/// Object 3 starts a new set of variants with threshold 3.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("204E7DB6-F3DD-4E43-AC78-7D66651C7D88", Conditional = true)]
					public class Par_ActorSettings3OnOff : Parameter
					{
						private Par_ActorSettings3OnOff()
						{
						}
						public static bool CanCreate()
						{
							// With NumberOfObjects 2, every object-3 variant returns false
							// whatever ActorGroupType3 holds, because that entry is never read.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 3) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3OnOff Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3OnOff Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3OnOff();
							// 4214 equals 4204 + 2 × 5 for the third object in this column.
							Temp.Initialize(4214,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",3,0,true,new Guid("204E7DB6-F3DD-4E43-AC78-7D66651C7D88"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings3Percent

					/// <summary>
					/// Object-3 variant for group type code 1.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("5D2F2A6A-6933-4093-94A6-D643FE7947F5", Conditional = true)]
					public class Par_ActorSettings3Percent : Parameter
					{
						private Par_ActorSettings3Percent()
						{
						}
						public static bool CanCreate()
						{
							// For example, NumberOfObjects 3 with ActorGroupType3 equal to 1 gives
							// true.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 3) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3Percent Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3Percent Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3Percent();
							Temp.Initialize(4214,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",3,0,true,new Guid("5D2F2A6A-6933-4093-94A6-D643FE7947F5"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings3_0_255

					/// <summary>
					/// Object-3 variant for group type code 2.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("BB74E252-C762-4362-8AFD-5A0E17691FB3", Conditional = true)]
					public class Par_ActorSettings3_0_255 : Parameter
					{
						private Par_ActorSettings3_0_255()
						{
						}
						public static bool CanCreate()
						{
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 3) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_0_255 Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_0_255 Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_0_255();
							// Uses the value-type name Var_Float_0_255 with object number 3.
							Temp.Initialize(4214,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",3,0,true,new Guid("BB74E252-C762-4362-8AFD-5A0E17691FB3"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings3_Lichtszenenummer

					/// <summary>
					/// Object-3 variant for group type code 4.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("F91FB8F0-4CBA-45FA-875F-CD17C87ECFC3", Conditional = true)]
					public class Par_ActorSettings3_Lichtszenenummer : Parameter
					{
						private Par_ActorSettings3_Lichtszenenummer()
						{
						}
						public static bool CanCreate()
						{
							// Code 4 for object 3 together with at least three objects is the only
							// state that creates this variant.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 3) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_Lichtszenenummer Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_Lichtszenenummer Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_Lichtszenenummer();
							Temp.Initialize(4214,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",3,0,true,new Guid("F91FB8F0-4CBA-45FA-875F-CD17C87ECFC3"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings3_2Byte

					/// <summary>
					/// Object-3 variant for group type code 3.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("7D7FA9A4-80D1-4AAA-9BA8-B0370487E3CD", Conditional = true)]
					public class Par_ActorSettings3_2Byte : Parameter
					{
						private Par_ActorSettings3_2Byte()
						{
						}
						public static bool CanCreate()
						{
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 3) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_2Byte Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_2Byte Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings3_2Byte();
							// The first argument 4214 is shared by all object-3 variants, so the
							// selected type changes only the value-type name and the Guid.
							Temp.Initialize(4214,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",3,0,true,new Guid("7D7FA9A4-80D1-4AAA-9BA8-B0370487E3CD"));

							return Temp;
						}

					}
		#endregion

		#region Par_ActorSettings4OnOff

					/// <summary>
					/// On/off variant for object 4, with threshold 4.
					/// </summary>
					[System.Serializable]
					[ParameterAttribute("EEF6ADFB-3773-4B85-8974-23695DDE38AF", Conditional = true)]
					public class Par_ActorSettings4OnOff : Parameter
					{
						private Par_ActorSettings4OnOff()
						{
						}
						public static bool CanCreate()
						{
							// For example, NumberOfObjects 4 with ActorGroupType4 equal to 0 gives
							// true; with only 3 objects the result is false before ActorGroupType4
							// is read.
							if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]  >= 4) &&
								(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0) )
							{
								return true;
							}
							return false;
						}



						public static App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings4OnOff Create()
						{
							App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings4OnOff Temp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene22.Par_ActorSettings4OnOff();
							// 4219 equals 4204 + 3 × 5, continuing the step of 5 per object.
							Temp.Initialize(4219,AddrAttribute.LinearMemory,5,0xFFFFFFFFFF,0x0,0xFFFFFFFFFF,ParamType.NoDataType,
								ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",4,0,true,new Guid("EEF6ADFB-3773-4B85-8974-23695DDE38AF"));

							return Temp;
						}

					}
		#endregion

				}
		#endregion

			}
		#endregion

		}
		#endregion

}
