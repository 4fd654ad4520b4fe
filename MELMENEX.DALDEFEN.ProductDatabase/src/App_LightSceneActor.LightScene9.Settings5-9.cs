using System;
using System.Text;
using System.Resources;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
public partial class App_LightSceneActor : Application
{
	#region ********************** SUB-PARAMETERS **********************
	//-------------------------------------------------------------------------------------------------------------------
    // Matrix_LightScene
	//-------------------------------------------------------------------------------------------------------------------
    public partial class Matrix_LightScene : Parameter
    {
		#region ***** COLUMNS **************************************************
		//-------------------------------------------------------------------------------------------------------------------
		public partial class Col_LightScene9 : Parameter
		{
			//-------------------------------------------------------------------------------------------------------------------
			public partial class Par_ActorSettings5OnOff : Parameter
			{
				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Object 5 gets this parameter only if at least five objects are configured
					// and its actor group type is 0. Types 1, 2, 3 and 4 select the Percent,
					// 0_255, 2Byte and Lichtszenenummer variants. So at most one of these five
					// classes exists for an object at a time. A group type outside 0 to 4 creates
					// none of them.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
					{
						// Returning true here is the only way this parameter exists. Every other
						// combination of object count and group type falls through to false.
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings5OnOff Create()
				{
					// Instances are built only through this factory, so Initialize below is the
					// single place where address and range are set.
					Par_ActorSettings5OnOff par = new Par_ActorSettings5OnOff();
		
					// All five object-5 variants share address 1624 and the same range arguments.
					// Only the variable name and the identifier differ. Sharing the address works
					// because CanCreate never lets two variants exist together. The Guid here must
					// stay equal to the one the type is registered under.
					par.Initialize( 1624, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_ActorSettingsOnOff", 5, 0, true, new Guid( "1FC293D2-00BE-4B1E-8CDD-D176D247B809" ) );

					// The caller receives a fully initialised parameter and never sees an
					// uninitialised instance.
					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("D6D5EB03-61B1-4F05-9ECC-5C073AA46E5D", Conditional = true)]
			public class Par_ActorSettings5Percent : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings5Percent()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// The object count is read from GlobalList but the group type from List. Keep
					// each key in its own list, because the two lookups are not interchangeable.
					// Group type 1 selects this Percent variant.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)
					{
						// Exclusive with the other object-5 variants, since each one tests a
						// different group type value.
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings5Percent Create()
				{
					// The constructor is private, so this factory is the only way to obtain an
					// instance.
					Par_ActorSettings5Percent par = new Par_ActorSettings5Percent();
		
					// Only the variable name and the Guid differ from the OnOff variant. The Guid
					// must match the Parameter attribute above the class.
					par.Initialize( 1624, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_ActorSettingsPercent", 5, 0, true, new Guid( "D6D5EB03-61B1-4F05-9ECC-5C073AA46E5D" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("76D772A0-8263-4218-A345-84A4317CED49", Conditional = true)]
			public class Par_ActorSettings5_0_255 : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings5_0_255()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 2 selects the 0_255 variant for object 5.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings5_0_255 Create()
				{
					Par_ActorSettings5_0_255 par = new Par_ActorSettings5_0_255();
		
					// Uses the same address 1624 as the other object-5 variants, with
					// "Var_Float_0_255" as its variable. The Guid must match the class attribute.
					par.Initialize( 1624, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_Float_0_255", 5, 0, true, new Guid( "76D772A0-8263-4218-A345-84A4317CED49" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("731BE407-5D4A-4D1C-B41E-E7E652C43E51", Conditional = true)]
			public class Par_ActorSettings5_Lichtszenenummer : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings5_Lichtszenenummer()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 4, not 3, selects the Lichtszenenummer variant. The numbering
					// does not follow the order in which the classes appear in the file.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings5_Lichtszenenummer Create()
				{
					Par_ActorSettings5_Lichtszenenummer par = new Par_ActorSettings5_Lichtszenenummer();
		
					// Uses address 1624 and the variable "Var_FloatValue_1_32". The Guid must
					// match the class attribute.
					par.Initialize( 1624, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_FloatValue_1_32", 5, 0, true, new Guid( "731BE407-5D4A-4D1C-B41E-E7E652C43E51" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("D3110FEE-AE2C-4E65-9DB2-E38ACF44E02F", Conditional = true)]
			public class Par_ActorSettings5_2Byte : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings5_2Byte()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 3 selects the 2Byte variant. Swapping 3 and 4 with the
					// Lichtszenenummer check would attach the wrong variable to each group type.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings5_2Byte Create()
				{
					Par_ActorSettings5_2Byte par = new Par_ActorSettings5_2Byte();
		
					// Uses address 1624 and the variable "Var_Float20_100". The Guid must match
					// the class attribute.
					par.Initialize( 1624, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_Float20_100", 5, 0, true, new Guid( "D3110FEE-AE2C-4E65-9DB2-E38ACF44E02F" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("BB44FAF7-6797-44CF-97F8-0D52F1EB32A2", Conditional = true)]
			public class Par_ActorSettings6OnOff : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings6OnOff()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Object 6 needs at least six configured objects, so with five or fewer none
					// of the object-6 variants exist. Group type 0 selects OnOff, the same mapping
					// as for object 5.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings6OnOff Create()
				{
					Par_ActorSettings6OnOff par = new Par_ActorSettings6OnOff();
		
					// Each object's address block is 5 higher than the previous one: 1624 for
					// object 5, 1629 for object 6, 1634 for object 7 and 1639 for object 8. The
					// step equals the 5 passed as the third argument. The argument after the
					// variable name is the object number, 6 here.
					par.Initialize( 1629, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_ActorSettingsOnOff", 6, 0, true, new Guid( "BB44FAF7-6797-44CF-97F8-0D52F1EB32A2" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("724F7137-F5B5-4C7F-A1FF-3A3A05213415", Conditional = true)]
			public class Par_ActorSettings6Percent : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings6Percent()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 1 selects Percent for object 6.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings6Percent Create()
				{
					Par_ActorSettings6Percent par = new Par_ActorSettings6Percent();
		
					// Shares address 1629 with the other object-6 variants. The Guid must match
					// the class attribute.
					par.Initialize( 1629, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_ActorSettingsPercent", 6, 0, true, new Guid( "724F7137-F5B5-4C7F-A1FF-3A3A05213415" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("CB6BA63B-662A-4D28-A0CD-4B5CE898F287", Conditional = true)]
			public class Par_ActorSettings6_0_255 : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings6_0_255()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 2 selects 0_255 for object 6.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings6_0_255 Create()
				{
					Par_ActorSettings6_0_255 par = new Par_ActorSettings6_0_255();
		
					// Uses address 1629 and the variable "Var_Float_0_255".
					par.Initialize( 1629, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_Float_0_255", 6, 0, true, new Guid( "CB6BA63B-662A-4D28-A0CD-4B5CE898F287" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("968DB2A4-597E-4175-ABDC-5E0698968908", Conditional = true)]
			public class Par_ActorSettings6_Lichtszenenummer : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings6_Lichtszenenummer()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 4 selects Lichtszenenummer for object 6.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings6_Lichtszenenummer Create()
				{
					Par_ActorSettings6_Lichtszenenummer par = new Par_ActorSettings6_Lichtszenenummer();
		
					// Uses address 1629 and the variable "Var_FloatValue_1_32".
					par.Initialize( 1629, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_FloatValue_1_32", 6, 0, true, new Guid( "968DB2A4-597E-4175-ABDC-5E0698968908" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("6ACB6FD5-F478-4063-A8DD-65F07614D8A3", Conditional = true)]
			public class Par_ActorSettings6_2Byte : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings6_2Byte()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 3 selects 2Byte for object 6.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings6_2Byte Create()
				{
					Par_ActorSettings6_2Byte par = new Par_ActorSettings6_2Byte();
		
					// Uses address 1629 and the variable "Var_Float20_100".
					par.Initialize( 1629, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_Float20_100", 6, 0, true, new Guid( "6ACB6FD5-F478-4063-A8DD-65F07614D8A3" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("6C4317C6-5C1A-487E-B158-D38E93A80C87", Conditional = true)]
			public class Par_ActorSettings7OnOff : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings7OnOff()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Object 7 requires at least seven configured objects. Group type 0 selects
					// OnOff.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings7OnOff Create()
				{
					Par_ActorSettings7OnOff par = new Par_ActorSettings7OnOff();
		
					// The address is 1629 + 5 = 1634 and the object number is 7. When adding an
					// object, keep the step of 5 so that neighbouring blocks do not overlap.
					par.Initialize( 1634, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_ActorSettingsOnOff", 7, 0, true, new Guid( "6C4317C6-5C1A-487E-B158-D38E93A80C87" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("1A18A6FC-95E6-45A2-B933-2C51E74BB49B", Conditional = true)]
			public class Par_ActorSettings7Percent : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings7Percent()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 1 selects Percent for object 7.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings7Percent Create()
				{
					Par_ActorSettings7Percent par = new Par_ActorSettings7Percent();
		
					// Shares address 1634 with the other object-7 variants.
					par.Initialize( 1634, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_ActorSettingsPercent", 7, 0, true, new Guid( "1A18A6FC-95E6-45A2-B933-2C51E74BB49B" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("B3DFBBB3-100C-4D88-85C6-255414065C78", Conditional = true)]
			public class Par_ActorSettings7_0_255 : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings7_0_255()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 2 selects 0_255 for object 7.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings7_0_255 Create()
				{
					Par_ActorSettings7_0_255 par = new Par_ActorSettings7_0_255();
		
					// Uses address 1634 and the variable "Var_Float_0_255".
					par.Initialize( 1634, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_Float_0_255", 7, 0, true, new Guid( "B3DFBBB3-100C-4D88-85C6-255414065C78" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("F393C7B1-2582-4C10-8CA4-3EA9BDB93E51", Conditional = true)]
			public class Par_ActorSettings7_Lichtszenenummer : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings7_Lichtszenenummer()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 4 selects Lichtszenenummer for object 7.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings7_Lichtszenenummer Create()
				{
					Par_ActorSettings7_Lichtszenenummer par = new Par_ActorSettings7_Lichtszenenummer();
		
					// Uses address 1634 and the variable "Var_FloatValue_1_32".
					par.Initialize( 1634, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_FloatValue_1_32", 7, 0, true, new Guid( "F393C7B1-2582-4C10-8CA4-3EA9BDB93E51" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("C3C6CA8A-F504-403F-8ED3-939CC7F9A553", Conditional = true)]
			public class Par_ActorSettings7_2Byte : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings7_2Byte()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 3 selects 2Byte for object 7.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings7_2Byte Create()
				{
					Par_ActorSettings7_2Byte par = new Par_ActorSettings7_2Byte();
		
					// Uses address 1634 and the variable "Var_Float20_100".
					par.Initialize( 1634, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_Float20_100", 7, 0, true, new Guid( "C3C6CA8A-F504-403F-8ED3-939CC7F9A553" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("B9323E53-CB3E-48FA-85AF-2835A70EE000", Conditional = true)]
			public class Par_ActorSettings8OnOff : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings8OnOff()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Object 8 requires at least eight configured objects. Group type 0 selects
					// OnOff.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings8OnOff Create()
				{
					Par_ActorSettings8OnOff par = new Par_ActorSettings8OnOff();
		
					// The address is 1634 + 5 = 1639 and the object number is 8.
					par.Initialize( 1639, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_ActorSettingsOnOff", 8, 0, true, new Guid( "B9323E53-CB3E-48FA-85AF-2835A70EE000" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("7A5E2863-E732-4D54-9A90-02EDE479217A", Conditional = true)]
			public class Par_ActorSettings8Percent : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings8Percent()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 1 selects Percent for object 8.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings8Percent Create()
				{
					Par_ActorSettings8Percent par = new Par_ActorSettings8Percent();
		
					// Shares address 1639 with the other object-8 variants.
					par.Initialize( 1639, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_ActorSettingsPercent", 8, 0, true, new Guid( "7A5E2863-E732-4D54-9A90-02EDE479217A" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("C82B9ED0-D8AE-4FB5-B0DB-C8C507202C1A", Conditional = true)]
			public class Par_ActorSettings8_0_255 : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings8_0_255()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 2 selects 0_255 for object 8.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings8_0_255 Create()
				{
					Par_ActorSettings8_0_255 par = new Par_ActorSettings8_0_255();
		
					// Uses address 1639 and the variable "Var_Float_0_255".
					par.Initialize( 1639, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_Float_0_255", 8, 0, true, new Guid( "C82B9ED0-D8AE-4FB5-B0DB-C8C507202C1A" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("E18F577C-3D63-49A2-9BFA-9D765DB142F1", Conditional = true)]
			public class Par_ActorSettings8_Lichtszenenummer : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings8_Lichtszenenummer()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 4 selects Lichtszenenummer for object 8.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings8_Lichtszenenummer Create()
				{
					Par_ActorSettings8_Lichtszenenummer par = new Par_ActorSettings8_Lichtszenenummer();
		
					// Uses address 1639 and the variable "Var_FloatValue_1_32".
					par.Initialize( 1639, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_FloatValue_1_32", 8, 0, true, new Guid( "E18F577C-3D63-49A2-9BFA-9D765DB142F1" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("9359A981-6363-4212-9552-27E0DB7FA7F5", Conditional = true)]
			public class Par_ActorSettings8_2Byte : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings8_2Byte()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Group type 3 selects 2Byte for object 8.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3)
					{
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				
				#endregion
				
				#region ***** FACTORY METHODS *******************************************			

				/// <summary>
				/// Create a new instance of the object.
				/// </summary>
				public static new Par_ActorSettings8_2Byte Create()
				{
					Par_ActorSettings8_2Byte par = new Par_ActorSettings8_2Byte();
		
					// Uses address 1639 and the variable "Var_Float20_100".
					par.Initialize( 1639, AddrAttribute.Long, 5, 0x00FFFFFFFFFF, 0x00, 0x00FFFFFFFFFF, ParamType.ONOFF, ResourceFactory.RManager.GetString( "Text_AktorVoreinstellung" ), "Var_Float20_100", 8, 0, true, new Guid( "9359A981-6363-4212-9552-27E0DB7FA7F5" ) );

					return par;

				}
				
				#endregion // FACTORY METHODS
			}			
				
			//-------------------------------------------------------------------------------------------------------------------
			[Serializable]
			[Parameter("1F9954A8-7035-4AC0-8D14-9378A0289CFB", Conditional = true)]
			public partial class Par_ActorSettings9OnOff : Parameter
			{
				/// <summary>
				/// Instances are created through Create().
				/// </summary>
				private Par_ActorSettings9OnOff()
				{
				}

				#region ***** CAN CREATE ***************************************************
				
				/// <summary>
				/// Determine whether the sub-parameter can be created.
				/// </summary>
				
				public static bool CanCreate()
				{			
					// Object 9 requires at least nine configured objects and group type 0. The
					// class is partial, so its factory method is declared elsewhere in the class.
					// Following the step of 5, its address would be 1644 only if that definition
					// keeps the pattern.
					if (ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&  ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0)
					{
						// As for the other objects, true here is the only path on which this
						// parameter is created.
						return true;	// created in the matrix
					}
					
					// if we have not returned yet, then the parameter does not exist
					return false;
				}
				
				#endregion
			}
		}
		
		#endregion // COLUMNS
	}
	
	#endregion // SUB-PARAMETERS
}
}
