/*
 * Decides whether each actor-setting parameter of light scene 6 should exist, and builds it when
 * asked. There is one nested class per actor index (2 to 6) and value kind. Each class pairs a
 * static CanCreate gate with a static Create factory. CanCreate reads the global object count and
 * that actor's group type from ParameterValueList. Create goes through the class's private
 * constructor and makes a single Initialize call, without repeating the gate check. The group type
 * picks the variant (0 OnOff, 1 Percent, 2 0_255, 3 2Byte, 4 Lichtszenenummer), and the actor
 * index must not exceed the object count.
 */
using System;
using System.Reflection;
using System.Resources;
using MELMENEX.pp.ProductData;

#pragma warning disable 1591 // remove "Missing XML comment for publicly visible type or member"

namespace MELMENEX.DALDEFEN.ProductDatabase
{
public partial class App_LightSceneActor : Application
{
	public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
	{
		public partial class Col_LightScene6 : MELMENEX.pp.ProductData.Parameter
		{
			public partial class Par_ActorSettings2_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
			{
/// <summary>
/// Gate for the actor-2 Lichtszenenummer variant: it is true only when the global object count is
/// at least 2 and actor group type 2 equals 4. For example, a count of 1 gives false whatever the
/// group type, while a count of 3 with group type 4 gives true.
/// </summary>
public static bool CanCreate()
{
	// The count is read from GlobalList but the group type from List, and && skips the List lookup
	// entirely whenever the count test already fails.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==4))
 	{ 
		return true; 
	}
	else return false;
}

/// <summary>
/// Builds the actor-2 Lichtszenenummer parameter without calling CanCreate again. Every Initialize
/// argument is a literal except the display text, which is fetched from ResourceFactory.RManager
/// under the key Text_AktorVoreinstellung on each call.
/// </summary>
public static Par_ActorSettings2_Lichtszenenummer Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings2_Lichtszenenummer p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings2_Lichtszenenummer(); 
 	// The first argument, 0x3F1 (1009), is shared by both actor-2 classes here. Actor 3 uses 0x3F6
 	// (1014), so this value climbs by 5 per actor index, up to 0x405 (1029) for actor 6. The
 	// (int)2 argument repeats the actor index.
 	p.Initialize(
		0x3F1,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_FloatValue_1_32",
		(int)2, 
		0x0, 
        true, 
        new System.Guid("7DF497DC-7B55-49B5-B3E6-0E7BE14B65CC"));
	return p;	
} 			}
			
			
			

			/// <summary>
			/// Serializable marks the class for the standard .NET serializers. The Guid in
			/// ParameterAttribute is the same string that Create passes to Initialize, so an edit
			/// to one copy must be made to the other as well.
			/// </summary>
			[Serializable]
			[ParameterAttribute("5E33051A-738B-47B7-A2CD-5B590B074A85", Conditional=true)]
			public class Par_ActorSettings2_2Byte : MELMENEX.pp.ProductData.Parameter
			{
				/// <summary>
				/// Because the constructor is private, code outside the class gets instances only
				/// through Create, which runs Initialize before handing the object out.
				/// </summary>
				private Par_ActorSettings2_2Byte()	{ }
				
/// <summary>
/// Same count test as the Lichtszenenummer gate above, but it matches group type 3 instead of 4.
/// For one value of actor group type 2, at most one of the two actor-2 gates can be true.
/// </summary>
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==3))
 	{ 
		return true; 
	}
	else return false;
}

/// <summary>
/// Unchecked factory: it succeeds whether or not CanCreate would return true for the current
/// values.
/// </summary>
public static Par_ActorSettings2_2Byte Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings2_2Byte p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings2_2Byte(); 
 	// Differs from the actor-2 Lichtszenenummer call only in the value-list name Var_Float20_100
 	// and the Guid. The value 0x3F1, the index 2 and all the other arguments are identical.
 	p.Initialize(
		0x3F1,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_Float20_100",
		(int)2, 
		0x0, 
        true, 
        new System.Guid("5E33051A-738B-47B7-A2CD-5B590B074A85"));
	return p;	
} 			}
			
			
			
			
			
			/// <summary>
			/// First actor-3 variant, selected by group type 0. Its attribute Guid is repeated in
			/// the Initialize call below.
			/// </summary>
			[Serializable]
			[ParameterAttribute("F0010668-5A65-417D-8FD1-BF17DCECCF54", Conditional=true)]
			public class Par_ActorSettings3OnOff : MELMENEX.pp.ProductData.Parameter
			{
				/// <summary>
				/// Private, so Create is the construction path from outside the class.
				/// </summary>
				private Par_ActorSettings3OnOff()	{ }
				
/// <summary>
/// Needs at least 3 objects. With a count of 2, this gate and every other actor-3 gate return
/// false, even when group type 3 is set.
/// </summary>
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==0))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings3OnOff Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3OnOff p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3OnOff(); 
 	// 0x3F6 is 0x3F1 plus 5 and is shared by all five actor-3 classes. The value-list name
 	// Var_ActorSettingsOnOff and the index (int)3 mark this as actor 3's OnOff variant.
 	p.Initialize(
		0x3F6,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_ActorSettingsOnOff",
		(int)3, 
		0x0, 
        true, 
        new System.Guid("F0010668-5A65-417D-8FD1-BF17DCECCF54"));
	return p;	
} 			}
			
			
			
			/// <summary>
			/// Actor-3 variant chosen by group type 1.
			/// </summary>
			[Serializable]
			[ParameterAttribute("68F1DB92-9C62-4C2B-B1A1-FECF8063EE0C", Conditional=true)]
			public class Par_ActorSettings3Percent : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings3Percent()	{ }
				
