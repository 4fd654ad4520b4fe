using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using System.Collections.Generic;
using System.Resources;
using ProductData = MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : ProductData.Application
	{
		public partial class Matrix_LightScene : ProductData.Parameter
		{
			public partial class Col_LightScene6 : ProductData.Parameter
			{
				public partial class Par_ActorSettings6_Lichtszenenummer : ProductData.Parameter
				{
					/// <summary>
					/// Builds the scene-six preset for actuator groups configured with type 4. It
					/// shares group address 1029 and object number 6 with Par_ActorSettings6_2Byte,
					/// so only the type check decides which of the two exists.
					/// </summary>
					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						Par_ActorSettings6_Lichtszenenummer p_Param =	new Par_ActorSettings6_Lichtszenenummer();
						// The argument order must match Initialize exactly. Most values are passed
						// as bare literals, so a shifted argument can still compile and silently
						// land in the wrong field.
						p_Param.Initialize(
							1029, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_FloatValue_1_32",//String 	p_ValueListLink
							6,//Byte 	p_ApplicationObjectNumber
							0x0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("977F2BBF-FF10-4A0A-9981-7D82FED1FBD1")); //Guid p_Guid
						// No CanCreate is defined in this part of the class, so this method itself
						// applies no object-count or type condition.
						return p_Param;
					}
				}
				/// <summary>
				/// The GUID in this attribute must stay identical to the one passed to Initialize
				/// below. The attribute with Conditional=true marks the parameter as one whose
				/// existence CanCreate decides.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("6C6E4CB4-1059-420D-9A35-5E26189168EF", Conditional=true)]
				public class Par_ActorSettings6_2Byte : ProductData.Parameter
				{
					/// <summary>
					/// The constructor is private, so Create is the only way to obtain an instance
					/// that has gone through Initialize.
					/// </summary>
					private Par_ActorSettings6_2Byte()
					{
					}
					/// <summary>
					/// Type 3 selects the two-byte preset. Each value from 0 to 4 maps to exactly
					/// one variant per group, so at most one preset parameter per group exists at a
					/// time.
					/// </summary>
					public static bool CanCreate()
					{
						// The first check uses GlobalList and the second uses List. The object
						// count is read from the global page, while the actuator type is read from
						// the matrix column. The threshold equals the group number, so with 5
						// objects configured no group-6 preset exists at all.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					/// <summary>
					/// Two-byte presets use the Var_Float20_100 value list, which the percent and
					/// 0-255 variants do not.
					/// </summary>
					public static Par_ActorSettings6_2Byte Create()
					{
						Par_ActorSettings6_2Byte p_Param =	new Par_ActorSettings6_2Byte();
						// Group address 1029 and object 6 must stay in step with the other group-6
						// variants. Each group's address is 5 above the previous one: 1029, 1034,
						// 1039, 1044, 1049 for groups 6 to 10.
						p_Param.Initialize(
							1029, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_Float20_100",//String 	p_ValueListLink
							6,//Byte 	p_ApplicationObjectNumber
							0x0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("6C6E4CB4-1059-420D-9A35-5E26189168EF")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the on/off preset for group 7, selected by actuator type 0. It exists
				/// only when at least 7 objects are configured.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("C4600C1C-B5FC-41D0-91FD-3114789E8B1A", Conditional=true)]
				public class Par_ActorSettings7OnOff : ProductData.Parameter
				{
					private Par_ActorSettings7OnOff()
					{
					}
					/// <summary>
					/// This returns false when either check fails, including a type value outside 0
					/// to 4. In that case the group gets no preset parameter.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					/// <summary>
					/// This shares group address 1034 and object number 7 with the other four
					/// group-7 variants. Changing one of them without the others splits the group.
					/// </summary>
					public static Par_ActorSettings7OnOff Create()
					{
						Par_ActorSettings7OnOff p_Param =	new Par_ActorSettings7OnOff();
						p_Param.Initialize(
							1034, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_ActorSettingsOnOff",//String 	p_ValueListLink
							7,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("C4600C1C-B5FC-41D0-91FD-3114789E8B1A")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the percent preset for group 7, selected by actuator type 1.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("17CC907A-7B4C-4A47-B075-2FAEF71AD250", Conditional=true)]
				public class Par_ActorSettings7Percent : ProductData.Parameter
				{
					private Par_ActorSettings7Percent()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					/// <summary>
					/// The Var_ActorSettingsPercent value list is used by the percent variant of
					/// every group.
					/// </summary>
					public static Par_ActorSettings7Percent Create()
					{
						Par_ActorSettings7Percent p_Param =	new Par_ActorSettings7Percent();
						p_Param.Initialize(
							1034, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_ActorSettingsPercent",//String 	p_ValueListLink
							7,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("17CC907A-7B4C-4A47-B075-2FAEF71AD250")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the 0-255 preset for group 7, selected by actuator type 2.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("9E24E3B4-1FD3-42F7-8350-7731F30223D2", Conditional=true)]
				public class Par_ActorSettings7_0_255 : ProductData.Parameter
				{
					private Par_ActorSettings7_0_255()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					/// <summary>
					/// This variant uses the Var_Float_0_255 value list, and its address and object
					/// number match the rest of group 7.
					/// </summary>
					public static Par_ActorSettings7_0_255 Create()
					{
						Par_ActorSettings7_0_255 p_Param =	new Par_ActorSettings7_0_255();
						p_Param.Initialize(
							1034, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_Float_0_255",//String 	p_ValueListLink
							7,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("9E24E3B4-1FD3-42F7-8350-7731F30223D2")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the scene-number preset for group 7, selected by actuator type 4. It
				/// uses the same Var_FloatValue_1_32 list as the scene-number variant of every
				/// other group.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("A8B08FB8-CE11-41E5-881A-D20E10118B19", Conditional=true)]
				public class Par_ActorSettings7_Lichtszenenummer : ProductData.Parameter
				{
					private Par_ActorSettings7_Lichtszenenummer()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings7_Lichtszenenummer Create()
					{
						Par_ActorSettings7_Lichtszenenummer p_Param =	new Par_ActorSettings7_Lichtszenenummer();
						// The ApplicationParameterNumber is 0 here. The group-6 variants write it
						// as 0x0, which is the same value.
						p_Param.Initialize(
							1034, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_FloatValue_1_32",//String 	p_ValueListLink
							7,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("A8B08FB8-CE11-41E5-881A-D20E10118B19")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the two-byte preset for group 7, selected by actuator type 3.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("E0FA88D6-3B0F-4175-B81D-EF6EB31D6A07", Conditional=true)]
				public class Par_ActorSettings7_2Byte : ProductData.Parameter
				{
					private Par_ActorSettings7_2Byte()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings7_2Byte Create()
					{
						Par_ActorSettings7_2Byte p_Param =	new Par_ActorSettings7_2Byte();
						// This uses address 1034, which is the group-6 address 1029 plus 5.
						p_Param.Initialize(
							1034, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_Float20_100",//String 	p_ValueListLink
							7,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("E0FA88D6-3B0F-4175-B81D-EF6EB31D6A07")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the on/off preset for group 8. It requires at least 8 objects and
				/// actuator type 0.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("8BCC7CEA-F192-4AD0-8EA6-B381FABA1302", Conditional=true)]
				public class Par_ActorSettings8OnOff : ProductData.Parameter
				{
					private Par_ActorSettings8OnOff()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings8OnOff Create()
					{
						Par_ActorSettings8OnOff p_Param =	new Par_ActorSettings8OnOff();
						// Group 8 uses address 1039 and object number 8 in all five of its
						// variants.
						p_Param.Initialize(
							1039, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_ActorSettingsOnOff",//String 	p_ValueListLink
							8,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("8BCC7CEA-F192-4AD0-8EA6-B381FABA1302")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the percent preset for group 8, selected by actuator type 1.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("D0010F8D-39C2-49EA-8920-60FEC1D8983E", Conditional=true)]
				public class Par_ActorSettings8Percent : ProductData.Parameter
				{
					private Par_ActorSettings8Percent()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings8Percent Create()
					{
						Par_ActorSettings8Percent p_Param =	new Par_ActorSettings8Percent();
						p_Param.Initialize(
							1039, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_ActorSettingsPercent",//String 	p_ValueListLink
							8,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("D0010F8D-39C2-49EA-8920-60FEC1D8983E")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the 0-255 preset for group 8, selected by actuator type 2.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("ADB7B9E0-2E21-4AB2-AC43-18A72C0BA0EA", Conditional=true)]
				public class Par_ActorSettings8_0_255 : ProductData.Parameter
				{
					private Par_ActorSettings8_0_255()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings8_0_255 Create()
					{
						Par_ActorSettings8_0_255 p_Param =	new Par_ActorSettings8_0_255();
						p_Param.Initialize(
							1039, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_Float_0_255",//String 	p_ValueListLink
							8,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("ADB7B9E0-2E21-4AB2-AC43-18A72C0BA0EA")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the scene-number preset for group 8, selected by actuator type 4.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("00F02896-F714-4292-9CD5-EE297D2CAA3F", Conditional=true)]
				public class Par_ActorSettings8_Lichtszenenummer : ProductData.Parameter
				{
					private Par_ActorSettings8_Lichtszenenummer()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						Par_ActorSettings8_Lichtszenenummer p_Param =	new Par_ActorSettings8_Lichtszenenummer();
						p_Param.Initialize(
							1039, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_FloatValue_1_32",//String 	p_ValueListLink
							8,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("00F02896-F714-4292-9CD5-EE297D2CAA3F")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the two-byte preset for group 8, selected by actuator type 3.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("3499F0AC-2BC8-4CFD-8BE1-D4B1398BD995", Conditional=true)]
				public class Par_ActorSettings8_2Byte : ProductData.Parameter
				{
					private Par_ActorSettings8_2Byte()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings8_2Byte Create()
					{
						Par_ActorSettings8_2Byte p_Param =	new Par_ActorSettings8_2Byte();
						p_Param.Initialize(
							1039, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_Float20_100",//String 	p_ValueListLink
							8,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("3499F0AC-2BC8-4CFD-8BE1-D4B1398BD995")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the on/off preset for group 9. It requires at least 9 objects and
				/// actuator type 0.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("485973D7-AE0A-4B6C-9263-B13FCB27EA1E", Conditional=true)]
				public class Par_ActorSettings9OnOff : ProductData.Parameter
				{
					private Par_ActorSettings9OnOff()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings9OnOff Create()
					{
						Par_ActorSettings9OnOff p_Param =	new Par_ActorSettings9OnOff();
						// Group 9 uses address 1044 and object number 9 in all five of its
						// variants.
						p_Param.Initialize(
							1044, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_ActorSettingsOnOff",//String 	p_ValueListLink
							9,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("485973D7-AE0A-4B6C-9263-B13FCB27EA1E")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the percent preset for group 9, selected by actuator type 1.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("25C05856-CCB2-4575-80D9-AB79D4A825E5", Conditional=true)]
				public class Par_ActorSettings9Percent : ProductData.Parameter
				{
					private Par_ActorSettings9Percent()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings9Percent Create()
					{
						Par_ActorSettings9Percent p_Param =	new Par_ActorSettings9Percent();
						p_Param.Initialize(
							1044, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_ActorSettingsPercent",//String 	p_ValueListLink
							9,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("25C05856-CCB2-4575-80D9-AB79D4A825E5")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the 0-255 preset for group 9, selected by actuator type 2.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("72E974CB-D29C-491F-BF6E-A00004648F02", Conditional=true)]
				public class Par_ActorSettings9_0_255 : ProductData.Parameter
				{
					private Par_ActorSettings9_0_255()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings9_0_255 Create()
					{
						Par_ActorSettings9_0_255 p_Param =	new Par_ActorSettings9_0_255();
						p_Param.Initialize(
							1044, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_Float_0_255",//String 	p_ValueListLink
							9,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("72E974CB-D29C-491F-BF6E-A00004648F02")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the scene-number preset for group 9, selected by actuator type 4.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("B06E081B-88FC-422C-A7D0-E147295A82B6", Conditional=true)]
				public class Par_ActorSettings9_Lichtszenenummer : ProductData.Parameter
				{
					private Par_ActorSettings9_Lichtszenenummer()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings9_Lichtszenenummer Create()
					{
						Par_ActorSettings9_Lichtszenenummer p_Param =	new Par_ActorSettings9_Lichtszenenummer();
						p_Param.Initialize(
							1044, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_FloatValue_1_32",//String 	p_ValueListLink
							9,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("B06E081B-88FC-422C-A7D0-E147295A82B6")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the two-byte preset for group 9, selected by actuator type 3.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("D78B0847-45AC-4BA3-BB2B-247178172043", Conditional=true)]
				public class Par_ActorSettings9_2Byte : ProductData.Parameter
				{
					private Par_ActorSettings9_2Byte()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings9_2Byte Create()
					{
						Par_ActorSettings9_2Byte p_Param =	new Par_ActorSettings9_2Byte();
						p_Param.Initialize(
							1044, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_Float20_100",//String 	p_ValueListLink
							9,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("D78B0847-45AC-4BA3-BB2B-247178172043")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the on/off preset for group 10. It requires at least 10 objects and
				/// actuator type 0.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("E4EFF2F1-C4C2-42A5-AA14-7022BF36B080", Conditional=true)]
				public class Par_ActorSettings10OnOff : ProductData.Parameter
				{
					private Par_ActorSettings10OnOff()
					{
					}
					public static bool CanCreate()
					{
						// The object count must be at least 10, so every group-10 variant
						// disappears as soon as fewer objects are configured, whatever type is
						// set.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings10OnOff Create()
					{
						Par_ActorSettings10OnOff p_Param =	new Par_ActorSettings10OnOff();
						// Group 10 uses address 1049 and object number 10 in all five of its
						// variants.
						p_Param.Initialize(
							1049, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_ActorSettingsOnOff",//String 	p_ValueListLink
							10,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("E4EFF2F1-C4C2-42A5-AA14-7022BF36B080")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the percent preset for group 10, selected by actuator type 1.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("F854AA49-50ED-4BAC-85BC-F94A437CE939", Conditional=true)]
				public class Par_ActorSettings10Percent : ProductData.Parameter
				{
					private Par_ActorSettings10Percent()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings10Percent Create()
					{
						Par_ActorSettings10Percent p_Param =	new Par_ActorSettings10Percent();
						p_Param.Initialize(
							1049, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_ActorSettingsPercent",//String 	p_ValueListLink
							10,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("F854AA49-50ED-4BAC-85BC-F94A437CE939")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the 0-255 preset for group 10, selected by actuator type 2.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("773E0850-F3F5-4680-B7AA-53DB43CA04B8", Conditional=true)]
				public class Par_ActorSettings10_0_255 : ProductData.Parameter
				{
					private Par_ActorSettings10_0_255()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings10_0_255 Create()
					{
						Par_ActorSettings10_0_255 p_Param =	new Par_ActorSettings10_0_255();
						p_Param.Initialize(
							1049, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_Float_0_255",//String 	p_ValueListLink
							10,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("773E0850-F3F5-4680-B7AA-53DB43CA04B8")); //Guid p_Guid
						return p_Param;
					}
				}
				/// <summary>
				/// This is the scene-number preset for group 10, selected by actuator type 4.
				/// </summary>
				[Serializable]
				[ProductData.Parameter("EC7E3AAE-29E6-46B4-8BA2-76D35C465FFF", Conditional=true)]
				public class Par_ActorSettings10_Lichtszenenummer : ProductData.Parameter
				{
					private Par_ActorSettings10_Lichtszenenummer()
					{
					}
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4))
						{
							return true;
						}
						else
						{
							return false;
						}
					}
					public static Par_ActorSettings10_Lichtszenenummer Create()
					{
						Par_ActorSettings10_Lichtszenenummer p_Param =	new Par_ActorSettings10_Lichtszenenummer();
						// The prompt text is the same resource, Text_AktorVoreinstellung, for
						// every variant and group, so only the value list tells the variants apart
						// in the editor.
						p_Param.Initialize(
							1049, //ULONG (unsigned long) p_GroupAddress
							AddrAttribute.GroupID,//AddrAttribute 	p_GroupAddressAttribute
							//ULONG (unsigned long) p_IndividualAddress
							5, //Byte (Priority)
							0xFFFFFFFFFF,//Bit48 (uint64) p_AccessBits  
							0,//Byte 	p_Dissable
							0xFFFFFFFFFF,//Bit48 (uint64) p_Invisible
							ParamType.RAM,//ParamType 	p_ParamType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),//String 	p_Prompt
							"Var_FloatValue_1_32",//String 	p_ValueListLink
							10,//Byte 	p_ApplicationObjectNumber
							0,//ULONG (unsigned long) p_ApplicationParameterNumber
							true,//Boolean 	p_EISKP
							new System.Guid("EC7E3AAE-29E6-46B4-8BA2-76D35C465FFF")); //Guid p_Guid
						return p_Param;
					}
				}
			}
		}
	}
}
