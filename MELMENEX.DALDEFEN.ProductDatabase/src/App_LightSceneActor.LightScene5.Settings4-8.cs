using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Text;

using MELMENEX.pp.ProductData;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
/// <summary>
/// Specific source code for the Application App_LightSceneActor.
/// </summary>
public partial class App_LightSceneActor : Application 
{
	/// <summary>
	/// Summary description for Matrix_LightScene.
	/// </summary>
	public partial class Matrix_LightScene : Parameter 
	{
		/// <summary>
		/// Summary description for Col_LightScene5.
		/// </summary>
		public partial class Col_LightScene5 : Parameter 
		{
			/// <summary>
			/// Summary description for Par_ActorSettings4_Lichtszenenummer.
			/// </summary>
			[ParameterAttribute ("C0E1DD98-1C75-4D9F-9644-C4BF15F5A915", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings4_Lichtszenenummer : Parameter 
			{

				/// <summary>
				/// The private constructor means instances come only from the static Create, which
				/// the parameter framework calls after CanCreate returns true.
				/// </summary>
				private Par_ActorSettings4_Lichtszenenummer ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'C0E1DD98-1C75-4D9F-9644-C4BF15F5A915' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 4 offers its scene-number preset only when at least four groups are
					 // configured and group 4 has type 4. Both conditions must hold. A group count
					 // below 4 hides this setting whatever the group's type is.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)4) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == (uint)4))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'C0E1DD98-1C75-4D9F-9644-C4BF15F5A915'.
				/// </summary>
				public static Par_ActorSettings4_Lichtszenenummer Create()
				{
					// Create does not check the condition again. A caller that skips CanCreate
					// gets the setting even when the group does not exist or has a different type.
					Par_ActorSettings4_Lichtszenenummer par = new Par_ActorSettings4_Lichtszenenummer();
					// Every group-4 setting is placed at 819, and group 5 starts at 824. Each
					// group moves the value on by 5. The five types of one group share this value,
					// so the type check in CanCreate must let at most one of them exist at a time.
					// The 4 names the group; it must match the group number in CanCreate.
					par.Initialize(819,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",4,0,	true,new Guid("C0E1DD98-1C75-4D9F-9644-C4BF15F5A915"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings4_2Byte.
			/// </summary>
			[ParameterAttribute ("68E47125-22A9-48C4-9083-5DBF336597C4", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings4_2Byte : Parameter 
			{

				/// <summary>
				/// Instances are made only through Create.
				/// </summary>
				private Par_ActorSettings4_2Byte ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'68E47125-22A9-48C4-9083-5DBF336597C4' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // This check is the same as the group-4 scene-number check except for the
					 // type value: 3 here, 4 there. Because the two types differ, these two
					 // settings can never both be created for group 4.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)4) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == (uint)3))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'68E47125-22A9-48C4-9083-5DBF336597C4'.
				/// </summary>
				public static Par_ActorSettings4_2Byte Create()
				{
					Par_ActorSettings4_2Byte par = new Par_ActorSettings4_2Byte();
					// Like the other group-4 settings, this is placed at 819. Only the format name
					// differs from the group-4 scene-number setting, here "Var_Float20_100".
					par.Initialize(819,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",4,0,	true,new Guid("68E47125-22A9-48C4-9083-5DBF336597C4"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings5OnOff.
			/// </summary>
			[ParameterAttribute ("9812836E-6313-4769-AF84-9E51E29B1AEA", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings5OnOff : Parameter 
			{

				/// <summary>
				/// Instances are made only through Create.
				/// </summary>
				private Par_ActorSettings5OnOff ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'9812836E-6313-4769-AF84-9E51E29B1AEA' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 5 needs at least five groups, and this type value is 0. The group
					 // count is read from GlobalList and the group type from List. Reading either
					 // one from the wrong list would test the wrong setting.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)5) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (uint)0))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'9812836E-6313-4769-AF84-9E51E29B1AEA'.
				/// </summary>
				public static Par_ActorSettings5OnOff Create()
				{
					Par_ActorSettings5OnOff par = new Par_ActorSettings5OnOff();
					// Group 5 is placed at 824, which is 819 + 5. All five group-5 settings use
					// this value. Changing it for one type alone would move only that type's
					// setting.
					par.Initialize(824,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",5,0,	true,new Guid("9812836E-6313-4769-AF84-9E51E29B1AEA"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings5Percent.
			/// </summary>
			[ParameterAttribute ("5C7B1018-86AF-434D-A8CE-8B502BC1056C", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings5Percent : Parameter 
			{

				private Par_ActorSettings5Percent ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'5C7B1018-86AF-434D-A8CE-8B502BC1056C' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 5 with type 1 shows the percent preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)5) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (uint)1))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'5C7B1018-86AF-434D-A8CE-8B502BC1056C'.
				/// </summary>
				public static Par_ActorSettings5Percent Create()
				{
					Par_ActorSettings5Percent par = new Par_ActorSettings5Percent();
					// This is placed at 824 like the rest of group 5, with the percent format.
					par.Initialize(824,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",5,0,	true,new Guid("5C7B1018-86AF-434D-A8CE-8B502BC1056C"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings5_0_255.
			/// </summary>
			[ParameterAttribute ("939B52A9-70AD-409D-969F-227679FE0575", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings5_0_255 : Parameter 
			{

				private Par_ActorSettings5_0_255 ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'939B52A9-70AD-409D-969F-227679FE0575' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 5 with type 2 shows the 0–255 preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)5) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (uint)2))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'939B52A9-70AD-409D-969F-227679FE0575'.
				/// </summary>
				public static Par_ActorSettings5_0_255 Create()
				{
					Par_ActorSettings5_0_255 par = new Par_ActorSettings5_0_255();
					// This is placed at 824, with the 0–255 format.
					par.Initialize(824,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",5,0,	true,new Guid("939B52A9-70AD-409D-969F-227679FE0575"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings5_Lichtszenenummer.
			/// </summary>
			[ParameterAttribute ("0DC99618-11A1-41CD-93E5-52945E086B6C", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings5_Lichtszenenummer : Parameter 
			{

				private Par_ActorSettings5_Lichtszenenummer ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'0DC99618-11A1-41CD-93E5-52945E086B6C' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 5 with type 4 shows the scene-number preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)5) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (uint)4))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'0DC99618-11A1-41CD-93E5-52945E086B6C'.
				/// </summary>
				public static Par_ActorSettings5_Lichtszenenummer Create()
				{
					Par_ActorSettings5_Lichtszenenummer par = new Par_ActorSettings5_Lichtszenenummer();
					// The scene-number setting uses the same format name as in group 4. It differs
					// from that setting only in the placement (824) and the group number (5).
					par.Initialize(824,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",5,0,	true,new Guid("0DC99618-11A1-41CD-93E5-52945E086B6C"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings5_2Byte.
			/// </summary>
			[ParameterAttribute ("012E41A4-3BDE-4510-8E72-37C967CB025A", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings5_2Byte : Parameter 
			{

				private Par_ActorSettings5_2Byte ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'012E41A4-3BDE-4510-8E72-37C967CB025A' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 5 with type 3 shows the two-byte preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)5) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (uint)3))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'012E41A4-3BDE-4510-8E72-37C967CB025A'.
				/// </summary>
				public static Par_ActorSettings5_2Byte Create()
				{
					Par_ActorSettings5_2Byte par = new Par_ActorSettings5_2Byte();
					// This is placed at 824, with the two-byte format shared by all groups.
					par.Initialize(824,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",5,0,	true,new Guid("012E41A4-3BDE-4510-8E72-37C967CB025A"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings6OnOff.
			/// </summary>
			[ParameterAttribute ("77B3EF70-9175-4692-8611-196D1EAA828C", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings6OnOff : Parameter 
			{

				private Par_ActorSettings6OnOff ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'77B3EF70-9175-4692-8611-196D1EAA828C' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 6 needs at least six groups. The threshold always equals the group
					 // number, so groups above the configured count are never offered a preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)6) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (uint)0))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'77B3EF70-9175-4692-8611-196D1EAA828C'.
				/// </summary>
				public static Par_ActorSettings6OnOff Create()
				{
					Par_ActorSettings6OnOff par = new Par_ActorSettings6OnOff();
					// Group 6 is placed at 829, which is 824 + 5.
					par.Initialize(829,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",6,0,	true,new Guid("77B3EF70-9175-4692-8611-196D1EAA828C"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings6Percent.
			/// </summary>
			[ParameterAttribute ("D0E771E5-63EA-4D0D-B1EF-AF0176DCFEDA", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings6Percent : Parameter 
			{

				private Par_ActorSettings6Percent ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'D0E771E5-63EA-4D0D-B1EF-AF0176DCFEDA' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 6 with type 1 shows the percent preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)6) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (uint)1))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'D0E771E5-63EA-4D0D-B1EF-AF0176DCFEDA'.
				/// </summary>
				public static Par_ActorSettings6Percent Create()
				{
					Par_ActorSettings6Percent par = new Par_ActorSettings6Percent();
					// This is placed at 829, with the percent format.
					par.Initialize(829,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",6,0,	true,new Guid("D0E771E5-63EA-4D0D-B1EF-AF0176DCFEDA"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings6_0_255.
			/// </summary>
			[ParameterAttribute ("B9D47BD5-95B7-426C-BB3B-8B0B1F9E0A2A", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings6_0_255 : Parameter 
			{

				private Par_ActorSettings6_0_255 ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'B9D47BD5-95B7-426C-BB3B-8B0B1F9E0A2A' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 6 with type 2 shows the 0–255 preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)6) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (uint)2))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'B9D47BD5-95B7-426C-BB3B-8B0B1F9E0A2A'.
				/// </summary>
				public static Par_ActorSettings6_0_255 Create()
				{
					Par_ActorSettings6_0_255 par = new Par_ActorSettings6_0_255();
					// This is placed at 829, with the 0–255 format.
					par.Initialize(829,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",6,0,	true,new Guid("B9D47BD5-95B7-426C-BB3B-8B0B1F9E0A2A"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings6_Lichtszenenummer.
			/// </summary>
			[ParameterAttribute ("3CC75383-4AE1-49BF-A660-F103D3B0BD14", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings6_Lichtszenenummer : Parameter 
			{

				private Par_ActorSettings6_Lichtszenenummer ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'3CC75383-4AE1-49BF-A660-F103D3B0BD14' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 6 with type 4 shows the scene-number preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)6) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (uint)4))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'3CC75383-4AE1-49BF-A660-F103D3B0BD14'.
				/// </summary>
				public static Par_ActorSettings6_Lichtszenenummer Create()
				{
					Par_ActorSettings6_Lichtszenenummer par = new Par_ActorSettings6_Lichtszenenummer();
					// This is placed at 829, with the scene-number format.
					par.Initialize(829,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",6,0,	true,new Guid("3CC75383-4AE1-49BF-A660-F103D3B0BD14"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings6_2Byte.
			/// </summary>
			[ParameterAttribute ("6BFF52EA-C683-4F1A-8076-DF55B23F2A0A", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings6_2Byte : Parameter 
			{

				private Par_ActorSettings6_2Byte ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'6BFF52EA-C683-4F1A-8076-DF55B23F2A0A' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 6 with type 3 shows the two-byte preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)6) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (uint)3))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'6BFF52EA-C683-4F1A-8076-DF55B23F2A0A'.
				/// </summary>
				public static Par_ActorSettings6_2Byte Create()
				{
					Par_ActorSettings6_2Byte par = new Par_ActorSettings6_2Byte();
					// This is placed at 829, with the two-byte format.
					par.Initialize(829,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",6,0,	true,new Guid("6BFF52EA-C683-4F1A-8076-DF55B23F2A0A"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings7OnOff.
			/// </summary>
			[ParameterAttribute ("2E5EA2B2-9A84-42EB-8AEB-C804987E2C58", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings7OnOff : Parameter 
			{

				private Par_ActorSettings7OnOff ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'2E5EA2B2-9A84-42EB-8AEB-C804987E2C58' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 7 needs at least seven groups and type 0 for on/off.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)7) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (uint)0))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'2E5EA2B2-9A84-42EB-8AEB-C804987E2C58'.
				/// </summary>
				public static Par_ActorSettings7OnOff Create()
				{
					Par_ActorSettings7OnOff par = new Par_ActorSettings7OnOff();
					// Group 7 is placed at 834, which is 829 + 5.
					par.Initialize(834,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",7,0,	true,new Guid("2E5EA2B2-9A84-42EB-8AEB-C804987E2C58"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings7Percent.
			/// </summary>
			[ParameterAttribute ("89ADE0EF-392B-4754-BE78-05A87164690A", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings7Percent : Parameter 
			{

				private Par_ActorSettings7Percent ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'89ADE0EF-392B-4754-BE78-05A87164690A' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 7 with type 1 shows the percent preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)7) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (uint)1))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'89ADE0EF-392B-4754-BE78-05A87164690A'.
				/// </summary>
				public static Par_ActorSettings7Percent Create()
				{
					Par_ActorSettings7Percent par = new Par_ActorSettings7Percent();
					// This is placed at 834, with the percent format.
					par.Initialize(834,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",7,0,	true,new Guid("89ADE0EF-392B-4754-BE78-05A87164690A"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings7_0_255.
			/// </summary>
			[ParameterAttribute ("D76B8D8A-BFC2-442A-9D64-B28B953D7CAB", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings7_0_255 : Parameter 
			{

				private Par_ActorSettings7_0_255 ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'D76B8D8A-BFC2-442A-9D64-B28B953D7CAB' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 7 with type 2 shows the 0–255 preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)7) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (uint)2))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'D76B8D8A-BFC2-442A-9D64-B28B953D7CAB'.
				/// </summary>
				public static Par_ActorSettings7_0_255 Create()
				{
					Par_ActorSettings7_0_255 par = new Par_ActorSettings7_0_255();
					// This is placed at 834, with the 0–255 format.
					par.Initialize(834,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",7,0,	true,new Guid("D76B8D8A-BFC2-442A-9D64-B28B953D7CAB"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings7_Lichtszenenummer.
			/// </summary>
			[ParameterAttribute ("FFD650C4-D59E-4B42-97B9-CF2629E1C671", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings7_Lichtszenenummer : Parameter 
			{

				private Par_ActorSettings7_Lichtszenenummer ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'FFD650C4-D59E-4B42-97B9-CF2629E1C671' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 7 with type 4 shows the scene-number preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)7) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (uint)4))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'FFD650C4-D59E-4B42-97B9-CF2629E1C671'.
				/// </summary>
				public static Par_ActorSettings7_Lichtszenenummer Create()
				{
					Par_ActorSettings7_Lichtszenenummer par = new Par_ActorSettings7_Lichtszenenummer();
					// This is placed at 834, with the scene-number format.
					par.Initialize(834,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_FloatValue_1_32",7,0,	true,new Guid("FFD650C4-D59E-4B42-97B9-CF2629E1C671"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings7_2Byte.
			/// </summary>
			[ParameterAttribute ("FB98D637-A8B7-4BDB-B0CF-00F0EC742F83", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings7_2Byte : Parameter 
			{

				private Par_ActorSettings7_2Byte ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'FB98D637-A8B7-4BDB-B0CF-00F0EC742F83' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 7 with type 3 shows the two-byte preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)7) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == (uint)3))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'FB98D637-A8B7-4BDB-B0CF-00F0EC742F83'.
				/// </summary>
				public static Par_ActorSettings7_2Byte Create()
				{
					Par_ActorSettings7_2Byte par = new Par_ActorSettings7_2Byte();
					// This is placed at 834, with the two-byte format.
					par.Initialize(834,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float20_100",7,0,	true,new Guid("FB98D637-A8B7-4BDB-B0CF-00F0EC742F83"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings8OnOff.
			/// </summary>
			[ParameterAttribute ("EAC0BD47-979C-4A4F-B5D0-49068F1366AC", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings8OnOff : Parameter 
			{

				private Par_ActorSettings8OnOff ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'EAC0BD47-979C-4A4F-B5D0-49068F1366AC' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 8 needs at least eight groups and type 0 for on/off.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)8) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (uint)0))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'EAC0BD47-979C-4A4F-B5D0-49068F1366AC'.
				/// </summary>
				public static Par_ActorSettings8OnOff Create()
				{
					Par_ActorSettings8OnOff par = new Par_ActorSettings8OnOff();
					// Group 8 is placed at 839, which is 834 + 5, and continues the fixed step of
					// 5 per group. Example: group 8 gives 819 + (8 − 4) × 5 = 839.
					par.Initialize(839,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsOnOff",8,0,	true,new Guid("EAC0BD47-979C-4A4F-B5D0-49068F1366AC"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings8Percent.
			/// </summary>
			[ParameterAttribute ("AD618C70-FDF4-473E-9D31-0CEFD6F7A5B0", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings8Percent : Parameter 
			{

				private Par_ActorSettings8Percent ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'AD618C70-FDF4-473E-9D31-0CEFD6F7A5B0' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 8 with type 1 shows the percent preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)8) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (uint)1))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'AD618C70-FDF4-473E-9D31-0CEFD6F7A5B0'.
				/// </summary>
				public static Par_ActorSettings8Percent Create()
				{
					Par_ActorSettings8Percent par = new Par_ActorSettings8Percent();
					// This is placed at 839, with the percent format.
					par.Initialize(839,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_ActorSettingsPercent",8,0,	true,new Guid("AD618C70-FDF4-473E-9D31-0CEFD6F7A5B0"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings8_0_255.
			/// </summary>
			[ParameterAttribute ("AA759BD1-E18F-4309-8B20-93BCCB302E50", Conditional = true)]
			[System.Serializable]
			public class Par_ActorSettings8_0_255 : Parameter 
			{

				private Par_ActorSettings8_0_255 ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'AA759BD1-E18F-4309-8B20-93BCCB302E50' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 8 with type 2 shows the 0–255 preset.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)8) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (uint)2))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}				

				/// <summary>
				/// Creates a new instance of the parameter 
				///		'AA759BD1-E18F-4309-8B20-93BCCB302E50'.
				/// </summary>
				public static Par_ActorSettings8_0_255 Create()
				{
					Par_ActorSettings8_0_255 par = new Par_ActorSettings8_0_255();
					// This is placed at 839, with the 0–255 format.
					par.Initialize(839,(MELMENEX.pp.PDBEnums.AddrAttribute) 0x00000001,5,0xFFFFFFFFFF,(byte) 0x00,0xFFFFFFFFFF,MELMENEX.pp.PDBEnums.ParamType.Application,ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),"Var_Float_0_255",8,0,	true,new Guid("AA759BD1-E18F-4309-8B20-93BCCB302E50"));
				
					return par;
				}
			}
			/// <summary>
			/// Summary description for Par_ActorSettings8_Lichtszenenummer.
			/// </summary>
			[ParameterAttribute ("66677B46-8A80-4B4E-912E-E728D9DCB8E4", Conditional = true)]
			[System.Serializable]
			public partial class Par_ActorSettings8_Lichtszenenummer : Parameter 
			{

				private Par_ActorSettings8_Lichtszenenummer ()
				{
				
				}


				/// <summary>
				/// Checks if the parameter 
				///		'66677B46-8A80-4B4E-912E-E728D9DCB8E4' 
				/// can be instantiated.
				/// </summary>
				public static bool CanCreate()
				{
					 // Group 8 with type 4 shows the scene-number preset. This class is declared
					 // partial, and this part holds the condition only.
					 if ((	ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (uint)8) &&
	(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == (uint)4))
	{
		return true;
	}
	else
	{
	
		return false;
	
	}
;
				}
			}
		}
	}
}
}