/// <summary>
/// Each actor-3 gate compares the same group-type entry with a different constant from 0 to 4. So
/// for a given state, at most one actor-3 class passes, and a group type outside 0 to 4 makes all
/// five return false.
/// </summary>
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==1))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings3Percent Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3Percent p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3Percent(); 
 	// Only the value-list name Var_ActorSettingsPercent and the Guid separate this call from the
 	// actor-3 OnOff one.
 	p.Initialize(
		0x3F6,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_ActorSettingsPercent",
		(int)3, 
		0x0, 
        true, 
        new System.Guid("68F1DB92-9C62-4C2B-B1A1-FECF8063EE0C"));
	return p;	
} 			}
			/// <summary>
			/// Actor-3 variant chosen by group type 2.
			/// </summary>
			[Serializable]
			[ParameterAttribute("182C7DCB-29C3-4796-A446-38419F8A043E", Conditional=true)]
			public class Par_ActorSettings3_0_255 : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings3_0_255()	{ }
				
/// <summary>
/// Passes with an object count of 3 or more and group type 3 equal to 2. For example, a count of 5
/// with group type 2 gives true.
/// </summary>
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==2))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings3_0_255 Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3_0_255 p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3_0_255(); 
 	// Uses the value list Var_Float_0_255; every other actor index pairs the 0_255 variant with
 	// the same name.
 	p.Initialize(
		0x3F6,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_Float_0_255",
		(int)3, 
		0x0, 
        true, 
        new System.Guid("182C7DCB-29C3-4796-A446-38419F8A043E"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("6E76C916-8086-4B6E-A50D-9E26FBAADA62", Conditional=true)]
			public class Par_ActorSettings3_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings3_Lichtszenenummer()	{ }
				
/// <summary>
/// Group type 4 selects this variant. The test mirrors the actor-2 Lichtszenenummer gate with the
/// threshold raised from 2 to 3.
/// </summary>
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==4))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings3_Lichtszenenummer Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3_Lichtszenenummer p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3_Lichtszenenummer(); 
 	// Var_FloatValue_1_32 is the value list of every Lichtszenenummer variant here; 0x3F6 and
 	// (int)3 tie it to actor 3.
 	p.Initialize(
		0x3F6,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_FloatValue_1_32",
		(int)3, 
		0x0, 
        true, 
        new System.Guid("6E76C916-8086-4B6E-A50D-9E26FBAADA62"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("E8175775-F1FB-498C-A5F2-F7C56BC75E61", Conditional=true)]
			public class Par_ActorSettings3_2Byte : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings3_2Byte()	{ }
				
public static bool CanCreate()
{
	// Last actor-3 gate, for group type 3. Together with the four above it covers group types 0 to
	// 4.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==3))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings3_2Byte Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3_2Byte p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings3_2Byte(); 
 	// Same value list, Var_Float20_100, as the actor-2 2Byte call, with 0x3F6 and index 3 in place
 	// of 0x3F1 and 2.
 	p.Initialize(
		0x3F6,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_Float20_100",
		(int)3, 
		0x0, 
        true, 
        new System.Guid("E8175775-F1FB-498C-A5F2-F7C56BC75E61"));
	return p;	
} 			}
			

			/// <summary>
			/// Actor-4 variant chosen by group type 0.
			/// </summary>
			[Serializable]
			[ParameterAttribute("92D49F95-055D-4037-A3AD-E1CB3ED319E7", Conditional=true)]
			public class Par_ActorSettings4OnOff : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings4OnOff()	{ }
				
