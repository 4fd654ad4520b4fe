/*
 * Defines the actor settings parameters for actor groups 3 to 7 inside the Col_LightScene12 column
 * of Matrix_LightScene, one nested class per group and type value, each with a static CanCreate
 * gate and, for most, a static Create factory. CanCreate reads two shared lookups: the global
 * object count under Page_General+Par_NumberOfObjects, which must reach the group number, and that
 * group's Par_ActorGroupTypeN entry in ParameterValueList.List, whose value picks the variant (0
 * OnOff, 1 Percent, 2 _0_255, 3 _2Byte, 4 _Lichtszenenummer). Create builds the instance through
 * the private constructor and fills it with one Initialize call.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Definition of Application "LightSceneActor"
	/// </summary>
	public partial class App_LightSceneActor : Application
	{
		/// <summary>
		/// Definition of Parameter "Matrix_LightScene"
		/// </summary>
		public partial class Matrix_LightScene : Parameter
		{
			/// <summary>
			/// Definition of Column "Col_LightScene12"
			/// </summary>
			public partial class Col_LightScene12 : Parameter
			{
				/// <summary>
				/// Definition of Parameter "Par_ActorSettings3Percent"
				/// </summary>
				[ParameterAttribute("0159D654-A7D9-4CC1-824D-715A31982868", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings3Percent : Parameter
				{
					/// <summary>
					/// The private constructor means only code inside this class, such as Create
					/// below, can make an instance, so every Par_ActorSettings3Percent object goes
					/// through the Initialize call there.
					/// </summary>
					private Par_ActorSettings3Percent() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Both tests must pass: the global object count must be at least 3, and
						// actor group type 3 must equal 1. Because && short-circuits, a count of 2
						// returns false without reading the Par_ActorGroupType3 entry at all. The
						// count comes from GlobalList and the type from List, so the two values
						// are looked up in different collections.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
							&& (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 1))
						{
							// Reached only when both tests hold, for example a count of 5 and a
							// group type 3 value of 1.
							return true;
						}
						return false;
					}

					/// <summary>
					/// Create does not consult CanCreate, so it builds and returns a parameter
					/// whatever the current values are; a caller that wants the condition honoured
					/// has to test CanCreate first.
					/// </summary>
					public static Par_ActorSettings3Percent Create()
					{
						Par_ActorSettings3Percent createdParameter = new Par_ActorSettings3Percent();
						// The first argument, 2214, is shared by all group-3 variants here, and
						// only one of them can pass CanCreate for a given type value, since each
						// tests a different value. The GUID passed last is the same text as in the
						// class's ParameterAttribute, so editing one without the other leaves the
						// attribute and the created instance with different identifiers. The 3
						// after the variable type name equals the object count threshold in
						// CanCreate. The text resource is fetched from ResourceFactory.RManager on
						// every Create call.
						createdParameter.Initialize(2214, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("0159D654-A7D9-4CC1-824D-715A31982868"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings3_0_255"
				/// </summary>
				[ParameterAttribute("33990DB6-63B5-442E-BB80-840AF64A7E7F", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings3_0_255 : Parameter
				{
					private Par_ActorSettings3_0_255() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Same object count gate as the Percent variant, but group type 3 must be
						// 2. Example: a count of 3 and a type of 2 give true here, while
						// Par_ActorSettings3Percent returns false because it needs 1.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
						    &&	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 2))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings3_0_255 Create()
					{
						Par_ActorSettings3_0_255 createdParameter = new Par_ActorSettings3_0_255();
						// Differs from the group-3 Percent call only in the variable type name
						// Var_Float_0_255 and the GUID; 2214, the group number 3 and the resource
						// key Text_AktorVoreinstellung stay the same.
						createdParameter.Initialize(2214, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("33990DB6-63B5-442E-BB80-840AF64A7E7F"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings3_Lichtszenenummer"
				/// </summary>
				[ParameterAttribute("6F93AC48-DB5D-4A49-A629-B7A018FE022C", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings3_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings3_Lichtszenenummer() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Chosen when group type 3 is 4. With a count of 10 and a type of 4, this
						// is the only group-3 variant in this file whose CanCreate returns true.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
						    &&	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 4))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings3_Lichtszenenummer Create()
					{
						Par_ActorSettings3_Lichtszenenummer createdParameter = new Par_ActorSettings3_Lichtszenenummer();
						// Var_FloatValue_1_32 and the GUID are the only arguments that set this
						// call apart from the other group-3 calls.
						createdParameter.Initialize(2214, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("6F93AC48-DB5D-4A49-A629-B7A018FE022C"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings3_2Byte"
				/// </summary>
				[ParameterAttribute("0C7223A3-CD53-4F47-B46B-1C46C184A460", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings3_2Byte : Parameter
				{
					private Par_ActorSettings3_2Byte() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Group type 3 selects this variant; the value codes do not follow file
						// order, since 4 is tested by the class above and 3 here.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3)
						    &&	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings3_2Byte Create()
					{
						Par_ActorSettings3_2Byte createdParameter = new Par_ActorSettings3_2Byte();
						// The variable type name handed to Initialize for this _2Byte variant is
						// Var_Float20_100; only this string, not the class name, reaches
						// Initialize.
						createdParameter.Initialize(2214, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("0C7223A3-CD53-4F47-B46B-1C46C184A460"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings4OnOff"
				/// </summary>
				[ParameterAttribute("C3F7D129-1191-42C4-9FAA-B6A42A49274E", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings4OnOff : Parameter
				{
					private Par_ActorSettings4OnOff() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Group 4 starts here: the threshold rises to 4 and the type is read from
						// Par_ActorGroupType4, with 0 selecting this OnOff variant. A count of 3
						// fails the first test, so no group-4 variant can be created and the
						// group-4 type entry is never read.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						    &&	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings4OnOff Create()
					{
						Par_ActorSettings4OnOff createdParameter = new Par_ActorSettings4OnOff();
						// The first argument is 2219, five more than the group-3 value 2214, and 4
						// replaces 3 as the group number; Var_ActorSettingsOnOff marks the type-0
						// variant.
						createdParameter.Initialize(2219, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("C3F7D129-1191-42C4-9FAA-B6A42A49274E"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings4Percent"
				/// </summary>
				[ParameterAttribute("475E05CC-C603-4B06-9820-493F446E752F", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings4Percent : Parameter
				{
					private Par_ActorSettings4Percent() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 1 for group 4. Example: a count of 4 with a type of 1 gives true; a
						// count of 4 with a type of 0 gives false here but true for
						// Par_ActorSettings4OnOff.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						    &&	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings4Percent Create()
					{
						Par_ActorSettings4Percent createdParameter = new Par_ActorSettings4Percent();
						// Same layout as the group-3 Percent call, with 2219 and 4 in place of
						// 2214 and 3; those two numbers and the CanCreate threshold change
						// together from group to group in this file.
						createdParameter.Initialize(2219, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("475E05CC-C603-4B06-9820-493F446E752F"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings4_0_255"
				/// </summary>
				[ParameterAttribute("66630F76-FF99-4B3D-9479-CDB1EF1224E7", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings4_0_255 : Parameter
				{
					private Par_ActorSettings4_0_255() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 2 for group 4. The five group-4 classes test the distinct values 0
						// to 4, so at most one group-4 variant can pass CanCreate for any single
						// value of Par_ActorGroupType4.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						    &&	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings4_0_255 Create()
					{
						Par_ActorSettings4_0_255 createdParameter = new Par_ActorSettings4_0_255();
						// Uses Var_Float_0_255 with 2219 and 4; apart from the GUID it matches the
						// group-3 _0_255 call shifted by one group.
						createdParameter.Initialize(2219, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("66630F76-FF99-4B3D-9479-CDB1EF1224E7"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings4_Lichtszenenummer"
				/// </summary>
				[ParameterAttribute("34239440-6469-4030-B319-BE05C8CD4E6D", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings4_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings4_Lichtszenenummer() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 4 for group 4. A value outside 0 to 4, such as 5, makes every
						// group-4 CanCreate in this file return false, so no group-4 settings
						// parameter passes the gate.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings4_Lichtszenenummer Create()
					{
						Par_ActorSettings4_Lichtszenenummer createdParameter = new Par_ActorSettings4_Lichtszenenummer();
						// Var_FloatValue_1_32 again marks the type-4 variant, now with 2219 and
						// group number 4.
						createdParameter.Initialize(2219, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("34239440-6469-4030-B319-BE05C8CD4E6D"));
						return createdParameter;
					}
				}



				/// <summary>
				/// Definition of Parameter "Par_ActorSettings4_2Byte"
				/// </summary>
				[ParameterAttribute("358C60C6-47AC-4989-875D-0804C6354B00", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings4_2Byte : Parameter
				{
					private Par_ActorSettings4_2Byte() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 3 for group 4. Declaration order has no effect on which variant
						// passes, since each test is a plain equality check on the same entry.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings4_2Byte Create()
					{
						Par_ActorSettings4_2Byte createdParameter = new Par_ActorSettings4_2Byte();
						// As in group 3, the _2Byte variant passes Var_Float20_100, here with 2219
						// and 4.
						createdParameter.Initialize(2219, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("358C60C6-47AC-4989-875D-0804C6354B00"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings5OnOff"
				/// </summary>
				[ParameterAttribute("825630B7-C710-4EE6-AEFF-AC31331912EF", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5OnOff : Parameter
				{
					private Par_ActorSettings5OnOff() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Group 5 needs at least 5 objects and reads Par_ActorGroupType5, with 0
						// selecting OnOff. Example: a count of 4 fails here even when the type is
						// 0, while a count of 5 with a type of 0 gives true.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings5OnOff Create()
					{
						Par_ActorSettings5OnOff createdParameter = new Par_ActorSettings5OnOff();
						// 2224 continues the step of 5 (2214, 2219, 2224); the group number 5
						// matches the threshold in CanCreate.
						createdParameter.Initialize(2224, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new Guid("825630B7-C710-4EE6-AEFF-AC31331912EF"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings5Percent"
				/// </summary>
				[ParameterAttribute("67C1CB80-FD57-4614-A06E-92F58E662F44", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5Percent : Parameter
				{
					private Par_ActorSettings5Percent() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 1 for group 5; any count of 5 or more passes the first test, so a
						// count of 7 with a type of 1 also gives true.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings5Percent Create()
					{
						Par_ActorSettings5Percent createdParameter = new Par_ActorSettings5Percent();
						// Group-5 Percent call: Var_ActorSettingsPercent with 2224 and 5.
						createdParameter.Initialize(2224, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new Guid("67C1CB80-FD57-4614-A06E-92F58E662F44"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings5_0_255"
				/// </summary>
				[ParameterAttribute("B644295C-4870-4BCE-BE95-17FCFDAB15B7", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5_0_255 : Parameter
				{
					private Par_ActorSettings5_0_255() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 2 for group 5. Each group reads only its own Par_ActorGroupTypeN
						// key, so the group-4 value has no effect on this result.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings5_0_255 Create()
					{
						Par_ActorSettings5_0_255 createdParameter = new Par_ActorSettings5_0_255();
						// Group-5 _0_255 call: Var_Float_0_255 with 2224 and 5.
						createdParameter.Initialize(2224, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new Guid("B644295C-4870-4BCE-BE95-17FCFDAB15B7"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings5_Lichtszenenummer"
				/// </summary>
				[ParameterAttribute("D1085141-3A1E-4D97-997B-52E2EC9E644F", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings5_Lichtszenenummer() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 4 for group 5 selects the _Lichtszenenummer variant.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings5_Lichtszenenummer Create()
					{
						Par_ActorSettings5_Lichtszenenummer createdParameter = new Par_ActorSettings5_Lichtszenenummer();
						// Group-5 _Lichtszenenummer call: Var_FloatValue_1_32 with 2224 and 5.
						createdParameter.Initialize(2224, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new Guid("D1085141-3A1E-4D97-997B-52E2EC9E644F"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings5_2Byte"
				/// </summary>
				[ParameterAttribute("B7BEE1E0-3986-4EF1-AB0F-5B52EA104927", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					private Par_ActorSettings5_2Byte() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 3 for group 5 selects the _2Byte variant; with a count below 5 the
						// && stops before the List lookup.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings5_2Byte Create()
					{
						Par_ActorSettings5_2Byte createdParameter = new Par_ActorSettings5_2Byte();
						// Group-5 _2Byte call: Var_Float20_100 with 2224 and 5.
						createdParameter.Initialize(2224, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new Guid("B7BEE1E0-3986-4EF1-AB0F-5B52EA104927"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings6OnOff"
				/// </summary>
				[ParameterAttribute("47B9E331-6AB0-4858-8ED8-DDF842E2C66A", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6OnOff : Parameter
				{
					private Par_ActorSettings6OnOff() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Group 6 needs at least 6 objects and reads Par_ActorGroupType6, with 0
						// selecting OnOff. Example: a count of 6 with a type of 0 gives true; the
						// group-5 classes can also pass at that count, because the threshold is a
						// minimum.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6OnOff Create()
					{
						Par_ActorSettings6OnOff createdParameter = new Par_ActorSettings6OnOff();
						// 2229 is 2214 + 5 × (6 − 3), following the same per-group step, and the
						// group number is 6.
						createdParameter.Initialize(2229, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new Guid("47B9E331-6AB0-4858-8ED8-DDF842E2C66A"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings6Percent"
				/// </summary>
				[ParameterAttribute("06A58FE1-4ADE-4F51-9374-033B3927B53B", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6Percent : Parameter
				{
					private Par_ActorSettings6Percent() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 1 for group 6 selects Percent.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6Percent Create()
					{
						Par_ActorSettings6Percent createdParameter = new Par_ActorSettings6Percent();
						// Group-6 Percent call: Var_ActorSettingsPercent with 2229 and 6.
						createdParameter.Initialize(2229, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new Guid("06A58FE1-4ADE-4F51-9374-033B3927B53B"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings6_0_255"
				/// </summary>
				[ParameterAttribute("BBF5F99C-FA74-4623-969B-6B66EB75BA53", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					private Par_ActorSettings6_0_255() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 2 for group 6 selects _0_255.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6_0_255 Create()
					{
						Par_ActorSettings6_0_255 createdParameter = new Par_ActorSettings6_0_255();
						// Group-6 _0_255 call: Var_Float_0_255 with 2229 and 6.
						createdParameter.Initialize(2229, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new Guid("BBF5F99C-FA74-4623-969B-6B66EB75BA53"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings6_Lichtszenenummer"
				/// </summary>
				[ParameterAttribute("4EF57519-C978-4E26-9A1B-5912776D532D", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 4 for group 6 selects _Lichtszenenummer.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						Par_ActorSettings6_Lichtszenenummer createdParameter = new Par_ActorSettings6_Lichtszenenummer();
						// Group-6 _Lichtszenenummer call: Var_FloatValue_1_32 with 2229 and 6.
						createdParameter.Initialize(2229, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new Guid("4EF57519-C978-4E26-9A1B-5912776D532D"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings6_2Byte"
				/// </summary>
				[ParameterAttribute("40C23445-1A8C-4AB1-9F29-5D62054F8768", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6_2Byte : Parameter
				{
					private Par_ActorSettings6_2Byte() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 3 for group 6 selects _2Byte; the five group-6 classes again cover
						// the values 0 to 4 once each.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6_2Byte Create()
					{
						Par_ActorSettings6_2Byte createdParameter = new Par_ActorSettings6_2Byte();
						// Group-6 _2Byte call: Var_Float20_100 with 2229 and 6.
						createdParameter.Initialize(2229, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new Guid("40C23445-1A8C-4AB1-9F29-5D62054F8768"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings7OnOff"
				/// </summary>
				[ParameterAttribute("B947BF85-7A0F-4057-89BA-20E503563E84", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings7OnOff : Parameter
				{
					private Par_ActorSettings7OnOff() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Group 7 needs at least 7 objects and reads Par_ActorGroupType7, with 0
						// selecting OnOff. Example: a count of 6 returns false here without
						// reading the group-7 entry.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings7OnOff Create()
					{
						Par_ActorSettings7OnOff createdParameter = new Par_ActorSettings7OnOff();
						// 2234 is 2214 + 5 × (7 − 3), the last value of the step-of-5 sequence in
						// this file, paired with group number 7.
						createdParameter.Initialize(2234, AddrAttribute.OneByte, 5, 1099511627775, 0x0, 1099511627775,   ParamType.Line, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new Guid("B947BF85-7A0F-4057-89BA-20E503563E84"));
						return createdParameter;
					}
				}

				/// <summary>
				/// Definition of Parameter "Par_ActorSettings7Percent"
				/// </summary>
				[ParameterAttribute("1FD0B7A3-E8F1-4E21-A9D3-1C6ADF8867D0", Conditional = true)]
				[Serializable()]
				public partial class Par_ActorSettings7Percent : Parameter
				{
					private Par_ActorSettings7Percent() { }

					/// <summary>
					/// Special CanCreate method. Implemented by hand.
					/// </summary>
					public static bool CanCreate()
					{
						// Type 1 for group 7. Example: a count of 7 with a type of 1 gives true,
						// and Par_ActorSettings7OnOff then returns false because it needs 0.
						if ((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7)
						    && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1))
						{
							return true;
						}
						return false;
					}
				}
			}
		}
	}
}
