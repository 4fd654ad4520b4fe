/*
 * Defines the conditional actor-settings parameters for actor groups 1 to 5 in the
 * Col_LightScene17 column of the light-scene matrix, with one nested class per group and value
 * variant. Each class pairs a static CanCreate gate with a static Create factory. The gate reads
 * the global object count from GlobalList and the group's actor-type code from List. For group N,
 * the gate needs a count of at least N and one specific type code, so within a group only the
 * shown variant whose code matches can pass. All variants of one group initialize with the same
 * group-specific number; they differ only in the value-list name and GUID they pass to Initialize.
 */
using System;
using System.Drawing.Imaging;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Applikation Lichtsezenenaktoren
	/// </summary>
	public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
	{

		/// <summary>
		/// Parameter: Matrix für die Parametereingabe in einer Tabelle
		/// </summary>
		public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
		{
			/// <summary>
			/// Column: Col_LightScene<60DB00B2-61E3-44D4-B044-DD4880BF3E51/373100B2-62E5-11d4-B044-DD4880BF3E51/-1>
			/// </summary>
			public partial class Col_LightScene17 : MELMENEX.pp.ProductData.Parameter
			{
				/// <summary>
				/// Parameter: Par_ActorSettings1_Lichtszenenummer
				/// </summary>
				public partial class Par_ActorSettings1_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Gate for the group 1 variant with type code 4. The two lookups are joined
					/// with &amp;&amp;, which short-circuits: when the object count is below 1, the
					/// List entry for the group type is never read.
					/// </summary>
					public static bool CanCreate () 
					{
						// Example: with Par_NumberOfObjects = 2 and Par_ActorGroupType1 = 4, this
						// returns true. With a type code of 3, this returns false and the _2Byte
						// variant below passes instead, so these two never both pass for the same
						// values.
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 1 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType1" ] == 4 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					/// <summary>
					/// Builds and initializes the parameter without consulting CanCreate. A caller
					/// that wants only enabled variants must check the gate first, because calling
					/// this directly always yields an instance.
					/// </summary>
					public static Par_ActorSettings1_Lichtszenenummer Create ()
					{
						// The instance is configured entirely through Initialize before being
						// handed back, so no caller sees it uninitialized.
						Par_ActorSettings1_Lichtszenenummer param = new Par_ActorSettings1_Lichtszenenummer ();
						// In the group 1 arguments, 3204 starts the per-group sequence 3204, 3209,
						// 3214, 3219, 3224, which rises in steps of 5. The value-list name here is
						// Var_FloatValue_1_32, and the 1 that follows it equals the group number.
						param.Initialize ( 3204, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_FloatValue_1_32", 1, 0, true, new Guid ("2F6FDEC7-1599-4992-B2F4-0E9123B98329"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings1_2Byte
				/// </summary>
				[System.Serializable , ParameterAttribute ( "CF5FFB2A-200D-48BB-9853-8DDB73A8422C" , Conditional=true )]
				public class Par_ActorSettings1_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// The private constructor stops outside code from creating an instance with
					/// new. Create is the shown path that constructs the object and also runs
					/// Initialize on it.
					/// </summary>
					private Par_ActorSettings1_2Byte()
					{
					}

					/// <summary>
					/// Gate for the group 1 variant with type code 3. It reads the same two keys as
					/// the variant above and differs only in the code it compares against.
					/// </summary>
					public static bool CanCreate () 
					{
						// Example: with Par_NumberOfObjects = 0, the first comparison fails and
						// false is returned whatever the group type holds, because && skips the
						// List lookup.
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 1 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType1" ] == 3 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					/// <summary>
					/// Builds the code-3 variant of group 1 and, like every Create here, does not
					/// re-check CanCreate.
					/// </summary>
					public static Par_ActorSettings1_2Byte Create ()
					{
						Par_ActorSettings1_2Byte param = new Par_ActorSettings1_2Byte ();
						// This passes the same 3204 and group number 1 as the code-4 variant, so
						// both group 1 variants share those inputs. Only the value list
						// (Var_Float20_100) and the GUID differ, and the GUID repeats the one in
						// this class's ParameterAttribute.
						param.Initialize ( 3204, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_Float20_100", 1, 0, true, new Guid ("CF5FFB2A-200D-48BB-9853-8DDB73A8422C"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings2OnOff
				/// </summary>
				[System.Serializable , ParameterAttribute ( "A4EC65D2-F5A4-42B8-A438-0D69325E5561" , Conditional=true )]
				public class Par_ActorSettings2OnOff : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor, so the object can only be built through the static
					/// Create below.
					/// </summary>
					private Par_ActorSettings2OnOff()
					{
					}

					/// <summary>
					/// Group 2 variants start at a threshold of two objects. Type code 0 in
					/// Par_ActorGroupType2 selects this one.
					/// </summary>
					public static bool CanCreate () 
					{
						// Example: with count 1 and type 0, this returns false, because group 2
						// stays disabled until the object count reaches 2. With count 2 and type
						// 0, it returns true.
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 2 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType2" ] == 0 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings2OnOff Create ()
					{
						Par_ActorSettings2OnOff param = new Par_ActorSettings2OnOff ();
						// 3209 = 3204 + 5 × (2 − 1). The value list Var_ActorSettingsOnOff and the
						// group number 2 are the other group-specific inputs. AS_FLASH, 5, both
						// 1099511627775 values, the 0 after them, ParamType.PT_enum, the resource
						// label, and the trailing 0 and true are identical in every Initialize
						// call in this file.
						param.Initialize ( 3209, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_ActorSettingsOnOff", 2, 0, true, new Guid ("A4EC65D2-F5A4-42B8-A438-0D69325E5561"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings2Percent
				/// </summary>
				[System.Serializable , ParameterAttribute ( "B210154F-3DFF-4D08-812B-1D7EAEC70DE8" , Conditional=true )]
				public class Par_ActorSettings2Percent : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings2Percent()
					{
					}

					/// <summary>
					/// Type code 1 for group 2 selects this variant. The threshold of two objects
					/// is the same as for the other group 2 variants.
					/// </summary>
					public static bool CanCreate () 
					{
						// Example: with count 4 and type 1, this returns true, while the OnOff,
						// _0_255, _Lichtszenenummer and _2Byte gates of group 2 all return false
						// for the same values.
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 2 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType2" ] == 1 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings2Percent Create ()
					{
						Par_ActorSettings2Percent param = new Par_ActorSettings2Percent ();
						// Shares 3209 and group number 2 with its group siblings. Its own inputs
						// are the Var_ActorSettingsPercent value list and this class's GUID.
						param.Initialize ( 3209, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_ActorSettingsPercent", 2, 0, true, new Guid ("B210154F-3DFF-4D08-812B-1D7EAEC70DE8"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings2_0_255
				/// </summary>
				[System.Serializable , ParameterAttribute ( "CAAD7472-4C4F-414A-88AF-D3B4F7F10A88" , Conditional=true )]
				public class Par_ActorSettings2_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings2_0_255()
					{
					}

					/// <summary>
					/// Type code 2 for group 2 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 2 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType2" ] == 2 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings2_0_255 Create ()
					{
						Par_ActorSettings2_0_255 param = new Par_ActorSettings2_0_255 ();
						// Passes the value list Var_Float_0_255. Every other argument except the
						// GUID matches the other group 2 variants.
						param.Initialize ( 3209, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_Float_0_255", 2, 0, true, new Guid ("CAAD7472-4C4F-414A-88AF-D3B4F7F10A88"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings2_Lichtszenenummer
				/// </summary>
				[System.Serializable , ParameterAttribute ( "60D43C2D-6A41-4993-8CAC-05C00E91A168" , Conditional=true )]
				public class Par_ActorSettings2_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings2_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Type code 4 for group 2 selects this variant, mirroring the code-4 variant
					/// of group 1 with the threshold raised to 2.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 2 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType2" ] == 4 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings2_Lichtszenenummer Create ()
					{
						Par_ActorSettings2_Lichtszenenummer param = new Par_ActorSettings2_Lichtszenenummer ();
						// Passes the value list Var_FloatValue_1_32, the same list the code-4
						// variant of group 1 passes, paired with 3209 and group number 2.
						param.Initialize ( 3209, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_FloatValue_1_32", 2, 0, true, new Guid ("60D43C2D-6A41-4993-8CAC-05C00E91A168"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings2_2Byte
				/// </summary>
				[System.Serializable , ParameterAttribute ( "71D0E219-7F44-41A2-9DBD-300EA2A39203" , Conditional=true )]
				public class Par_ActorSettings2_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings2_2Byte()
					{
					}

					/// <summary>
					/// Type code 3 for group 2 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 2 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType2" ] == 3 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings2_2Byte Create ()
					{
						Par_ActorSettings2_2Byte param = new Par_ActorSettings2_2Byte ();
						// Passes the value list Var_Float20_100, as the code-3 variant of group 1
						// does. The variant is tied to that list by the argument, not by the class
						// name.
						param.Initialize ( 3209, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_Float20_100", 2, 0, true, new Guid ("71D0E219-7F44-41A2-9DBD-300EA2A39203"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings3OnOff
				/// </summary>
				[System.Serializable , ParameterAttribute ( "FCC38555-00BA-4F77-B262-AEA76A4B0556" , Conditional=true )]
				public class Par_ActorSettings3OnOff : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3OnOff()
					{
					}

					/// <summary>
					/// Group 3 needs at least three objects. Type code 0 in Par_ActorGroupType3
					/// selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						// Example: with count 3, the groups 1 to 3 gates can pass, while every
						// group 4 and group 5 gate returns false regardless of the type codes
						// stored for those groups.
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 3 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType3" ] == 0 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings3OnOff Create ()
					{
						Par_ActorSettings3OnOff param = new Par_ActorSettings3OnOff ();
						// 3214 = 3204 + 5 × (3 − 1). It is paired with the value list
						// Var_ActorSettingsOnOff and group number 3.
						param.Initialize ( 3214, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_ActorSettingsOnOff", 3, 0, true, new Guid ("FCC38555-00BA-4F77-B262-AEA76A4B0556"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings3Percent
				/// </summary>
				[System.Serializable , ParameterAttribute ( "B108C7E9-2309-49BA-AE3E-7657D4E50E1C" , Conditional=true )]
				public class Par_ActorSettings3Percent : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3Percent()
					{
					}

					/// <summary>
					/// Type code 1 for group 3 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 3 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType3" ] == 1 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings3Percent Create ()
					{
						Par_ActorSettings3Percent param = new Par_ActorSettings3Percent ();
						// Passes the value list Var_ActorSettingsPercent with 3214 and group
						// number 3, the group 3 counterpart of the group 2 Percent variant.
						param.Initialize ( 3214, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_ActorSettingsPercent", 3, 0, true, new Guid ("B108C7E9-2309-49BA-AE3E-7657D4E50E1C"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings3_0_255
				/// </summary>
				[System.Serializable , ParameterAttribute ( "AE9C4A0B-6B1A-42B9-988D-5A141662DCA3" , Conditional=true )]
				public class Par_ActorSettings3_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3_0_255()
					{
					}

					/// <summary>
					/// Type code 2 for group 3 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 3 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType3" ] == 2 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings3_0_255 Create ()
					{
						Par_ActorSettings3_0_255 param = new Par_ActorSettings3_0_255 ();
						// Passes the value list Var_Float_0_255 with the group 3 inputs 3214 and
						// 3.
						param.Initialize ( 3214, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_Float_0_255", 3, 0, true, new Guid ("AE9C4A0B-6B1A-42B9-988D-5A141662DCA3"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings3_Lichtszenenummer
				/// </summary>
				[System.Serializable , ParameterAttribute ( "6533F9E2-9671-4E1D-BCF9-5E4ADC1C33C9" , Conditional=true )]
				public class Par_ActorSettings3_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Type code 4 for group 3 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 3 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType3" ] == 4 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings3_Lichtszenenummer Create ()
					{
						Par_ActorSettings3_Lichtszenenummer param = new Par_ActorSettings3_Lichtszenenummer ();
						// Passes the value list Var_FloatValue_1_32 with 3214 and group number 3.
						param.Initialize ( 3214, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_FloatValue_1_32", 3, 0, true, new Guid ("6533F9E2-9671-4E1D-BCF9-5E4ADC1C33C9"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings3_2Byte
				/// </summary>
				[System.Serializable , ParameterAttribute ( "6A0916B7-3512-48C1-B1F1-B008F37D4980" , Conditional=true )]
				public class Par_ActorSettings3_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings3_2Byte()
					{
					}

					/// <summary>
					/// Type code 3 for group 3 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 3 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType3" ] == 3 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings3_2Byte Create ()
					{
						Par_ActorSettings3_2Byte param = new Par_ActorSettings3_2Byte ();
						// Passes the value list Var_Float20_100 with 3214 and group number 3. The
						// GUID matches this class's ParameterAttribute.
						param.Initialize ( 3214, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_Float20_100", 3, 0, true, new Guid ("6A0916B7-3512-48C1-B1F1-B008F37D4980"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings4OnOff
				/// </summary>
				[System.Serializable , ParameterAttribute ( "6BD7816B-AEC9-427F-9A72-C5B0436847F7" , Conditional=true )]
				public class Par_ActorSettings4OnOff : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4OnOff()
					{
					}

					/// <summary>
					/// Group 4 needs at least four objects. Type code 0 in Par_ActorGroupType4
					/// selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						// Example: with count 3 and type 0, this returns false, but raising the
						// count to 4 makes it true without any change to the group type.
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 4 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4" ] == 0 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings4OnOff Create ()
					{
						Par_ActorSettings4OnOff param = new Par_ActorSettings4OnOff ();
						// 3219 = 3204 + 5 × (4 − 1). It is paired with the value list
						// Var_ActorSettingsOnOff and group number 4.
						param.Initialize ( 3219, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_ActorSettingsOnOff", 4, 0, true, new Guid ("6BD7816B-AEC9-427F-9A72-C5B0436847F7"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings4Percent
				/// </summary>
				[System.Serializable , ParameterAttribute ( "E4ED2CE9-2A7B-468F-89D2-412AD31CC2CB" , Conditional=true )]
				public class Par_ActorSettings4Percent : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4Percent()
					{
					}

					/// <summary>
					/// Type code 1 for group 4 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 4 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4" ] == 1 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings4Percent Create ()
					{
						Par_ActorSettings4Percent param = new Par_ActorSettings4Percent ();
						// Passes the value list Var_ActorSettingsPercent with 3219 and group
						// number 4.
						param.Initialize ( 3219, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_ActorSettingsPercent", 4, 0, true, new Guid ("E4ED2CE9-2A7B-468F-89D2-412AD31CC2CB"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings4_0_255
				/// </summary>
				[System.Serializable , ParameterAttribute ( "3475E8E4-FFA8-4AEB-B64C-4E7F971E33DD" , Conditional=true )]
				public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4_0_255()
					{
					}

					/// <summary>
					/// Type code 2 for group 4 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 4 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4" ] == 2 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings4_0_255 Create ()
					{
						Par_ActorSettings4_0_255 param = new Par_ActorSettings4_0_255 ();
						// Passes the value list Var_Float_0_255 with the group 4 inputs.
						param.Initialize ( 3219, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_Float_0_255", 4, 0, true, new Guid ("3475E8E4-FFA8-4AEB-B64C-4E7F971E33DD"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings4_Lichtszenenummer
				/// </summary>
				[System.Serializable , ParameterAttribute ( "B185A641-EDC9-47B9-B116-76CF1BB70451" , Conditional=true )]
				public class Par_ActorSettings4_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Type code 4 for group 4 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 4 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4" ] == 4 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings4_Lichtszenenummer Create ()
					{
						Par_ActorSettings4_Lichtszenenummer param = new Par_ActorSettings4_Lichtszenenummer ();
						// Passes the value list Var_FloatValue_1_32 with 3219 and group number 4.
						param.Initialize ( 3219, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_FloatValue_1_32", 4, 0, true, new Guid ("B185A641-EDC9-47B9-B116-76CF1BB70451"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings4_2Byte
				/// </summary>
				[System.Serializable , ParameterAttribute ( "62A2D26F-B0FC-4AF5-9F9E-C591CE671A83" , Conditional=true )]
				public class Par_ActorSettings4_2Byte : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings4_2Byte()
					{
					}

					/// <summary>
					/// Type code 3 for group 4 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 4 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType4" ] == 3 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings4_2Byte Create ()
					{
						Par_ActorSettings4_2Byte param = new Par_ActorSettings4_2Byte ();
						// Passes the value list Var_Float20_100 with 3219 and group number 4.
						param.Initialize ( 3219, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_Float20_100", 4, 0, true, new Guid ("62A2D26F-B0FC-4AF5-9F9E-C591CE671A83"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings5OnOff
				/// </summary>
				[System.Serializable , ParameterAttribute ( "610B3F25-C8BD-4D3E-BB80-BA11C9FC27D4" , Conditional=true )]
				public class Par_ActorSettings5OnOff : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5OnOff()
					{
					}

					/// <summary>
					/// Group 5 has the highest threshold in this file, needing at least five
					/// objects. Type code 0 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						// Example: with count 5 and type 0, this returns true. With count 4, every
						// group 5 gate returns false.
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 5 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5" ] == 0 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings5OnOff Create ()
					{
						Par_ActorSettings5OnOff param = new Par_ActorSettings5OnOff ();
						// 3224 = 3204 + 5 × (5 − 1), the last value in the per-group sequence. It
						// is paired with the value list Var_ActorSettingsOnOff and group number 5.
						param.Initialize ( 3224, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_ActorSettingsOnOff", 5, 0, true, new Guid ("610B3F25-C8BD-4D3E-BB80-BA11C9FC27D4"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings5Percent
				/// </summary>
				[System.Serializable , ParameterAttribute ( "A0B4936E-BE68-487C-8BDE-DCFE7283F556" , Conditional=true )]
				public class Par_ActorSettings5Percent : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5Percent()
					{
					}

					/// <summary>
					/// Type code 1 for group 5 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 5 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5" ] == 1 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings5Percent Create ()
					{
						Par_ActorSettings5Percent param = new Par_ActorSettings5Percent ();
						// Passes the value list Var_ActorSettingsPercent with 3224 and group
						// number 5.
						param.Initialize ( 3224, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_ActorSettingsPercent", 5, 0, true, new Guid ("A0B4936E-BE68-487C-8BDE-DCFE7283F556"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings5_0_255
				/// </summary>
				[System.Serializable , ParameterAttribute ( "93DA941D-C453-42AA-B04B-549A2CB27C55" , Conditional=true )]
				public class Par_ActorSettings5_0_255 : MELMENEX.pp.ProductData.Parameter
				{
					private Par_ActorSettings5_0_255()
					{
					}

					/// <summary>
					/// Type code 2 for group 5 selects this variant.
					/// </summary>
					public static bool CanCreate () 
					{
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 5 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5" ] == 2 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}

					public static Par_ActorSettings5_0_255 Create ()
					{
						Par_ActorSettings5_0_255 param = new Par_ActorSettings5_0_255 ();
						// Passes the value list Var_Float_0_255 with 3224 and group number 5.
						param.Initialize ( 3224, AddrAttribute.AS_FLASH, 5, 1099511627775, 0, 1099511627775, ParamType.PT_enum , ResourceFactory.RManager.GetString ( "Text_AktorVoreinstellung" ) , "Var_Float_0_255", 5, 0, true, new Guid ("93DA941D-C453-42AA-B04B-549A2CB27C55"));
						return param;
					}
				}

				/// <summary>
				/// Parameter: Par_ActorSettings5_Lichtszenenummer
				/// </summary>
				[System.Serializable , ParameterAttribute ( "14FF79EC-12E6-4A80-99DC-EABAF0F7F5D7" , Conditional=true )]
				public partial class Par_ActorSettings5_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Private constructor, matching the other variants, so the object cannot be
					/// created with new from outside the class.
					/// </summary>
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Gate for the code-4 variant of group 5, which needs at least five objects.
					/// </summary>
					public static bool CanCreate () 
					{
						// Example: with Par_NumberOfObjects = 5 and Par_ActorGroupType5 = 4, this
						// returns true. With a type of 3, the _2Byte variant of group 5 is the one
						// that passes instead.
						if( ( ( Int64 ) ParameterValueList.GlobalList[ "Page_General+Par_NumberOfObjects" ] >= 5 ) && ( ( Int64 ) ParameterValueList.List[ "Matrix_LightScene+Col_ActorType+Par_ActorGroupType5" ] == 4 ) )
						{
							return true;
						}
						else
						{
							return false;
						}
					}
				}
			}
		}
	}
}