public static bool CanCreate()
{
	// Needs at least 4 objects. For example, with a count of 4, actors 2 to 4 can qualify, but
	// every actor-5 and actor-6 gate returns false.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==0))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings4OnOff Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4OnOff p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4OnOff(); 
 	// 0x3FB (1019) is 0x3F6 plus 5 and is shared by the five actor-4 classes. The (int)4 argument
 	// repeats the actor index.
 	p.Initialize(
		0x3FB,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_ActorSettingsOnOff",
		(int)4, 
		0x0, 
        true, 
        new System.Guid("92D49F95-055D-4037-A3AD-E1CB3ED319E7"));
	return p;	
} 			}
			
			
			
			[Serializable]
			[ParameterAttribute("7955E04E-2A4E-4D3F-9E39-775362DDFB2A", Conditional=true)]
			public class Par_ActorSettings4Percent : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings4Percent()	{ }
				
/// <summary>
/// Group type 1 with at least 4 objects; otherwise false.
/// </summary>
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==1))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings4Percent Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4Percent p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4Percent(); 
 	p.Initialize(
		0x3FB,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_ActorSettingsPercent",
		(int)4, 
		0x0, 
        true, 
        new System.Guid("7955E04E-2A4E-4D3F-9E39-775362DDFB2A"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("B9B1C54D-BD6C-425D-B0F9-7969A55D4481", Conditional=true)]
			public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings4_0_255()	{ }
				
public static bool CanCreate()
{
	// Group type 2 with at least 4 objects selects the actor-4 0_255 variant.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==2))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings4_0_255 Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4_0_255 p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4_0_255(); 
 	p.Initialize(
		0x3FB,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_Float_0_255",
		(int)4, 
		0x0, 
        true, 
        new System.Guid("B9B1C54D-BD6C-425D-B0F9-7969A55D4481"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("87FA6E76-3ABE-42A3-B095-32895BF6F1A4", Conditional=true)]
			public class Par_ActorSettings4_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings4_Lichtszenenummer()	{ }
				
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==4))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings4_Lichtszenenummer Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4_Lichtszenenummer p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4_Lichtszenenummer(); 
 	// Lichtszenenummer variant for actor 4: value list Var_FloatValue_1_32, first argument 0x3FB,
 	// index 4.
 	p.Initialize(
		0x3FB,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_FloatValue_1_32",
		(int)4, 
		0x0, 
        true, 
        new System.Guid("87FA6E76-3ABE-42A3-B095-32895BF6F1A4"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("9045700D-4A0E-45C6-A810-B6E9F3AE2FDC", Conditional=true)]
			public class Par_ActorSettings4_2Byte : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings4_2Byte()	{ }
				
public static bool CanCreate()
{
	// Group type 3 with at least 4 objects; this completes the actor-4 set of constants 0 to 4.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==3))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings4_2Byte Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4_2Byte p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings4_2Byte(); 
 	p.Initialize(
		0x3FB,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_Float20_100",
		(int)4, 
		0x0, 
        true, 
        new System.Guid("9045700D-4A0E-45C6-A810-B6E9F3AE2FDC"));
	return p;	
} 			}
			
			
			

			/// <summary>
			/// Actor-5 variant chosen by group type 0.
			/// </summary>
			[Serializable]
			[ParameterAttribute("4FCACB3B-90F3-4CA6-ACB4-B1694CAF0F28", Conditional=true)]
			public class Par_ActorSettings5OnOff : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings5OnOff()	{ }
				
public static bool CanCreate()
{
	// Needs at least 5 objects. A count of 4 makes every actor-5 gate false, whatever group type 5
	// holds.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==0))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings5OnOff Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5OnOff p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5OnOff(); 
 	// 0x400 (1024) is 0x3FB plus 5 and is shared by the five actor-5 classes, with (int)5 as the
 	// actor index.
 	p.Initialize(
		0x400,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_ActorSettingsOnOff",
		(int)5, 
		0x0, 
        true, 
        new System.Guid("4FCACB3B-90F3-4CA6-ACB4-B1694CAF0F28"));
	return p;	
} 			}
			
			
			
			[Serializable]
			[ParameterAttribute("14C279F4-9D66-4EB8-AE0E-A258114D3444", Conditional=true)]
			public class Par_ActorSettings5Percent : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings5Percent()	{ }
				
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==1))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings5Percent Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5Percent p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5Percent(); 
 	// Percent variant for actor 5: the same arguments as its OnOff sibling except the value-list
 	// name and the Guid.
 	p.Initialize(
		0x400,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_ActorSettingsPercent",
		(int)5, 
		0x0, 
        true, 
        new System.Guid("14C279F4-9D66-4EB8-AE0E-A258114D3444"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("C09D3000-9BAA-4B28-A336-28FB26888634", Conditional=true)]
			public class Par_ActorSettings5_0_255 : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings5_0_255()	{ }
				
public static bool CanCreate()
{
	// Group type 2 with at least 5 objects.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==2))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings5_0_255 Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5_0_255 p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5_0_255(); 
 	p.Initialize(
		0x400,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_Float_0_255",
		(int)5, 
		0x0, 
        true, 
        new System.Guid("C09D3000-9BAA-4B28-A336-28FB26888634"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("F2EC1484-2B0F-4DA4-91AA-6059A2F401B6", Conditional=true)]
			public class Par_ActorSettings5_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings5_Lichtszenenummer()	{ }
				
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==4))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings5_Lichtszenenummer Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5_Lichtszenenummer p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5_Lichtszenenummer(); 
 	// Lichtszenenummer variant for actor 5, with 0x400 and the Var_FloatValue_1_32 value list.
 	p.Initialize(
		0x400,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_FloatValue_1_32",
		(int)5, 
		0x0, 
        true, 
        new System.Guid("F2EC1484-2B0F-4DA4-91AA-6059A2F401B6"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("7AE1A8B8-C5B3-418A-82F0-B1F71E9DD841", Conditional=true)]
			public class Par_ActorSettings5_2Byte : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings5_2Byte()	{ }
				
public static bool CanCreate()
{
	// Group type 3 with at least 5 objects selects the actor-5 2Byte variant.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==3))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings5_2Byte Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5_2Byte p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings5_2Byte(); 
 	p.Initialize(
		0x400,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_Float20_100",
		(int)5, 
		0x0, 
        true, 
        new System.Guid("7AE1A8B8-C5B3-418A-82F0-B1F71E9DD841"));
	return p;	
} 			}
			
			
			

			
			
			/// <summary>
			/// Actor-6 variant chosen by group type 0. Actor 6 has the highest index in this
			/// column.
			/// </summary>
			[Serializable]
			[ParameterAttribute("1E32DA09-FA8A-41F4-8DE6-C10CC0927A62", Conditional=true)]
			public class Par_ActorSettings6OnOff : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings6OnOff()	{ }
				
public static bool CanCreate()
{
	// Needs at least 6 objects, the highest threshold in this column. A count of 5 leaves all
	// actor-6 gates false, even when group type 6 holds a matching value.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==0))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings6OnOff Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings6OnOff p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings6OnOff(); 
 	// 0x405 (1029) is 0x400 plus 5, the last step of the 0x3F1 to 0x405 series, and (int)6 is the
 	// actor index.
 	p.Initialize(
		0x405,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_ActorSettingsOnOff",
		(int)6, 
		0x0, 
        true, 
        new System.Guid("1E32DA09-FA8A-41F4-8DE6-C10CC0927A62"));
	return p;	
} 			}
			
			
			
			[Serializable]
			[ParameterAttribute("D94FDA52-4EB9-463F-9AA5-39C22A9A9C52", Conditional=true)]
			public class Par_ActorSettings6Percent : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings6Percent()	{ }
				
