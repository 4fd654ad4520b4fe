/*
 * Defines a set of conditional parameter classes for the Col_LightScene14 column of
 * Matrix_LightScene, each tied to one actor group (3 to 7) and one value of that group's
 * Par_ActorGroupTypeN entry. Each class has a static CanCreate guard that reads
 * Page_General+Par_NumberOfObjects from ParameterValueList.GlobalList and the group's type entry
 * from ParameterValueList.List. The classes with a static Create factory build the instance
 * through a private constructor and then call the inherited Initialize with a fixed argument set.
 * Within one group, the variants compare the same type entry against distinct constants 0x00 to
 * 0x04, so at most one of them can pass for a given configuration. Create does not re-check the
 * guard, so callers must evaluate CanCreate first.
 */
using System;
using MELMENEX.pp.ProductData;
using PDBEnums = MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : Application
	{
		#region parameter and statix members
		
		public partial class Matrix_LightScene : Parameter
		{
			#region parameter and statix members
						
			public partial class Col_LightScene14 : Parameter
			{
				#region parameter and statix members
								
				/// <summary>
				/// Group 3 variant chosen when Par_ActorGroupType3 holds 0x02. The GUID literal in
				/// ParameterAttribute is repeated in the Guid passed to Initialize in Create, and
				/// the two are identical in every class here, so any edit must change both
				/// together.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "CB41F3EF-E4E0-4AA2-B47E-C98F9369D88A", Conditional = true )]
				public class Par_ActorSettings3_0_255 : Parameter
				{
					#region Constructor and Create

					/// <summary>
					/// Private, so instances come only from Create, which always follows
					/// construction with the Initialize call.
					/// </summary>
					private Par_ActorSettings3_0_255(){}

					/// <summary>
					/// Returns true only when both tests hold. Example: NumberOfObjects 3 and
					/// ActorGroupType3 0x02 gives true. NumberOfObjects 2 gives false whatever the
					/// type value, because &amp;&amp; short-circuits before the second lookup.
					/// </summary>
					public static bool CanCreate()
					{
						// The >= 3 threshold equals the group number, so no group 3 setting
						// qualifies until Par_NumberOfObjects reaches 3. The count is read from
						// GlobalList, while the type is read from List.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0x02 )
							return true;
						else
							return false;

					}

					/// <summary>
					/// Builds the object unconditionally; whether this parameter applies is decided
					/// only by CanCreate, which the caller has to consult beforehand.
					/// </summary>
					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_0_255 newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_0_255();
						// All Create methods here pass the same argument list except for the
						// leading number, the Var_ key string, the integer after it and the GUID.
						// The leading number goes 2614 for group 3, 2619 for group 4, 2624 for
						// group 5, 2629 for group 6 and 2634 for group 7, a step of 5 per group.
						// The integer after the Var_ string is the group number itself. The label
						// text is fetched from ResourceFactory.RManager each time Create runs.
						newObj.Initialize( 2614, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("CB41F3EF-E4E0-4AA2-B47E-C98F9369D88A"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 3 variant chosen when Par_ActorGroupType3 holds 0x04. It shares the
				/// leading number 2614 with the other group 3 classes but has its own GUID, kept
				/// equal in the attribute and in Create.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "A2DE712E-CE46-43DF-94D7-4A18747AE125", Conditional = true )]
				public class Par_ActorSettings3_Lichtszenenummer : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings3_Lichtszenenummer(){}

					/// <summary>
					/// Same count test as the other group 3 classes. Example: NumberOfObjects 4
					/// with ActorGroupType3 0x04 gives true, and the 0x02 and 0x03 variants of
					/// group 3 then return false.
					/// </summary>
					public static bool CanCreate()
					{
						// Only the compared constant, 0x04, separates this guard from the one in
						// Par_ActorSettings3_0_255. Changing it to a value another variant already
						// uses would let two group 3 classes pass at once.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0x04 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_Lichtszenenummer newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_Lichtszenenummer();
						// Differs from the 0x02 variant of group 3 only in the key string
						// Var_FloatValue_1_32 and the GUID; the leading 2614 and the trailing
						// group number 3 are the same.
						newObj.Initialize( 2614, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("A2DE712E-CE46-43DF-94D7-4A18747AE125"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 3 variant chosen when Par_ActorGroupType3 holds 0x03. The file lists the
				/// group 3 classes in the order 0x02, 0x04, 0x03, so position in the file does not
				/// follow the compared value.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "86A17CC8-E474-41C8-A1D1-429247F01488", Conditional = true )]
				public class Par_ActorSettings3_2Byte : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings3_2Byte(){}

					public static bool CanCreate()
					{
						// Example: ActorGroupType3 0x03 with NumberOfObjects 3 gives true here.
						// The same type value with NumberOfObjects 2 gives false.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 3 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 0x03 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_2Byte newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings3_2Byte();
						// Uses the key string Var_Float20_100 with the group 3 leading number 2614
						// and trailing group number 3.
						newObj.Initialize( 2614, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("86A17CC8-E474-41C8-A1D1-429247F01488"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Start of group 4, which has all five variants here, keyed on
				/// Par_ActorGroupType4: OnOff 0x00, Percent 0x01, _0_255 0x02, _2Byte 0x03,
				/// _Lichtszenenummer 0x04.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "1D73178A-AF04-46DF-81A7-A6E735144943", Conditional = true )]
				public class Par_ActorSettings4OnOff : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings4OnOff(){}

					/// <summary>
					/// Example: NumberOfObjects 3 gives false for every group 4 class, even when
					/// ActorGroupType4 holds a matching value, because the count test comes first.
					/// </summary>
					public static bool CanCreate()
					{
						// Threshold 4 matches the group number. The type is read from the group 4
						// entry, not the group 3 one, so each group's choice is independent of the
						// others.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0x00 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings4OnOff Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings4OnOff newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings4OnOff();
						// Leading number 2619 is 2614 + 5, one step past group 3. Every group 4
						// class passes 2619 and the trailing group number 4.
						newObj.Initialize( 2619, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("1D73178A-AF04-46DF-81A7-A6E735144943"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 4 variant chosen when Par_ActorGroupType4 holds 0x01.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "26251347-FF54-4B8E-B374-6D271AC7BD09", Conditional = true )]
				public class Par_ActorSettings4Percent : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings4Percent(){}

					public static bool CanCreate()
					{
						// True only for NumberOfObjects >= 4 together with type 0x01. A value
						// outside 0x00 to 0x04 makes this guard and every other group 4 guard in
						// this file return false.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0x01 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings4Percent Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings4Percent newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings4Percent();
						// Same arguments as the OnOff variant of group 4 except for the key string
						// Var_ActorSettingsPercent and the GUID.
						newObj.Initialize( 2619, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("26251347-FF54-4B8E-B374-6D271AC7BD09"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 4 variant chosen when Par_ActorGroupType4 holds 0x02.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "89BB4B15-0B0E-4181-9714-7628FC589A44", Conditional = true )]
				public class Par_ActorSettings4_0_255 : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings4_0_255(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0x02 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_0_255 newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_0_255();
						// Uses the same key string, Var_Float_0_255, as the group 3 class with
						// type 0x02. Only the leading number, the group number and the GUID
						// differ.
						newObj.Initialize( 2619, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("89BB4B15-0B0E-4181-9714-7628FC589A44"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 4 variant chosen when Par_ActorGroupType4 holds 0x04.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "93907249-C9B7-497C-A919-A37498B57691", Conditional = true )]
				public class Par_ActorSettings4_Lichtszenenummer : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings4_Lichtszenenummer(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0x04 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_Lichtszenenummer newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_Lichtszenenummer();
						// Key string Var_FloatValue_1_32 paired with leading number 2619 and group
						// number 4.
						newObj.Initialize( 2619, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("93907249-C9B7-497C-A919-A37498B57691"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 4 variant chosen when Par_ActorGroupType4 holds 0x03.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "439DC301-C62B-4D43-A54B-448EC38FE04E", Conditional = true )]
				public class Par_ActorSettings4_2Byte : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings4_2Byte(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 4 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0x03 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_2Byte newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings4_2Byte();
						// Key string Var_Float20_100 paired with leading number 2619 and group
						// number 4.
						newObj.Initialize( 2619, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("439DC301-C62B-4D43-A54B-448EC38FE04E"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Start of group 5, which repeats the group 4 pattern against Par_ActorGroupType5,
				/// with a threshold of 5.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "B2610953-6069-4EC5-AE32-1E59455357E9", Conditional = true )]
				public class Par_ActorSettings5OnOff : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings5OnOff(){}

					public static bool CanCreate()
					{
						// Example: NumberOfObjects 5 with ActorGroupType5 0x00 gives true.
						// NumberOfObjects 4 gives false for every group 5 class.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0x00 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings5OnOff Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings5OnOff newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings5OnOff();
						// Leading number 2624, which is 2619 + 5. Every group 5 class passes 2624
						// with trailing group number 5.
						newObj.Initialize( 2624, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new Guid("B2610953-6069-4EC5-AE32-1E59455357E9"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 5 variant chosen when Par_ActorGroupType5 holds 0x01.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "A2B22181-28B1-478C-ADC8-D2691DA9D47B", Conditional = true )]
				public class Par_ActorSettings5Percent : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings5Percent(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0x01 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings5Percent Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings5Percent newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings5Percent();
						// Only the key string Var_ActorSettingsPercent and the GUID set this apart
						// from the group 5 OnOff class.
						newObj.Initialize( 2624, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new Guid("A2B22181-28B1-478C-ADC8-D2691DA9D47B"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 5 variant chosen when Par_ActorGroupType5 holds 0x02.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "BC7FF30D-EB17-442A-8714-5CB72C004DA6", Conditional = true )]
				public class Par_ActorSettings5_0_255 : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings5_0_255(){}

					public static bool CanCreate()
					{
						// Example: NumberOfObjects 7 with ActorGroupType5 0x02 gives true. Any
						// count of at least 5 is enough, so larger counts still qualify.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0x02 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_0_255 newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_0_255();
						newObj.Initialize( 2624, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new Guid("BC7FF30D-EB17-442A-8714-5CB72C004DA6"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 5 variant chosen when Par_ActorGroupType5 holds 0x04.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "7EB0E75E-A82E-4628-8048-DA0FA2A3120C", Conditional = true )]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings5_Lichtszenenummer(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0x04 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_Lichtszenenummer newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_Lichtszenenummer();
						// Key string Var_FloatValue_1_32 with leading number 2624 and group number
						// 5.
						newObj.Initialize( 2624, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new Guid("7EB0E75E-A82E-4628-8048-DA0FA2A3120C"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 5 variant chosen when Par_ActorGroupType5 holds 0x03.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "30C50911-8817-43AA-9361-D3306BDBF0DC", Conditional = true )]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings5_2Byte(){}

					public static bool CanCreate()
					{
						// Example: ActorGroupType5 0x03 with NumberOfObjects 5 selects this class,
						// and the other four group 5 guards return false for that same
						// configuration.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 5 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0x03 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_2Byte newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings5_2Byte();
						newObj.Initialize( 2624, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new Guid("30C50911-8817-43AA-9361-D3306BDBF0DC"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Start of group 6, keyed on Par_ActorGroupType6 with a threshold of 6.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "C5A6B297-EEC2-40C6-AA17-6C18CAFBFD3A", Conditional = true )]
				public class Par_ActorSettings6OnOff : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings6OnOff(){}

					public static bool CanCreate()
					{
						// Example: NumberOfObjects 6 with ActorGroupType6 0x00 gives true.
						// NumberOfObjects 5 excludes all group 6 classes.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0x00 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings6OnOff Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings6OnOff newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings6OnOff();
						// Leading number 2629, which is 2624 + 5. Every group 6 class passes 2629
						// with trailing group number 6.
						newObj.Initialize( 2629, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new Guid("C5A6B297-EEC2-40C6-AA17-6C18CAFBFD3A"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 6 variant chosen when Par_ActorGroupType6 holds 0x01.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "2BB85B6B-D354-4E32-AABB-73826BCFE184", Conditional = true )]
				public class Par_ActorSettings6Percent : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings6Percent(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0x01 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings6Percent Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings6Percent newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings6Percent();
						// Same as the group 6 OnOff call except for the key string
						// Var_ActorSettingsPercent and the GUID.
						newObj.Initialize( 2629, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new Guid("2BB85B6B-D354-4E32-AABB-73826BCFE184"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 6 variant chosen when Par_ActorGroupType6 holds 0x02.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "A385E6AB-34AC-4C49-88FD-70DEE426F669", Conditional = true )]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings6_0_255(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0x02 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_0_255 newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_0_255();
						// Key string Var_Float_0_255 with leading number 2629 and group number 6.
						newObj.Initialize( 2629, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new Guid("A385E6AB-34AC-4C49-88FD-70DEE426F669"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 6 variant chosen when Par_ActorGroupType6 holds 0x04.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "56EBDBA6-3DD2-4772-BF1F-A23C3702088C", Conditional = true )]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings6_Lichtszenenummer(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0x04 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_Lichtszenenummer newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_Lichtszenenummer();
						// Key string Var_FloatValue_1_32 with leading number 2629 and group number
						// 6.
						newObj.Initialize( 2629, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new Guid("56EBDBA6-3DD2-4772-BF1F-A23C3702088C"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 6 variant chosen when Par_ActorGroupType6 holds 0x03.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "193516E2-A510-42AF-BBB8-BFCE51CDF3AE", Conditional = true )]
				public class Par_ActorSettings6_2Byte : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings6_2Byte(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 6 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0x03 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_2Byte newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings6_2Byte();
						// Key string Var_Float20_100 with leading number 2629 and group number 6.
						newObj.Initialize( 2629, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new Guid("193516E2-A510-42AF-BBB8-BFCE51CDF3AE"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Start of group 7, keyed on Par_ActorGroupType7 with a threshold of 7.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "4248F008-BAD6-469A-B860-77C9E5736D63", Conditional = true )]
				public class Par_ActorSettings7OnOff : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings7OnOff(){}

					public static bool CanCreate()
					{
						// Example: NumberOfObjects 7 with ActorGroupType7 0x00 gives true.
						// NumberOfObjects 6 leaves every group 7 class out.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0x00 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings7OnOff Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings7OnOff newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings7OnOff();
						// Leading number 2634, which is 2629 + 5. The group 7 classes here pass
						// 2634 with trailing group number 7.
						newObj.Initialize( 2634, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new Guid("4248F008-BAD6-469A-B860-77C9E5736D63"));
						return newObj;
				}
					#endregion
							}

				/// <summary>
				/// Group 7 variant chosen when Par_ActorGroupType7 holds 0x01.
				/// </summary>
				[global::System.Serializable]
				[ParameterAttribute( "938BEBB7-F018-4DC6-B88C-CE8C09C0E93A", Conditional = true )]
				public class Par_ActorSettings7Percent : Parameter
				{
					#region Constructor and Create

					private Par_ActorSettings7Percent(){}

					public static bool CanCreate()
					{
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0x01 )
							return true;
						else
							return false;

					}

					public static Matrix_LightScene.Col_LightScene14.Par_ActorSettings7Percent Create()
					{
						Matrix_LightScene.Col_LightScene14.Par_ActorSettings7Percent newObj = new Matrix_LightScene.Col_LightScene14.Par_ActorSettings7Percent();
						// Same as the group 7 OnOff call except for the key string
						// Var_ActorSettingsPercent and the GUID.
						newObj.Initialize( 2634, PDBEnums.AddrAttribute.Local_Addressable, 5, unchecked((ulong)0xffffffffff), 0, 0xffffffffff, PDBEnums.ParamType.NO_PPS, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0, true, new Guid("938BEBB7-F018-4DC6-B88C-CE8C09C0E93A"));
						return newObj;
				}
					#endregion
							}

				[global::System.Serializable]
				[ParameterAttribute( "33DC7EAD-012B-40F2-9180-E3D63F99DF6A", Conditional = true )]
				public partial class Par_ActorSettings7_0_255 : Parameter
				{
					#region Constructor and Create

					/// <summary>
					/// Private like the other constructors, so this partial class is instantiated
					/// only from within its own declarations.
					/// </summary>
					private Par_ActorSettings7_0_255(){}

					/// <summary>
					/// Same guard shape as the other group 7 classes: the count must reach 7 and
					/// the type entry must match this variant's constant.
					/// </summary>
					public static bool CanCreate()
					{
						// Matches type 0x02. Example: NumberOfObjects 8 with ActorGroupType7 0x02
						// gives true, and the group 7 OnOff and Percent guards return false for
						// that configuration.
						if ( ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0x02 )
							return true;
						else
							return false;

					}
					#endregion
		}
				#endregion
}
			#endregion
}
		#endregion
}
}
