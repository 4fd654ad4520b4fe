using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;


namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Product Database: Application-Data
	/// </summary>
	public partial class App_LightSceneActor: Application
	{

		#region Private-Classes

		#region Matrix
	
		public partial class Matrix_LightScene: Parameter
		{

			#region Matrix-Column

				public partial class Col_LightScene30: Parameter
				{


						public partial class Par_ActorSettings5OnOff : Parameter
						{

							/// <summary>
							/// The count comes from GlobalList, which the general page fills, and
							/// the actor type from List, which the matrix's actor-type column
							/// fills. Both keys are plain strings, so renaming either parameter
							/// without changing this text makes the lookup miss it.
							/// </summary>
							public static bool CanCreate()
							{
								// Two conditions must both hold. The general page must configure
								// at least 5 objects, so that group 5 has an object behind it, and
								// the actor type chosen for group 5 must be 0. The five preset
								// classes of group 5 test the same count and the same key, and
								// differ only in the type value. Type 0 is on/off, 1 percent, 2
								// 0–255, 3 2-byte and 4 scene number, so at most one of them can
								// be created at a time.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]== 0)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// This builds the group 5 on/off preset for scene 30. Callers are
							/// expected to check CanCreate first, because Create itself tests
							/// neither the object count nor the actor type.
							/// </summary>
							public static Par_ActorSettings5OnOff Create()
							{
								// Every argument but the format string and the GUID is the same
								// across the variants of a group, so a change to pos-id, rights or
								// group number has to be made in all five classes of that group.
								Par_ActorSettings5OnOff Param = 
									new Par_ActorSettings5OnOff();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5824,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_ActorSettingsOnOff",
								5,
								0,
								true,
								new Guid("403D80B9-AC5C-4B7C-8221-0893EF054860"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						/// <summary>
						/// The GUID in ParameterAttribute must match the Guid passed to Initialize
						/// in Create, as it does here for every class, so that the attribute and
						/// the created parameter name the same entry. Conditional = true marks it
						/// as one that exists only when CanCreate returns true.
						/// </summary>
						[Serializable()]
						[ParameterAttribute("1148D405-112F-4BDE-9D39-0125C5585A49", Conditional = true)]
						public class Par_ActorSettings5Percent : Parameter
						{
							/// <summary>
							/// The constructor is private, so instances come only from Create,
							/// after the caller has checked CanCreate.
							/// </summary>
							private Par_ActorSettings5Percent()
							{
							}

							/// <summary>
							/// Same object-count rule as the on/off variant of group 5, but only
							/// for actor type 1 (percent).
							/// </summary>
							public static bool CanCreate()
							{
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]== 1)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the percent preset of group 5. It uses the same pos-id and
							/// group number as the other group 5 variants, with format
							/// "Var_ActorSettingsPercent".
							/// </summary>
							public static Par_ActorSettings5Percent Create()
							{
								Par_ActorSettings5Percent Param = 
									new Par_ActorSettings5Percent();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5824,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_ActorSettingsPercent",
								5,
								0,
								true,
								new Guid("1148D405-112F-4BDE-9D39-0125C5585A49"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("59655523-BF5C-4698-BC48-9F382FDB61F3", Conditional = true)]
						public class Par_ActorSettings5_0_255 : Parameter
						{
							private Par_ActorSettings5_0_255()
							{
							}

							/// <summary>
							/// Group 5 with actor type 2 selects the 0–255 preset.
							/// </summary>
							public static bool CanCreate()
							{
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]== 2)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the 0–255 preset of group 5, formatted by "Var_Float_0_255".
							/// </summary>
							public static Par_ActorSettings5_0_255 Create()
							{
								Par_ActorSettings5_0_255 Param = 
									new Par_ActorSettings5_0_255();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5824,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_Float_0_255",
								5,
								0,
								true,
								new Guid("59655523-BF5C-4698-BC48-9F382FDB61F3"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("551BF887-EC07-42C3-B14E-41C46361012B", Conditional = true)]
						public class Par_ActorSettings5_Lichtszenenummer : Parameter
						{
							private Par_ActorSettings5_Lichtszenenummer()
							{
							}

							/// <summary>
							/// Group 5 with actor type 4 selects the scene-number preset. Type 4
							/// comes before type 3 in this file, but the order of the classes has
							/// no effect, because each tests its own value.
							/// </summary>
							public static bool CanCreate()
							{
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]== 4)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the scene-number preset of group 5, formatted by
							/// "Var_FloatValue_1_32".
							/// </summary>
							public static Par_ActorSettings5_Lichtszenenummer Create()
							{
								Par_ActorSettings5_Lichtszenenummer Param = 
									new Par_ActorSettings5_Lichtszenenummer();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5824,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_FloatValue_1_32",
								5,
								0,
								true,
								new Guid("551BF887-EC07-42C3-B14E-41C46361012B"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						
						/// <summary>
						/// This is the 2-byte preset of group 5, chosen by actor type 3.
						/// </summary>
						[Serializable()]
						[ParameterAttribute("4E493B92-951E-430D-B069-5FAB0DCDE3AF", Conditional = true)]
						public class Par_ActorSettings5_2Byte : Parameter
						{
							private Par_ActorSettings5_2Byte()
							{
							}

							/// <summary>
							/// The count has to be at least 5, and the group 5 actor type has to
							/// equal 3.
							/// </summary>
							public static bool CanCreate()
							{
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]== 3)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the 2-byte preset of group 5 at pos-id 5824, with format
							/// "Var_Float20_100".
							/// </summary>
							public static Par_ActorSettings5_2Byte Create()
							{
								Par_ActorSettings5_2Byte Param = 
									new Par_ActorSettings5_2Byte();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5824,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_Float20_100",
								5,
								0,
								true,
								new Guid("4E493B92-951E-430D-B069-5FAB0DCDE3AF"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}


						/// <summary>
						/// Group 6 presets start here. They follow the group 5 pattern with a count
						/// threshold of 6, the key Par_ActorGroupType6, pos-id 5829 and group
						/// number 6.
						/// </summary>
						[Serializable()]
						[ParameterAttribute("17DAF5CD-E51C-4F95-90F2-47A254375A5C", Conditional = true)]
						public class Par_ActorSettings6OnOff : Parameter
						{
							private Par_ActorSettings6OnOff()
							{
							}

							public static bool CanCreate()
							{
								// With fewer than 6 objects, no group 6 preset exists, whatever
								// actor type is chosen.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]== 0)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the on/off preset of group 6, at pos-id 5829.
							/// </summary>
							public static Par_ActorSettings6OnOff Create()
							{
								Par_ActorSettings6OnOff Param = 
									new Par_ActorSettings6OnOff();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5829,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_ActorSettingsOnOff",
								6,
								0,
								true,
								new Guid("17DAF5CD-E51C-4F95-90F2-47A254375A5C"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("CC460A22-3994-4BD9-AEAC-34C12C0FFE7F", Conditional = true)]
						public class Par_ActorSettings6Percent : Parameter
						{
							private Par_ActorSettings6Percent()
							{
							}

							public static bool CanCreate()
							{
								// Group 6 with actor type 1 selects the percent preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]== 1)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the percent preset of group 6, at pos-id 5829.
							/// </summary>
							public static Par_ActorSettings6Percent Create()
							{
								Par_ActorSettings6Percent Param = 
									new Par_ActorSettings6Percent();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5829,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_ActorSettingsPercent",
								6,
								0,
								true,
								new Guid("CC460A22-3994-4BD9-AEAC-34C12C0FFE7F"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("8BCFF161-E18F-4751-9653-97EB3F7145C6", Conditional = true)]
						public class Par_ActorSettings6_0_255 : Parameter
						{
							private Par_ActorSettings6_0_255()
							{
							}

							public static bool CanCreate()
							{
								// Group 6 with actor type 2 selects the 0–255 preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]== 2)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the 0–255 preset of group 6, at pos-id 5829.
							/// </summary>
							public static Par_ActorSettings6_0_255 Create()
							{
								Par_ActorSettings6_0_255 Param = 
									new Par_ActorSettings6_0_255();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5829,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_Float_0_255",
								6,
								0,
								true,
								new Guid("8BCFF161-E18F-4751-9653-97EB3F7145C6"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("3D3AA92E-10B4-450E-92A2-34B1EAC699F8", Conditional = true)]
						public class Par_ActorSettings6_Lichtszenenummer : Parameter
						{
							private Par_ActorSettings6_Lichtszenenummer()
							{
							}

							public static bool CanCreate()
							{
								// Group 6 with actor type 4 selects the scene-number preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]== 4)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the scene-number preset of group 6, at pos-id 5829.
							/// </summary>
							public static Par_ActorSettings6_Lichtszenenummer Create()
							{
								Par_ActorSettings6_Lichtszenenummer Param = 
									new Par_ActorSettings6_Lichtszenenummer();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5829,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_FloatValue_1_32",
								6,
								0,
								true,
								new Guid("3D3AA92E-10B4-450E-92A2-34B1EAC699F8"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						
						[Serializable()]
						[ParameterAttribute("FA1FD87E-D76F-4110-8478-E4698C4231BD", Conditional = true)]
						public class Par_ActorSettings6_2Byte : Parameter
						{
							private Par_ActorSettings6_2Byte()
							{
							}

							public static bool CanCreate()
							{
								// Group 6 with actor type 3 selects the 2-byte preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]== 3)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the 2-byte preset of group 6, at pos-id 5829.
							/// </summary>
							public static Par_ActorSettings6_2Byte Create()
							{
								Par_ActorSettings6_2Byte Param = 
									new Par_ActorSettings6_2Byte();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5829,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_Float20_100",
								6,
								0,
								true,
								new Guid("FA1FD87E-D76F-4110-8478-E4698C4231BD"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}

						/// <summary>
						/// Group 7 presets start here. They use a count of at least 7, the key
						/// Par_ActorGroupType7, pos-id 5834, which is 5829 + 5, and group number 7.
						/// </summary>
						[Serializable()]
						[ParameterAttribute("58CA59EB-C39A-44C4-914E-3B312CCB15B0", Conditional = true)]
						public class Par_ActorSettings7OnOff : Parameter
						{
							private Par_ActorSettings7OnOff()
							{
							}

							public static bool CanCreate()
							{
								// With fewer than 7 objects, none of the group 7 variants can be
								// created.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]== 0)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the on/off preset of group 7, at pos-id 5834.
							/// </summary>
							public static Par_ActorSettings7OnOff Create()
							{
								Par_ActorSettings7OnOff Param = 
									new Par_ActorSettings7OnOff();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5834,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_ActorSettingsOnOff",
								7,
								0,
								true,
								new Guid("58CA59EB-C39A-44C4-914E-3B312CCB15B0"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("C3223217-5C84-4EBE-B40B-52C4E9E9D83F", Conditional = true)]
						public class Par_ActorSettings7Percent : Parameter
						{
							private Par_ActorSettings7Percent()
							{
							}

							public static bool CanCreate()
							{
								// Group 7 with actor type 1 selects the percent preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]== 1)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the percent preset of group 7, at pos-id 5834.
							/// </summary>
							public static Par_ActorSettings7Percent Create()
							{
								Par_ActorSettings7Percent Param = 
									new Par_ActorSettings7Percent();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5834,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_ActorSettingsPercent",
								7,
								0,
								true,
								new Guid("C3223217-5C84-4EBE-B40B-52C4E9E9D83F"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("8DF8DB3F-8B1E-435A-93DF-F2D1320929DE", Conditional = true)]
						public class Par_ActorSettings7_0_255 : Parameter
						{
							private Par_ActorSettings7_0_255()
							{
							}

							public static bool CanCreate()
							{
								// Group 7 with actor type 2 selects the 0–255 preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]== 2)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the 0–255 preset of group 7, at pos-id 5834.
							/// </summary>
							public static Par_ActorSettings7_0_255 Create()
							{
								Par_ActorSettings7_0_255 Param = 
									new Par_ActorSettings7_0_255();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5834,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_Float_0_255",
								7,
								0,
								true,
								new Guid("8DF8DB3F-8B1E-435A-93DF-F2D1320929DE"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("8DB4ECA4-3EC2-4192-9988-8EAA1DA61864", Conditional = true)]
						public class Par_ActorSettings7_Lichtszenenummer : Parameter
						{
							private Par_ActorSettings7_Lichtszenenummer()
							{
							}

							public static bool CanCreate()
							{
								// Group 7 with actor type 4 selects the scene-number preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]== 4)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the scene-number preset of group 7, at pos-id 5834.
							/// </summary>
							public static Par_ActorSettings7_Lichtszenenummer Create()
							{
								Par_ActorSettings7_Lichtszenenummer Param = 
									new Par_ActorSettings7_Lichtszenenummer();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5834,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_FloatValue_1_32",
								7,
								0,
								true,
								new Guid("8DB4ECA4-3EC2-4192-9988-8EAA1DA61864"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						
						[Serializable()]
						[ParameterAttribute("4F5047D1-9E8E-4770-AB19-3F5C528372C6", Conditional = true)]
						public class Par_ActorSettings7_2Byte : Parameter
						{
							private Par_ActorSettings7_2Byte()
							{
							}

							public static bool CanCreate()
							{
								// Group 7 with actor type 3 selects the 2-byte preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]== 3)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the 2-byte preset of group 7, at pos-id 5834.
							/// </summary>
							public static Par_ActorSettings7_2Byte Create()
							{
								Par_ActorSettings7_2Byte Param = 
									new Par_ActorSettings7_2Byte();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5834,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_Float20_100",
								7,
								0,
								true,
								new Guid("4F5047D1-9E8E-4770-AB19-3F5C528372C6"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}

						/// <summary>
						/// Group 8 presets start here. They use a count of at least 8, the key
						/// Par_ActorGroupType8, pos-id 5839, which is 5834 + 5, and group number 8.
						/// </summary>
						[Serializable()]
						[ParameterAttribute("87A76CC1-7422-45BA-A469-0E5C4E4E3A3B", Conditional = true)]
						public class Par_ActorSettings8OnOff : Parameter
						{
							private Par_ActorSettings8OnOff()
							{
							}

							public static bool CanCreate()
							{
								// With fewer than 8 objects, none of the group 8 variants can be
								// created.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]== 0)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the on/off preset of group 8, at pos-id 5839.
							/// </summary>
							public static Par_ActorSettings8OnOff Create()
							{
								Par_ActorSettings8OnOff Param = 
									new Par_ActorSettings8OnOff();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5839,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_ActorSettingsOnOff",
								8,
								0,
								true,
								new Guid("87A76CC1-7422-45BA-A469-0E5C4E4E3A3B"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("13AE9FC2-C54F-416C-81ED-2EAFE635BD34", Conditional = true)]
						public class Par_ActorSettings8Percent : Parameter
						{
							private Par_ActorSettings8Percent()
							{
							}

							public static bool CanCreate()
							{
								// Group 8 with actor type 1 selects the percent preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]== 1)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the percent preset of group 8, at pos-id 5839.
							/// </summary>
							public static Par_ActorSettings8Percent Create()
							{
								Par_ActorSettings8Percent Param = 
									new Par_ActorSettings8Percent();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5839,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_ActorSettingsPercent",
								8,
								0,
								true,
								new Guid("13AE9FC2-C54F-416C-81ED-2EAFE635BD34"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						[Serializable()]
						[ParameterAttribute("A8E9A970-2316-4438-BB21-41D5B8709E8A", Conditional = true)]
						public class Par_ActorSettings8_0_255 : Parameter
						{
							private Par_ActorSettings8_0_255()
							{
							}

							public static bool CanCreate()
							{
								// Group 8 with actor type 2 selects the 0–255 preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]== 2)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the 0–255 preset of group 8, at pos-id 5839.
							/// </summary>
							public static Par_ActorSettings8_0_255 Create()
							{
								Par_ActorSettings8_0_255 Param = 
									new Par_ActorSettings8_0_255();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5839,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_Float_0_255",
								8,
								0,
								true,
								new Guid("A8E9A970-2316-4438-BB21-41D5B8709E8A"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}

						[Serializable()]
						[ParameterAttribute("17B8AF93-90FE-47E6-BFB1-BBE0046A75B7", Conditional = true)]
						public class Par_ActorSettings8_Lichtszenenummer : Parameter
						{
							private Par_ActorSettings8_Lichtszenenummer()
							{
							}

							public static bool CanCreate()
							{
								// Group 8 with actor type 4 selects the scene-number preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]== 4)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the scene-number preset of group 8, at pos-id 5839.
							/// </summary>
							public static Par_ActorSettings8_Lichtszenenummer Create()
							{
								Par_ActorSettings8_Lichtszenenummer Param = 
									new Par_ActorSettings8_Lichtszenenummer();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5839,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_FloatValue_1_32",
								8,
								0,
								true,
								new Guid("17B8AF93-90FE-47E6-BFB1-BBE0046A75B7"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}
						
						[Serializable()]
						[ParameterAttribute("C8F521B8-5762-4D2B-B209-24423ED06EE7", Conditional = true)]
						public class Par_ActorSettings8_2Byte : Parameter
						{
							private Par_ActorSettings8_2Byte()
							{
							}

							public static bool CanCreate()
							{
								// Group 8 with actor type 3 selects the 2-byte preset.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]== 3)
								{
									return true;
								}
								return false;
							}

							/// <summary>
							/// Builds the 2-byte preset of group 8, at pos-id 5839.
							/// </summary>
							public static Par_ActorSettings8_2Byte Create()
							{
								Par_ActorSettings8_2Byte Param = 
									new Par_ActorSettings8_2Byte();

								// create the parameter contents
								Param.Initialize(
									// position as pos-id
									5839,
									// parameter is write, ifEnabled and ifApplication is needed
									AddrAttribute.WriteNeed,
									// parameter length
									5,
									// parameter read use at least rights
									1099511627775,
									// parameter write use only secure from the factory!
									0,
									// parameter change use at least rights
									1099511627775,
									//paramter type is action!
									ParamType.Action,
									// Name of Parameter
									ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
									// Format of Parameter (default is empty)
									"Var_Float20_100",
								8,
								0,
								true,
								new Guid("C8F521B8-5762-4D2B-B209-24423ED06EE7"));

								// new initialize:
								// + master parameter must be determined
								// + each parameter has to be defined with a unique GUID-Number that
								//		must be determined when the data base is created.

								// generate GUID-Number with VS.Net=> tools=>"create GUID"(C/C++/GUID) or
								// "guidgen.exe" (READMEBJE-pp.TXT)
								return Param;
							}
						}

						[Serializable()]
						[ParameterAttribute("493FEBE5-4863-4DFA-8741-A59A636C191C", Conditional = true)]
						public partial class Par_ActorSettings9OnOff : Parameter
						{
							private Par_ActorSettings9OnOff()
							{
							}

							public static bool CanCreate()
							{
								// The group 9 on/off preset needs at least 9 objects and actor
								// type 0 for group 9.
								if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 && 
									ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"]== 0)
								{
									return true;
								}
								return false;
							}
						}
				}
				
			#endregion

		}
		#endregion

		#endregion
	}
}