public static bool CanCreate()
{
	// Group type 1 with at least 6 objects.
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==1))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings6Percent Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings6Percent p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings6Percent(); 
 	p.Initialize(
		0x405,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_ActorSettingsPercent",
		(int)6, 
		0x0, 
        true, 
        new System.Guid("D94FDA52-4EB9-463F-9AA5-39C22A9A9C52"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("9BF1A05C-0C6C-4511-8EF2-3DB8D2C8D0CA", Conditional=true)]
			public class Par_ActorSettings6_0_255 : MELMENEX.pp.ProductData.Parameter
			{
				private Par_ActorSettings6_0_255()	{ }
				
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==2))
 	{ 
		return true; 
	}
	else return false;
}

public static Par_ActorSettings6_0_255 Create()
{
	App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings6_0_255 p = new App_LightSceneActor.Matrix_LightScene.Col_LightScene6.Par_ActorSettings6_0_255(); 
 	// Actor-6 0_255 variant, with the Var_Float_0_255 value list and the first argument 0x405.
 	p.Initialize(
		0x405,
		MELMENEX.pp.PDBEnums.AddrAttribute.Dali2SingleObjectCommand,
		5 ,
		0xffffffffffL,  
		0x0,  
		0xffffffffffL,  
		MELMENEX.pp.PDBEnums.ParamType.ListParameter,  
		ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  
		"Var_Float_0_255",
		(int)6, 
		0x0, 
        true, 
        new System.Guid("9BF1A05C-0C6C-4511-8EF2-3DB8D2C8D0CA"));
	return p;	
} 			}
			
			[Serializable]
			[ParameterAttribute("977F2BBF-FF10-4A0A-9981-7D82FED1FBD1", Conditional=true)]
			public partial class Par_ActorSettings6_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
			{
				/// <summary>
				/// Private constructor, as in every class here, so instances are not created
				/// directly from outside the class.
				/// </summary>
				private Par_ActorSettings6_Lichtszenenummer()	{ }
				
/// <summary>
/// Actor-6 Lichtszenenummer gate: it is true only when the object count is at least 6 and group
/// type 6 is 4. A count of 6 with group type 3 returns false here, because only the 2Byte variant
/// matches 3.
/// </summary>
public static bool CanCreate()
{
	if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6) && 
		(ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==4))
 	{ 
		return true; 
	}
	else return false;
}
			}



		}



	}



}





}

#pragma warning restore 1591
