namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.Resources;
	using System.Text;
	using System.Xml.Serialization;
	using MELMENEX.pp.ProductData;
	using MELMENEX.pp.PDBEnums;

    /// <summary>
    /// The application class app_lightsceneactor contains the 
    /// parameter definitions for the application..
    /// </summary>
    public partial class App_LightSceneActor : Application
    {
        /// <summary>
        /// The parameter class matrix_lightscene describes
        /// the parameter list.
        /// </summary>
		public partial class Matrix_LightScene : Parameter
		{
            /// <summary>
            /// The parameter class col_lightscene12 describes
            /// the parameter list.
            /// </summary>
			public partial class Col_LightScene12 : Parameter
			{
                /// <summary>
                /// The parameter class par_actorsettings7percent describes
                /// the parameter par_actorsettings7percent.
                /// </summary>
				public partial class Par_ActorSettings7Percent : Parameter
				{
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings7percent.
					 /// </summary>
					 public static Par_ActorSettings7Percent Create()
					 { 
                         Par_ActorSettings7Percent param = new Par_ActorSettings7Percent();
                         // Output 7 uses address 2234. The address steps by 5 per output: 2234,
                         // 2239, 2244 and 2249 for outputs 7 to 10. The fourth-to-last argument is
                         // the output number. If a new output or variant is added, both must
                         // follow this pattern, or two outputs will write to the same table
                         // location.
                         param.Initialize(2234, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent", 7, 0, true, new Guid("1FD0B7A3-E8F1-4E21-A9D3-1C6ADF8867D0")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings7_0_255 describes
                /// the parameter par_actorsettings7_0_255.
                /// </summary>
                [Serializable]
				[ParameterAttribute("415DFBA6-27F7-4B5C-BFAC-27A1B57EBC7C", Conditional = true)]
				public class Par_ActorSettings7_0_255 : Parameter
				{
					 /// <summary>
					 /// The constructor is private so an instance can only come from Create. That
					 /// way Initialize always runs before the parameter is used.
					 /// </summary>
					 private Par_ActorSettings7_0_255()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings7_0_255.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Output 7 gets this 0–255 variant only when at least seven objects are
                         // configured and its group type is 2. Group types 0 to 4 pick OnOff,
                         // Percent, 0_255, 2Byte and Lichtszenenummer, and each type picks exactly
                         // one of these sibling classes. So at most one of the five variants of an
                         // output exists at a time, even though they all share one address.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings7_0_255.
					 /// </summary>
					 public static Par_ActorSettings7_0_255 Create()
					 { 
                         Par_ActorSettings7_0_255 param = new Par_ActorSettings7_0_255();
                         // The arguments match the Percent variant of output 7 (address 2234,
                         // value 7) except for the value list and the Guid. The Guid must stay
                         // equal to the one in the ParameterAttribute above, so the attribute and
                         // the created instance name the same parameter.
                         param.Initialize(2234, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255", 7, 0, true, new Guid("415DFBA6-27F7-4B5C-BFAC-27A1B57EBC7C")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings7_lichtszenenummer describes
                /// the parameter par_actorsettings7_lichtszenenummer.
                /// </summary>
                [Serializable]
				[ParameterAttribute("269B1186-7016-4524-9336-5D89C57BB273", Conditional = true)]
				public class Par_ActorSettings7_Lichtszenenummer : Parameter
				{
					 private Par_ActorSettings7_Lichtszenenummer()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings7_lichtszenenummer.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Group type 4 selects the scene-number variant. Only an object count of
                         // at least 7 makes output 7's setting visible, so a count of 6 or less
                         // hides all five variants of output 7.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings7_lichtszenenummer.
					 /// </summary>
					 public static Par_ActorSettings7_Lichtszenenummer Create()
					 { 
                         Par_ActorSettings7_Lichtszenenummer param = new Par_ActorSettings7_Lichtszenenummer();
                         // This variant takes its values from Var_FloatValue_1_32 instead of a
                         // percent or 0–255 list. Its address, type and output number are the same
                         // as the other output 7 variants, so only the value list changes between
                         // them.
                         param.Initialize(2234, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32", 7, 0, true, new Guid("269B1186-7016-4524-9336-5D89C57BB273")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings7_2byte describes
                /// the parameter par_actorsettings7_2byte.
                /// </summary>
                [Serializable]
				[ParameterAttribute("6BEED96C-F126-4E44-8BF9-7CA5C0716EB1", Conditional = true)]
				public class Par_ActorSettings7_2Byte : Parameter
				{
					 private Par_ActorSettings7_2Byte()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings7_2byte.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Group type 3 selects the two-byte variant. The shown conditions never
                         // test this value against anything other than 0 to 4, so any other group
                         // type creates no settings parameter for this output.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings7_2byte.
					 /// </summary>
					 public static Par_ActorSettings7_2Byte Create()
					 { 
                         Par_ActorSettings7_2Byte param = new Par_ActorSettings7_2Byte();
                         // The two-byte variant still uses ParamType.byte_Int and the same address
                         // as its siblings. Only the value list Var_Float20_100 differs from the
                         // other output 7 variants.
                         param.Initialize(2234, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100", 7, 0, true, new Guid("6BEED96C-F126-4E44-8BF9-7CA5C0716EB1")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings8onoff describes
                /// the parameter par_actorsettings8onoff.
                /// </summary>
                [Serializable]
				[ParameterAttribute("DB8FE2F5-113B-41FF-BAFA-382D01F40EA4", Conditional = true)]
				public class Par_ActorSettings8OnOff : Parameter
				{
					 private Par_ActorSettings8OnOff()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings8onoff.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // From here on, output 8 checks Par_NumberOfObjects >= 8 and
                         // Par_ActorGroupType8. Each block must test its own output's number and
                         // group key in both places. Copying a block without changing both would
                         // show a parameter for the wrong output.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings8onoff.
					 /// </summary>
					 public static Par_ActorSettings8OnOff Create()
					 { 
                         Par_ActorSettings8OnOff param = new Par_ActorSettings8OnOff();
                         // Output 8 uses address 2239, which is 2234 + 5. The output number 8 is
                         // passed alongside it.
                         param.Initialize(2239, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff", 8, 0, true, new Guid("DB8FE2F5-113B-41FF-BAFA-382D01F40EA4")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings8percent describes
                /// the parameter par_actorsettings8percent.
                /// </summary>
                [Serializable]
				[ParameterAttribute("31A07508-8554-4715-BF26-AD36DE5D9E70", Conditional = true)]
				public class Par_ActorSettings8Percent : Parameter
				{
					 private Par_ActorSettings8Percent()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings8percent.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Group type 1 selects the Percent variant for output 8.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings8percent.
					 /// </summary>
					 public static Par_ActorSettings8Percent Create()
					 { 
                         Par_ActorSettings8Percent param = new Par_ActorSettings8Percent();
                         param.Initialize(2239, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent", 8, 0, true, new Guid("31A07508-8554-4715-BF26-AD36DE5D9E70")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings8_0_255 describes
                /// the parameter par_actorsettings8_0_255.
                /// </summary>
                [Serializable]
				[ParameterAttribute("4AD2CB66-3EBA-4A1A-A7EF-5906CFE5609B", Conditional = true)]
				public class Par_ActorSettings8_0_255 : Parameter
				{
					 private Par_ActorSettings8_0_255()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings8_0_255.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Group type 2 selects the 0–255 variant for output 8.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings8_0_255.
					 /// </summary>
					 public static Par_ActorSettings8_0_255 Create()
					 { 
                         Par_ActorSettings8_0_255 param = new Par_ActorSettings8_0_255();
                         param.Initialize(2239, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255", 8, 0, true, new Guid("4AD2CB66-3EBA-4A1A-A7EF-5906CFE5609B")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings8_lichtszenenummer describes
                /// the parameter par_actorsettings8_lichtszenenummer.
                /// </summary>
                [Serializable]
				[ParameterAttribute("A2CD9875-D08F-4C67-BEF5-9798248A570F", Conditional = true)]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter
				{
					 private Par_ActorSettings8_Lichtszenenummer()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings8_lichtszenenummer.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Group type 4 selects the scene-number variant for output 8.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings8_lichtszenenummer.
					 /// </summary>
					 public static Par_ActorSettings8_Lichtszenenummer Create()
					 { 
                         Par_ActorSettings8_Lichtszenenummer param = new Par_ActorSettings8_Lichtszenenummer();
                         param.Initialize(2239, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32", 8, 0, true, new Guid("A2CD9875-D08F-4C67-BEF5-9798248A570F")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings8_2byte describes
                /// the parameter par_actorsettings8_2byte.
                /// </summary>
                [Serializable]
				[ParameterAttribute("486A6989-CB5F-4E67-9B66-692305BB5573", Conditional = true)]
				public class Par_ActorSettings8_2Byte : Parameter
				{
					 private Par_ActorSettings8_2Byte()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings8_2byte.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Group type 3 selects the two-byte variant for output 8.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings8_2byte.
					 /// </summary>
					 public static Par_ActorSettings8_2Byte Create()
					 { 
                         Par_ActorSettings8_2Byte param = new Par_ActorSettings8_2Byte();
                         param.Initialize(2239, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100", 8, 0, true, new Guid("486A6989-CB5F-4E67-9B66-692305BB5573")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings9onoff describes
                /// the parameter par_actorsettings9onoff.
                /// </summary>
                [Serializable]
				[ParameterAttribute("9ABD1D1D-DC9A-4C5E-9EAF-C6BC2EBEA7CB", Conditional = true)]
				public class Par_ActorSettings9OnOff : Parameter
				{
					 private Par_ActorSettings9OnOff()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings9onoff.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Output 9 needs at least nine objects configured, and its group type
                         // must be 0 for OnOff.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings9onoff.
					 /// </summary>
					 public static Par_ActorSettings9OnOff Create()
					 { 
                         Par_ActorSettings9OnOff param = new Par_ActorSettings9OnOff();
                         // Output 9 uses address 2244, which is 2239 + 5.
                         param.Initialize(2244, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff", 9, 0, true, new Guid("9ABD1D1D-DC9A-4C5E-9EAF-C6BC2EBEA7CB")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings9percent describes
                /// the parameter par_actorsettings9percent.
                /// </summary>
                [Serializable]
				[ParameterAttribute("862D0CA2-889E-48B0-A432-D15F54ABED33", Conditional = true)]
				public class Par_ActorSettings9Percent : Parameter
				{
					 private Par_ActorSettings9Percent()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings9percent.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings9percent.
					 /// </summary>
					 public static Par_ActorSettings9Percent Create()
					 { 
                         Par_ActorSettings9Percent param = new Par_ActorSettings9Percent();
                         param.Initialize(2244, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent", 9, 0, true, new Guid("862D0CA2-889E-48B0-A432-D15F54ABED33")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings9_0_255 describes
                /// the parameter par_actorsettings9_0_255.
                /// </summary>
                [Serializable]
				[ParameterAttribute("2FD1DF1D-A667-45CE-8116-F1E5401736F3", Conditional = true)]
				public class Par_ActorSettings9_0_255 : Parameter
				{
					 private Par_ActorSettings9_0_255()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings9_0_255.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings9_0_255.
					 /// </summary>
					 public static Par_ActorSettings9_0_255 Create()
					 { 
                         Par_ActorSettings9_0_255 param = new Par_ActorSettings9_0_255();
                         param.Initialize(2244, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255", 9, 0, true, new Guid("2FD1DF1D-A667-45CE-8116-F1E5401736F3")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings9_lichtszenenummer describes
                /// the parameter par_actorsettings9_lichtszenenummer.
                /// </summary>
                [Serializable]
				[ParameterAttribute("95CC105F-7FE0-493F-9F66-A8A6E4A9D283", Conditional = true)]
				public class Par_ActorSettings9_Lichtszenenummer : Parameter
				{
					 private Par_ActorSettings9_Lichtszenenummer()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings9_lichtszenenummer.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings9_lichtszenenummer.
					 /// </summary>
					 public static Par_ActorSettings9_Lichtszenenummer Create()
					 { 
                         Par_ActorSettings9_Lichtszenenummer param = new Par_ActorSettings9_Lichtszenenummer();
                         param.Initialize(2244, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32", 9, 0, true, new Guid("95CC105F-7FE0-493F-9F66-A8A6E4A9D283")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings9_2byte describes
                /// the parameter par_actorsettings9_2byte.
                /// </summary>
                [Serializable]
				[ParameterAttribute("8A5AE0DD-39F5-4EFD-AB39-9B097EAB16EB", Conditional = true)]
				public class Par_ActorSettings9_2Byte : Parameter
				{
					 private Par_ActorSettings9_2Byte()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings9_2byte.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings9_2byte.
					 /// </summary>
					 public static Par_ActorSettings9_2Byte Create()
					 { 
                         Par_ActorSettings9_2Byte param = new Par_ActorSettings9_2Byte();
                         param.Initialize(2244, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100", 9, 0, true, new Guid("8A5AE0DD-39F5-4EFD-AB39-9B097EAB16EB")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings10onoff describes
                /// the parameter par_actorsettings10onoff.
                /// </summary>
                [Serializable]
				[ParameterAttribute("05B91209-CD25-42D3-9C3B-C9419C02B63D", Conditional = true)]
				public class Par_ActorSettings10OnOff : Parameter
				{
					 private Par_ActorSettings10OnOff()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings10onoff.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         // Output 10 needs at least ten objects configured. Its group type selects
                         // the variant in the same 0 to 4 order as the earlier outputs.
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings10onoff.
					 /// </summary>
					 public static Par_ActorSettings10OnOff Create()
					 { 
                         Par_ActorSettings10OnOff param = new Par_ActorSettings10OnOff();
                         // Output 10 uses address 2249, which is 2244 + 5. It is the last output
                         // in Col_LightScene12.
                         param.Initialize(2249, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff", 10, 0, true, new Guid("05B91209-CD25-42D3-9C3B-C9419C02B63D")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings10percent describes
                /// the parameter par_actorsettings10percent.
                /// </summary>
                [Serializable]
				[ParameterAttribute("505025E2-20F3-4025-97E2-82F287F99567", Conditional = true)]
				public class Par_ActorSettings10Percent : Parameter
				{
					 private Par_ActorSettings10Percent()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings10percent.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings10percent.
					 /// </summary>
					 public static Par_ActorSettings10Percent Create()
					 { 
                         Par_ActorSettings10Percent param = new Par_ActorSettings10Percent();
                         param.Initialize(2249, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent", 10, 0, true, new Guid("505025E2-20F3-4025-97E2-82F287F99567")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings10_0_255 describes
                /// the parameter par_actorsettings10_0_255.
                /// </summary>
                [Serializable]
				[ParameterAttribute("C335B0C2-5442-4256-9EAB-EED86E484AB3", Conditional = true)]
				public class Par_ActorSettings10_0_255 : Parameter
				{
					 private Par_ActorSettings10_0_255()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings10_0_255.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings10_0_255.
					 /// </summary>
					 public static Par_ActorSettings10_0_255 Create()
					 { 
                         Par_ActorSettings10_0_255 param = new Par_ActorSettings10_0_255();
                         param.Initialize(2249, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255", 10, 0, true, new Guid("C335B0C2-5442-4256-9EAB-EED86E484AB3")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings10_lichtszenenummer describes
                /// the parameter par_actorsettings10_lichtszenenummer.
                /// </summary>
                [Serializable]
				[ParameterAttribute("566478D5-4412-4332-A793-B7FEADBBBF1F", Conditional = true)]
				public class Par_ActorSettings10_Lichtszenenummer : Parameter
				{
					 private Par_ActorSettings10_Lichtszenenummer()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings10_lichtszenenummer.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings10_lichtszenenummer.
					 /// </summary>
					 public static Par_ActorSettings10_Lichtszenenummer Create()
					 { 
                         Par_ActorSettings10_Lichtszenenummer param = new Par_ActorSettings10_Lichtszenenummer();
                         param.Initialize(2249, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32", 10, 0, true, new Guid("566478D5-4412-4332-A793-B7FEADBBBF1F")); 
                         return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings10_2byte describes
                /// the parameter par_actorsettings10_2byte.
                /// </summary>
                [Serializable]
				[ParameterAttribute("91AD962B-D5E9-433B-8BAD-AF8AA5FFDFA8", Conditional = true)]
				public class Par_ActorSettings10_2Byte : Parameter
				{
					 private Par_ActorSettings10_2Byte()
					 {
					 }
    
					 /// <summary>
					 /// The ccondition of the parameter par_actorsettings10_2byte.
					 /// </summary>
					 public static bool CanCreate() 
					 { 
                         if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
                            return true; 
                         else 
                             return false;
                     }
    
					 /// <summary>
					 /// Creates a instance of the parameter par_actorsettings10_2byte.
					 /// </summary>
					 public static Par_ActorSettings10_2Byte Create()
					 { 
                         Par_ActorSettings10_2Byte param = new Par_ActorSettings10_2Byte();
                         param.Initialize(2249, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100", 10, 0, true, new Guid("91AD962B-D5E9-433B-8BAD-AF8AA5FFDFA8")); 
                         return param;
                     }
				}
            }
            
            /// <summary>
            /// The parameter class col_lightscene13 describes
            /// the parameter list.
            /// </summary>
			[Serializable]
			[ParameterAttribute("E0AE954C-4AD0-4EF5-BC56-DBC775C9A4B2", Conditional = true)]
			public partial class Col_LightScene13 : Parameter
			{
				private Col_LightScene13()
				{
				}
    
				/// <summary>
				/// The ccondition of the parameter col_lightscene13.
				/// </summary>
				public static bool CanCreate() 
				{ 
                    // The scene 13 column appears only when Par_NumberOfLightScenes is at least
                    // 13. Unlike the actuator settings, this check reads GlobalList only and does
                    // not test any group type. The output parameters nested below belong to this
                    // column.
                    if(ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 13)
                        return true; 
                    else 
                        return false;
                 }
    
				/// <summary>
				/// Creates a instance of the parameter col_lightscene13.
				/// </summary>
				public static Col_LightScene13 Create()
				{ 
                    Col_LightScene13 param = new Col_LightScene13();
                    // The column header is a string parameter with AddrAttribute.none and address
                    // 0, so it is not placed at a table address like the actuator settings. The
                    // value 118 passed here differs from the 5 used by the byte parameters.
                    param.Initialize(0, AddrAttribute.none, 118, 0, 0, 0, ParamType.var_String, ResourceFactory.RManager.GetString("Text_Szene13"),"Var_String40", 13, 0, true, new Guid("E0AE954C-4AD0-4EF5-BC56-DBC775C9A4B2")); 
                    // The string value is set after Initialize, so the column starts out holding
                    // the localized scene name, the same text used as its label.
                    param.StringValue = ResourceFactory.RManager.GetString("Text_Szene13");
                    return param;
                 }
                
                /// <summary>
                /// The parameter class par_actorsettings1onoff describes
                /// the parameter par_actorsettings1onoff.
                /// </summary>
                [Serializable]
				[ParameterAttribute("A50A820C-89D0-466A-AA15-8206BD8807B4", Conditional = true)]
				public class Par_ActorSettings1OnOff : Parameter
				{
					private Par_ActorSettings1OnOff()
					{
					}
    
					/// <summary>
					/// The ccondition of the parameter par_actorsettings1onoff.
					/// </summary>
					public static bool CanCreate() 
					{ 
                        // Inside scene 13 the output numbering starts again at 1. The condition
                        // therefore tests Par_NumberOfObjects >= 1 and Par_ActorGroupType1, in the
                        // same group-type order as scene 12.
                        if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 && ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0)
                            return true; 
                        else 
                            return false;
                     }
    
					/// <summary>
					/// Creates a instance of the parameter par_actorsettings1onoff.
					/// </summary>
					public static Par_ActorSettings1OnOff Create()
					{ 
                        Par_ActorSettings1OnOff param = new Par_ActorSettings1OnOff();
                        // Scene 13's output 1 uses address 2404, a separate block from scene 12's
                        // 2234 to 2249 range. Output number 1 is passed with it.
                        param.Initialize(2404, AddrAttribute.table, 5, 1099511627775, 0, 1099511627775, ParamType.byte_Int, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff", 1, 0, true, new Guid("A50A820C-89D0-466A-AA15-8206BD8807B4")); 
                        return param;
                     }
				}
    
                /// <summary>
                /// The parameter class par_actorsettings1percent describes
                /// the parameter par_actorsettings1percent.
                /// </summary>
                [Serializable]
				[ParameterAttribute("8A2633F8-0FAD-462D-A3DF-DFFEFA253DFC", Conditional = true)]
				public partial class Par_ActorSettings1Percent : Parameter
				{
					/// <summary>
					/// This private constructor forces creation through a factory, like its
					/// siblings. The class is partial, so its condition and Create are not in this
					/// part of the file.
					/// </summary>
					private Par_ActorSettings1Percent()
					{
					}
				}
			}
		}
	}
}
