/*
 * Decides whether, and with which settings, conditional parameter objects exist for light scene 27
 * of actor groups 2 to 6, using one nested class per group and value kind. Each CanCreate reads
 * the shared Page_General+Par_NumberOfObjects entry from ParameterValueList.GlobalList and the
 * group's Matrix_LightScene+Col_ActorType+Par_ActorGroupTypeN entry from ParameterValueList.List.
 * Most classes also have a Create factory that builds an instance and passes fixed settings to the
 * inherited Initialize. Create checks nothing, so the gate holds only if callers ask CanCreate
 * first. Within a group the classes test distinct ActorGroupType values, so at most one of them
 * passes for a given state.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using MELMENEX.pp.ProductData;
	
	// Declaration of parent: 
	using MELMENEX.DALDEFEN.ProductDatabase;
	
	public partial class App_LightSceneActor
	{
		partial class Matrix_LightScene
		{
			public partial class Col_LightScene27:MELMENEX.pp.ProductData.Parameter
			{
				public partial class Par_ActorSettings2_Lichtszenenummer:MELMENEX.pp.ProductData.Parameter
				{
					
					/// <summary>
					/// Returns true only when at least two objects are configured and group 2's
					/// actor type is 4. For example, NumberOfObjects 2 with ActorGroupType2 4 gives
					/// true, while NumberOfObjects 1 gives false whatever the type is.
					/// </summary>
					public static bool CanCreate()
					{
						// The && short-circuits, so when the count is under 2 the group-2 type
						// entry is not read from ParameterValueList.List at all. The count
						// threshold equals the group number, and every class below keeps this
						// rule: group N needs NumberOfObjects >= N.
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2)&& (MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==(int)4)))
						{
							return true;
						}
						return false;
					}
					
					/// <summary>
					/// Builds an instance without consulting CanCreate; all of its state comes from
					/// the constant arguments handed to Initialize.
					/// </summary>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_Lichtszenenummer tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_Lichtszenenummer();
						// Only the first number, the value-list name, the group index and the Guid
						// differ between the classes here; every other argument is the same
						// constant. The first argument is 5209 for both group-2 classes and grows
						// by 5 per group (5214, 5219, 5224, 5229), the same as the third argument.
						// The 2 after the value-list name is the group number. The label is
						// fetched by resource key, so all classes share one text.
						tmp.Initialize(((uint)(5209)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, ((uint)(0)), true, new System.Guid("9D29B0E9-82CD-4C35-B393-EB56510B1B2B"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("A461ED70-2D57-4B44-BD04-5E4754276FE5", Conditional = true)]
				public partial class Par_ActorSettings2_2Byte:MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private, so code outside the class cannot use new directly; Create below
					/// constructs the instance and then runs Initialize on it.
					/// </summary>
					private Par_ActorSettings2_2Byte()
					{
					}
					
					/// <summary>
					/// Passes for type value 3 in group 2, while the class above passes for 4, so
					/// the two never both return true for the same stored values.
					/// </summary>
					public static bool CanCreate()
					{
						// With NumberOfObjects 3 and ActorGroupType2 3 this returns true. With
						// ActorGroupType2 4 it returns false, and the class above passes instead.
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==(int)3)))
						{
							return true;
						}
						return false;
					}
					
					/// <summary>
					/// Same steps as the factory above; only the value-list name and the Guid
					/// passed to Initialize differ.
					/// </summary>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_2Byte tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings2_2Byte();
						// Passes Var_Float20_100 with the same first argument 5209 as the other
						// group-2 class. The Guid equals the one in this class's
						// ParameterAttribute, so an edit to either one should keep them equal.
						tmp.Initialize(((uint)(5209)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, ((uint)(0)), true, new System.Guid("A461ED70-2D57-4B44-BD04-5E4754276FE5"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("E7884031-9C7F-43C9-BA3E-42FE85029C4B", Conditional = true)]
				public partial class Par_ActorSettings3OnOff:MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private, like the other constructors here, so instances come from Create.
					/// </summary>
					private Par_ActorSettings3OnOff()
					{
					}
					
					/// <summary>
					/// Group 3 starts here: the count threshold rises to 3, the key changes to
					/// Par_ActorGroupType3, and type 0 selects this class.
					/// </summary>
					public static bool CanCreate()
					{
						// NumberOfObjects 2 fails here even if ActorGroupType3 is 0, because group
						// 3 needs at least three objects; the type lookup is then skipped.
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==(int)0)))
						{
							return true;
						}
						return false;
					}
					
					/// <summary>
					/// Returns a new OnOff instance for group 3 whether or not the gate above
					/// currently passes.
					/// </summary>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3OnOff tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3OnOff();
						// The first argument 5214 is 5209 plus the step of 5 between groups. The
						// group index passed is 3, and the value list is Var_ActorSettingsOnOff.
						tmp.Initialize(((uint)(5214)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, ((uint)(0)), true, new System.Guid("E7884031-9C7F-43C9-BA3E-42FE85029C4B"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("CEF58C43-BDF6-4F54-9933-638F92EBFE2E", Conditional = true)]
				public partial class Par_ActorSettings3Percent:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3Percent()
					{
					}
					
					/// <summary>
					/// Passes for ActorGroupType3 value 1. Once the count is 3 or more, types 0 to
					/// 4 select OnOff, Percent, _0_255, _2Byte and Lichtszenenummer in this group.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==(int)1)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3Percent tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3Percent();
						// Shares 5214 and group index 3 with the other group-3 classes. Only the
						// value-list name Var_ActorSettingsPercent and the Guid set it apart from
						// the OnOff class.
						tmp.Initialize(((uint)(5214)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, ((uint)(0)), true, new System.Guid("CEF58C43-BDF6-4F54-9933-638F92EBFE2E"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("7378622C-B0C0-4FD3-8C17-F43BFF6452CF", Conditional = true)]
				public partial class Par_ActorSettings3_0_255:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3_0_255()
					{
					}
					
					/// <summary>
					/// Type 2 selects this class. For example, NumberOfObjects 5 with
					/// ActorGroupType3 2 returns true, because 5 &gt;= 3 and the type matches.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==(int)2)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_0_255 tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_0_255();
						// Passes the value list Var_Float_0_255, which the _0_255 classes of
						// groups 4 to 6 also pass.
						tmp.Initialize(((uint)(5214)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, ((uint)(0)), true, new System.Guid("7378622C-B0C0-4FD3-8C17-F43BFF6452CF"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("44D4BA0A-EB23-4EB8-93D8-340F4C7F7413", Conditional = true)]
				public partial class Par_ActorSettings3_Lichtszenenummer:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3_Lichtszenenummer()
					{
					}
					
					/// <summary>
					/// Type 4 selects this class, the same type code the group-2 Lichtszenenummer
					/// class checks for its own group.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==(int)4)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_Lichtszenenummer tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_Lichtszenenummer();
						// Passes Var_FloatValue_1_32, the list name also used by the
						// Lichtszenenummer classes of groups 2, 4 and 5.
						tmp.Initialize(((uint)(5214)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, ((uint)(0)), true, new System.Guid("44D4BA0A-EB23-4EB8-93D8-340F4C7F7413"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("C24A2F59-9794-445B-910F-602E7176C2E6", Conditional = true)]
				public partial class Par_ActorSettings3_2Byte:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3_2Byte()
					{
					}
					
					/// <summary>
					/// Type 3 selects this class. With ActorGroupType3 3, every other group-3 class
					/// returns false.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==(int)3)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_2Byte tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings3_2Byte();
						// Like every _2Byte class in this file, this passes Var_Float20_100 as the
						// value-list name.
						tmp.Initialize(((uint)(5214)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, ((uint)(0)), true, new System.Guid("C24A2F59-9794-445B-910F-602E7176C2E6"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("609AE9CE-B49B-437A-9758-A0AE579FE3D5", Conditional = true)]
				public partial class Par_ActorSettings4OnOff:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4OnOff()
					{
					}
					
					/// <summary>
					/// Group 4 needs NumberOfObjects &gt;= 4 and reads Par_ActorGroupType4; type 0
					/// selects this class.
					/// </summary>
					public static bool CanCreate()
					{
						// NumberOfObjects 4 with ActorGroupType4 0 returns true. With
						// NumberOfObjects 3 the result is false, and ActorGroupType4 is never
						// read.
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==(int)0)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4OnOff tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4OnOff();
						// 5219 is 5214 + 5; the group index argument is 4, and the value list is
						// Var_ActorSettingsOnOff, as for the other OnOff classes.
						tmp.Initialize(((uint)(5219)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, ((uint)(0)), true, new System.Guid("609AE9CE-B49B-437A-9758-A0AE579FE3D5"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("0AAF7655-FCDB-4A7A-A9B8-B098700326DD", Conditional = true)]
				public partial class Par_ActorSettings4Percent:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4Percent()
					{
					}
					
					/// <summary>
					/// Type 1 selects this class among the group-4 classes.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==(int)1)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4Percent tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4Percent();
						// Differs from the group-4 OnOff call only in the value-list name
						// Var_ActorSettingsPercent and the Guid.
						tmp.Initialize(((uint)(5219)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, ((uint)(0)), true, new System.Guid("0AAF7655-FCDB-4A7A-A9B8-B098700326DD"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("ADCB2BAD-5777-41EB-8A89-193B8DBFB6F7", Conditional = true)]
				public partial class Par_ActorSettings4_0_255:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4_0_255()
					{
					}
					
					/// <summary>
					/// Type 2 selects this class. A count of 4 with ActorGroupType4 2 returns true,
					/// but a count of 4 with ActorGroupType4 0 returns false.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==(int)2)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_0_255 tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_0_255();
						// Same first argument 5219 and group index 4 as the rest of group 4, with
						// value list Var_Float_0_255.
						tmp.Initialize(((uint)(5219)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, ((uint)(0)), true, new System.Guid("ADCB2BAD-5777-41EB-8A89-193B8DBFB6F7"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("D6D30A4F-3329-42B4-BA0E-0657A806983B", Conditional = true)]
				public partial class Par_ActorSettings4_Lichtszenenummer:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4_Lichtszenenummer()
					{
					}
					
					/// <summary>
					/// Type 4 selects this class for group 4.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==(int)4)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_Lichtszenenummer tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_Lichtszenenummer();
						// Passes Var_FloatValue_1_32 and group index 4; the Guid matches this
						// class's ParameterAttribute.
						tmp.Initialize(((uint)(5219)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, ((uint)(0)), true, new System.Guid("D6D30A4F-3329-42B4-BA0E-0657A806983B"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("27EFEB63-42BD-42CD-9E84-341091869298", Conditional = true)]
				public partial class Par_ActorSettings4_2Byte:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4_2Byte()
					{
					}
					
					/// <summary>
					/// Type 3 selects this class for group 4.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==(int)3)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_2Byte tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings4_2Byte();
						// Passes Var_Float20_100 with first argument 5219 and group index 4.
						tmp.Initialize(((uint)(5219)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, ((uint)(0)), true, new System.Guid("27EFEB63-42BD-42CD-9E84-341091869298"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("1A1F2B1D-062B-4781-8F80-9CE4ACCB255B", Conditional = true)]
				public partial class Par_ActorSettings5OnOff:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5OnOff()
					{
					}
					
					/// <summary>
					/// Group 5 needs at least five objects and reads Par_ActorGroupType5; type 0
					/// selects this class.
					/// </summary>
					public static bool CanCreate()
					{
						// NumberOfObjects 4 fails here whatever ActorGroupType5 holds, so a
						// four-object setup creates no group-5 parameters.
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==(int)0)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5OnOff tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5OnOff();
						// 5224 is 5219 + 5; the group index argument is 5.
						tmp.Initialize(((uint)(5224)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, ((uint)(0)), true, new System.Guid("1A1F2B1D-062B-4781-8F80-9CE4ACCB255B"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("1A3925F6-BB8E-4984-AB7B-5C901250DF22", Conditional = true)]
				public partial class Par_ActorSettings5Percent:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5Percent()
					{
					}
					
					/// <summary>
					/// Type 1 selects this class for group 5.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==(int)1)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5Percent tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5Percent();
						// Same constants as the group-5 OnOff call except the value list
						// Var_ActorSettingsPercent and the Guid.
						tmp.Initialize(((uint)(5224)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, ((uint)(0)), true, new System.Guid("1A3925F6-BB8E-4984-AB7B-5C901250DF22"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("BEF6F135-7F17-4A36-B1C5-F13B5D7CF349", Conditional = true)]
				public partial class Par_ActorSettings5_0_255:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5_0_255()
					{
					}
					
					/// <summary>
					/// Type 2 selects this class. NumberOfObjects 6 with ActorGroupType5 2 returns
					/// true, since 6 &gt;= 5.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==(int)2)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_0_255 tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_0_255();
						// Passes Var_Float_0_255 with first argument 5224 and group index 5.
						tmp.Initialize(((uint)(5224)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, ((uint)(0)), true, new System.Guid("BEF6F135-7F17-4A36-B1C5-F13B5D7CF349"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("0B33EDC1-F399-4D21-A58D-8F58C6B1991F", Conditional = true)]
				public partial class Par_ActorSettings5_Lichtszenenummer:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}
					
					/// <summary>
					/// Type 4 selects this class for group 5.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==(int)4)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_Lichtszenenummer Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_Lichtszenenummer tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_Lichtszenenummer();
						// Passes Var_FloatValue_1_32 with first argument 5224 and group index 5.
						tmp.Initialize(((uint)(5224)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, ((uint)(0)), true, new System.Guid("0B33EDC1-F399-4D21-A58D-8F58C6B1991F"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("1499D34C-09CE-4531-82C2-AD8392F10DE9", Conditional = true)]
				public partial class Par_ActorSettings5_2Byte:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5_2Byte()
					{
					}
					
					/// <summary>
					/// Type 3 selects this class for group 5.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==(int)3)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_2Byte Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_2Byte tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings5_2Byte();
						// Passes Var_Float20_100 with first argument 5224 and group index 5.
						tmp.Initialize(((uint)(5224)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, ((uint)(0)), true, new System.Guid("1499D34C-09CE-4531-82C2-AD8392F10DE9"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("5446B1A0-6514-4405-9183-6899EFE66DBA", Conditional = true)]
				public partial class Par_ActorSettings6OnOff:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6OnOff()
					{
					}
					
					/// <summary>
					/// Group 6 has the highest count threshold here: at least six objects, with
					/// type 0 in Par_ActorGroupType6.
					/// </summary>
					public static bool CanCreate()
					{
						// NumberOfObjects 6 with ActorGroupType6 0 returns true. NumberOfObjects 5
						// returns false without reading the type entry.
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==(int)0)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6OnOff Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6OnOff tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6OnOff();
						// 5229 is 5224 + 5; the group index argument is 6.
						tmp.Initialize(((uint)(5229)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, ((uint)(0)), true, new System.Guid("5446B1A0-6514-4405-9183-6899EFE66DBA"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("9FD508EE-05DF-4A1F-B3C3-12B44A94CF48", Conditional = true)]
				public partial class Par_ActorSettings6Percent:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6Percent()
					{
					}
					
					/// <summary>
					/// Type 1 selects this class for group 6.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==(int)1)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6Percent Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6Percent tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6Percent();
						// Passes Var_ActorSettingsPercent with first argument 5229 and group index
						// 6.
						tmp.Initialize(((uint)(5229)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, ((uint)(0)), true, new System.Guid("9FD508EE-05DF-4A1F-B3C3-12B44A94CF48"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("C4899D9D-03F5-4129-B99D-7C9BEFB0E6D0", Conditional = true)]
				public partial class Par_ActorSettings6_0_255:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6_0_255()
					{
					}
					
					/// <summary>
					/// Type 2 selects this class for group 6.
					/// </summary>
					public static bool CanCreate()
					{
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==(int)2)))
						{
							return true;
						}
						return false;
					}
					
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6_0_255 Create()
					{
						App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6_0_255 tmp;
						tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene27.Par_ActorSettings6_0_255();
						// Passes Var_Float_0_255 with first argument 5229 and group index 6.
						tmp.Initialize(((uint)(5229)), ((MELMENEX.pp.PDBEnums.AddrAttribute)((int)1)), ((uint)(5)), ((ulong)(1099511627775)), ((byte)(0)), ((long)(1099511627775)), ((MELMENEX.pp.PDBEnums.ParamType)((int)8)), ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, ((uint)(0)), true, new System.Guid("C4899D9D-03F5-4129-B99D-7C9BEFB0E6D0"));
						return tmp;
					}
				}
				
				[System.Serializable()]
				[global::MELMENEX.pp.ProductData.ParameterAttribute("AF51A886-BB78-4AF4-AF4B-739B4DB710B0", Conditional = true)]
				public partial class Par_ActorSettings6_Lichtszenenummer:MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer()
					{
					}
					
					/// <summary>
					/// Passes only when NumberOfObjects is at least 6 and ActorGroupType6 is 4, so
					/// type 4 in group 6 selects this class and no other class here.
					/// </summary>
					public static bool CanCreate()
					{
						// For example, NumberOfObjects 7 with ActorGroupType6 4 returns true.
						// NumberOfObjects 5 returns false and leaves ParameterValueList.List
						// unread.
						if(((MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&(MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==(int)4)))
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
