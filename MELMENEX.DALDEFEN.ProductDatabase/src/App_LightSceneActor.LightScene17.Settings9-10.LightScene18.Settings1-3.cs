using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
using System.Text;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	#region App_LightSceneActor
	/// <summary>
	/// Props for the ProductData::Application GUID(A83F8226-8406-4D01-80F5-AE4CF7C12D8D, Bedingt: F, File: AprLightSceneActor.xml)
	/// </summary>
	public partial class App_LightSceneActor : Application
	{
		#region Matrix_LightScene
		/// <summary>
		/// Default class factory for Matrix_LightScene xml-StringId(754E80C9-0B4B-484F-A451-4ED1E78E3F4F, Bedingt: F)
		/// </summary>
		public partial class Matrix_LightScene : Parameter
		{
		#region Col_LightScene17
			/// <summary>
			/// Class factory for Col_LightScene17 xml-StringId(94786741-4CE3-486E-8A94-B3D56CAD3AE9, Bedingt: T)
			/// </summary>										
			public partial class Col_LightScene17 : Parameter
			{
			#region Par_ActorSettings9_2Byte
				/// <summary>
				/// Class factory for Par_ActorSettings9_2Byte xml-StringId(0EB1E115-94CE-47F0-BDC8-48499DB63CF5, Bedingt: T)
				/// </summary>										
				[Serializable]
				[ParameterAttribute("0EB1E115-94CE-47F0-BDC8-48499DB63CF5", Conditional = true)]
				public class Par_ActorSettings9_2Byte : Parameter
				{
					// private default class constructor.
					private Par_ActorSettings9_2Byte(){}
					/// <summary>
					/// Retrun true if this parameter can be created.
					/// </summary>
					/// <returns></returns>
					public static bool CanCreate()
					{
					// Output 9 offers its two-byte preset only when the device has at least 9
					// objects and output 9's group type is 3. Types 0 to 4 are exclusive, so
					// exactly one of the five preset variants of an output can be created at a
					// time.
					if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (9)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"]) == (3)))
						{
							return true;
						}
						return false;
					}
					/// <summary>
					/// Creates a new instance of Par_ActorSettings9_2Byte.
					/// </summary>
					/// <returns>A new instance of Par_ActorSettings9_2Byte.</returns>
					public static Par_ActorSettings9_2Byte Create()
					{
						Par_ActorSettings9_2Byte obj = new Par_ActorSettings9_2Byte();
						// The 5u size matches the spacing between neighbouring outputs. Output 9
						// of scene 17 sits at 3244 and output 10 at 3249, a step of 5. Changing
						// the size without moving the following offsets would make entries
						// overlap.
						obj.Initialize(3244u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new Guid("0EB1E115-94CE-47F0-BDC8-48499DB63CF5"));
						return obj;
					}
				} // Par_ActorSettings9_2Byte
				#endregion Par_ActorSettings9_2Byte
			#region Par_ActorSettings10OnOff
				/// <summary>
				/// Class factory for Par_ActorSettings10OnOff xml-StringId(0B7EAD48-83B2-49FD-9089-C13F23297458, Bedingt: T)
				/// </summary>										
				[Serializable]
				[ParameterAttribute("0B7EAD48-83B2-49FD-9089-C13F23297458", Conditional = true)]
				public class Par_ActorSettings10OnOff : Parameter
				{
					// private default class constructor.
					private Par_ActorSettings10OnOff(){}
					/// <summary>
					/// Retrun true if this parameter can be created.
					/// </summary>
					/// <returns></returns>
					public static bool CanCreate()
					{
					// On/off variant of output 10. Group type 0 selects it, and it needs at least
					// 10 objects. The global list holds the object count, while the
					// per-application list holds the group type.
					if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (10)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]) == (0)))
						{
							return true;
						}
						return false;
					}
					/// <summary>
					/// Creates a new instance of Par_ActorSettings10OnOff.
					/// </summary>
					/// <returns>A new instance of Par_ActorSettings10OnOff.</returns>
					public static Par_ActorSettings10OnOff Create()
					{
						Par_ActorSettings10OnOff obj = new Par_ActorSettings10OnOff();
						// This uses offset 3249, the same as every other output 10 variant in this
						// scene. They may share a location only because CanCreate admits just one
						// of them for any group type.
						obj.Initialize(3249u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("0B7EAD48-83B2-49FD-9089-C13F23297458"));
						return obj;
					}
				} // Par_ActorSettings10OnOff
				#endregion Par_ActorSettings10OnOff
			#region Par_ActorSettings10Percent
				/// <summary>
				/// Class factory for Par_ActorSettings10Percent xml-StringId(9A7C0D35-467D-4E3D-8204-6EDA153E8CD4, Bedingt: T)
				/// </summary>										
				[Serializable]
				[ParameterAttribute("9A7C0D35-467D-4E3D-8204-6EDA153E8CD4", Conditional = true)]
				public class Par_ActorSettings10Percent : Parameter
				{
					// private default class constructor.
					private Par_ActorSettings10Percent(){}
					/// <summary>
					/// Retrun true if this parameter can be created.
					/// </summary>
					/// <returns></returns>
					public static bool CanCreate()
					{
					// Percent variant of output 10, selected by group type 1 with at least 10
					// objects.
					if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (10)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]) == (1)))
						{
							return true;
						}
						return false;
					}
					/// <summary>
					/// Creates a new instance of Par_ActorSettings10Percent.
					/// </summary>
					/// <returns>A new instance of Par_ActorSettings10Percent.</returns>
					public static Par_ActorSettings10Percent Create()
					{
						Par_ActorSettings10Percent obj = new Par_ActorSettings10Percent();
						// This shares offset 3249 with the other output 10 variants and differs
						// only in the value type Var_ActorSettingsPercent.
						obj.Initialize(3249u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("9A7C0D35-467D-4E3D-8204-6EDA153E8CD4"));
						return obj;
					}
				} // Par_ActorSettings10Percent
				#endregion Par_ActorSettings10Percent
			#region Par_ActorSettings10_0_255
				/// <summary>
				/// Class factory for Par_ActorSettings10_0_255 xml-StringId(E0D671ED-D345-4117-ADFC-168B2B9BB6C5, Bedingt: T)
				/// </summary>										
				[Serializable]
				[ParameterAttribute("E0D671ED-D345-4117-ADFC-168B2B9BB6C5", Conditional = true)]
				public class Par_ActorSettings10_0_255 : Parameter
				{
					// private default class constructor.
					private Par_ActorSettings10_0_255(){}
					/// <summary>
					/// Retrun true if this parameter can be created.
					/// </summary>
					/// <returns></returns>
					public static bool CanCreate()
					{
					// 0–255 variant of output 10, selected by group type 2 with at least 10
					// objects.
					if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (10)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]) == (2)))
						{
							return true;
						}
						return false;
					}
					/// <summary>
					/// Creates a new instance of Par_ActorSettings10_0_255.
					/// </summary>
					/// <returns>A new instance of Par_ActorSettings10_0_255.</returns>
					public static Par_ActorSettings10_0_255 Create()
					{
						Par_ActorSettings10_0_255 obj = new Par_ActorSettings10_0_255();
						// This shares offset 3249 and uses the value type Var_Float_0_255.
						obj.Initialize(3249u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("E0D671ED-D345-4117-ADFC-168B2B9BB6C5"));
						return obj;
					}
				} // Par_ActorSettings10_0_255
				#endregion Par_ActorSettings10_0_255
			#region Par_ActorSettings10_Lichtszenenummer
				/// <summary>
				/// Class factory for Par_ActorSettings10_Lichtszenenummer xml-StringId(C9A2E454-1EB6-425C-A3F0-0F9BC95FE982, Bedingt: T)
				/// </summary>										
				[Serializable]
				[ParameterAttribute("C9A2E454-1EB6-425C-A3F0-0F9BC95FE982", Conditional = true)]
				public class Par_ActorSettings10_Lichtszenenummer : Parameter
				{
					// private default class constructor.
					private Par_ActorSettings10_Lichtszenenummer(){}
					/// <summary>
					/// Retrun true if this parameter can be created.
					/// </summary>
					/// <returns></returns>
					public static bool CanCreate()
					{
					// Scene number variant of output 10, selected by group type 4 with at least 10
					// objects. Note that type 4 means scene number and type 3 means two-byte, not
					// the reverse.
					if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (10)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]) == (4)))
						{
							return true;
						}
						return false;
					}
					/// <summary>
					/// Creates a new instance of Par_ActorSettings10_Lichtszenenummer.
					/// </summary>
					/// <returns>A new instance of Par_ActorSettings10_Lichtszenenummer.</returns>
					public static Par_ActorSettings10_Lichtszenenummer Create()
					{
						Par_ActorSettings10_Lichtszenenummer obj = new Par_ActorSettings10_Lichtszenenummer();
						// This shares offset 3249 and uses the value type Var_FloatValue_1_32.
						obj.Initialize(3249u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("C9A2E454-1EB6-425C-A3F0-0F9BC95FE982"));
						return obj;
					}
				} // Par_ActorSettings10_Lichtszenenummer
				#endregion Par_ActorSettings10_Lichtszenenummer
			#region Par_ActorSettings10_2Byte
				/// <summary>
				/// Class factory for Par_ActorSettings10_2Byte xml-StringId(24781597-30FA-4121-AC51-08A55015BB03, Bedingt: T)
				/// </summary>										
				[Serializable]
				[ParameterAttribute("24781597-30FA-4121-AC51-08A55015BB03", Conditional = true)]
				public class Par_ActorSettings10_2Byte : Parameter
				{
					// private default class constructor.
					private Par_ActorSettings10_2Byte(){}
					/// <summary>
					/// Retrun true if this parameter can be created.
					/// </summary>
					/// <returns></returns>
					public static bool CanCreate()
					{
					// Two-byte variant of output 10, selected by group type 3 with at least 10
					// objects.
					if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (10)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"]) == (3)))
						{
							return true;
						}
						return false;
					}
					/// <summary>
					/// Creates a new instance of Par_ActorSettings10_2Byte.
					/// </summary>
					/// <returns>A new instance of Par_ActorSettings10_2Byte.</returns>
					public static Par_ActorSettings10_2Byte Create()
					{
						Par_ActorSettings10_2Byte obj = new Par_ActorSettings10_2Byte();
						// This shares offset 3249. The two-byte value type Var_Float20_100 is the
						// same one output 9 uses.
						obj.Initialize(3249u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("24781597-30FA-4121-AC51-08A55015BB03"));
						return obj;
					}
				} // Par_ActorSettings10_2Byte
				#endregion Par_ActorSettings10_2Byte
			} // Col_LightScene17
			#endregion Col_LightScene17
		#region Col_LightScene18
			/// <summary>
			/// Class factory for Col_LightScene18 xml-StringId(925CCF14-6195-4451-89F3-51004F55ECCD, Bedingt: T)
			/// </summary>										
			[Serializable]
			[ParameterAttribute("925CCF14-6195-4451-89F3-51004F55ECCD", Conditional = true)]
			public partial class Col_LightScene18 : Parameter
			{
				// private default class constructor.
				private Col_LightScene18(){}					
				/// <summary>
				/// Retrun true if this parameter can be created.
				/// </summary>
				/// <returns></returns>
				public static bool CanCreate()
				{
				// The whole scene 18 column, and so every preset nested in it, exists only when at
				// least 18 light scenes are configured on the general page. With 17 or fewer, none
				// of the nested CanCreate checks matters, because the parent is never offered.
				if((ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"]) >= (18))
						{
							return true;
						}
						return false;
				}
				/// <summary>
				/// Creates a new instance of Col_LightScene18.
				/// </summary>
				/// <returns>A new instance of Col_LightScene18.</returns>
				public static Col_LightScene18 Create()
				{
					Col_LightScene18 obj = new Col_LightScene18();
					// The scene column is stored as a character array, unlike the UInt32 presets
					// beneath it. Its caption and its starting text come from the same resource
					// key, Text_Szene18, so renaming that key changes both together.
					obj.Initialize(0u, AddrAttribute.AddrAttr1000100010010010, 118u, 0u, 0, 0, ParamType.CharArrayType, ResourceFactory.RManager.GetString("Text_Szene18"), "Var_String40", 18, 0, true, new Guid("925CCF14-6195-4451-89F3-51004F55ECCD"));
					// This sets the scene name shown to the user to the localized caption. Without
					// it the column would start with whatever empty value Initialize leaves
					// behind.
					obj.StringValue = ResourceFactory.RManager.GetString("Text_Szene18");
					return obj;
				}
				#region Par_ActorSettings1OnOff
					/// <summary>
					/// Class factory for Par_ActorSettings1OnOff xml-StringId(DD354371-FF79-4A0A-B4B6-DFA573EF1CC2, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("DD354371-FF79-4A0A-B4B6-DFA573EF1CC2", Conditional = true)]
					public class Par_ActorSettings1OnOff : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings1OnOff(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// On/off variant of output 1 in scene 18. A count of at least 1 object is
						// needed, so with zero objects no preset for this scene is offered at all.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (1)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]) == (0)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings1OnOff.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings1OnOff.</returns>
						public static Par_ActorSettings1OnOff Create()
						{
							Par_ActorSettings1OnOff obj = new Par_ActorSettings1OnOff();
							// Scene 18 output 1 starts at 3404. Later outputs follow in steps of
							// 5: 3409 for output 2 and 3414 for output 3.
							obj.Initialize(3404u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new Guid("DD354371-FF79-4A0A-B4B6-DFA573EF1CC2"));
							return obj;
						}
					} // Par_ActorSettings1OnOff
					#endregion Par_ActorSettings1OnOff

				#region Par_ActorSettings1Percent
					/// <summary>
					/// Class factory for Par_ActorSettings1Percent xml-StringId(8CCD4385-03F1-4EED-9349-49F155CD25A9, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("8CCD4385-03F1-4EED-9349-49F155CD25A9", Conditional = true)]
					public class Par_ActorSettings1Percent : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings1Percent(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// Percent variant of output 1, selected by group type 1. It reads the same
						// Par_ActorGroupType1 used by the scene 17 entries, so one group type
						// setting drives the presets of every scene.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (1)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]) == (1)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings1Percent.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings1Percent.</returns>
						public static Par_ActorSettings1Percent Create()
						{
							Par_ActorSettings1Percent obj = new Par_ActorSettings1Percent();
							// This shares offset 3404 with the other output 1 variants of scene
							// 18.
							obj.Initialize(3404u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new Guid("8CCD4385-03F1-4EED-9349-49F155CD25A9"));
							return obj;
						}
					} // Par_ActorSettings1Percent
					#endregion Par_ActorSettings1Percent
					#region Par_ActorSettings1_0_255
						/// <summary>
						/// Class factory for Par_ActorSettings1_0_255 xml-StringId(202C49A7-B1F3-48D5-AA8F-F0298174C360, Bedingt: T)
						/// </summary>										
						[Serializable]
						[ParameterAttribute("202C49A7-B1F3-48D5-AA8F-F0298174C360", Conditional = true)]
						public class Par_ActorSettings1_0_255 : Parameter
						{
							// private default class constructor.
							private Par_ActorSettings1_0_255(){}
							/// <summary>
							/// Retrun true if this parameter can be created.
							/// </summary>
							/// <returns></returns>
							public static bool CanCreate()
							{
							// 0–255 variant of output 1, selected by group type 2.
							if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (1)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]) == (2)))
								{
									return true;
								}
								return false;
							}
							/// <summary>
							/// Creates a new instance of Par_ActorSettings1_0_255.
							/// </summary>
							/// <returns>A new instance of Par_ActorSettings1_0_255.</returns>
							public static Par_ActorSettings1_0_255 Create()
							{
								Par_ActorSettings1_0_255 obj = new Par_ActorSettings1_0_255();
								// This shares offset 3404 and uses the value type Var_Float_0_255.
								obj.Initialize(3404u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new Guid("202C49A7-B1F3-48D5-AA8F-F0298174C360"));
								return obj;
							}
						} // Par_ActorSettings1_0_255
						#endregion Par_ActorSettings1_0_255
				#region Par_ActorSettings1_Lichtszenenummer
					/// <summary>
					/// Class factory for Par_ActorSettings1_Lichtszenenummer xml-StringId(4CAE78B1-505E-48EB-896D-6B420048F73C, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("4CAE78B1-505E-48EB-896D-6B420048F73C", Conditional = true)]
					public class Par_ActorSettings1_Lichtszenenummer : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings1_Lichtszenenummer(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// Scene number variant of output 1, selected by group type 4.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (1)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]) == (4)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings1_Lichtszenenummer.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings1_Lichtszenenummer.</returns>
						public static Par_ActorSettings1_Lichtszenenummer Create()
						{
							Par_ActorSettings1_Lichtszenenummer obj = new Par_ActorSettings1_Lichtszenenummer();
							// This shares offset 3404 and uses the value type Var_FloatValue_1_32.
							obj.Initialize(3404u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new Guid("4CAE78B1-505E-48EB-896D-6B420048F73C"));
							return obj;
						}
					} // Par_ActorSettings1_Lichtszenenummer
					#endregion Par_ActorSettings1_Lichtszenenummer
					#region Par_ActorSettings1_2Byte
						/// <summary>
						/// Class factory for Par_ActorSettings1_2Byte xml-StringId(2BC936B2-5908-4BE9-86C4-AA15655418D5, Bedingt: T)
						/// </summary>										
						[Serializable]
						[ParameterAttribute("2BC936B2-5908-4BE9-86C4-AA15655418D5", Conditional = true)]
						public class Par_ActorSettings1_2Byte : Parameter
						{
							// private default class constructor.
							private Par_ActorSettings1_2Byte(){}
							/// <summary>
							/// Retrun true if this parameter can be created.
							/// </summary>
							/// <returns></returns>
							public static bool CanCreate()
							{
							// Two-byte variant of output 1, selected by group type 3.
							if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (1)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]) == (3)))
								{
									return true;
								}
								return false;
							}
							/// <summary>
							/// Creates a new instance of Par_ActorSettings1_2Byte.
							/// </summary>
							/// <returns>A new instance of Par_ActorSettings1_2Byte.</returns>
							public static Par_ActorSettings1_2Byte Create()
							{
								Par_ActorSettings1_2Byte obj = new Par_ActorSettings1_2Byte();
								// This shares offset 3404 and uses the value type Var_Float20_100.
								obj.Initialize(3404u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new Guid("2BC936B2-5908-4BE9-86C4-AA15655418D5"));
								return obj;
							}
						} // Par_ActorSettings1_2Byte
						#endregion Par_ActorSettings1_2Byte
				#region Par_ActorSettings2OnOff
					/// <summary>
					/// Class factory for Par_ActorSettings2OnOff xml-StringId(CFABECDF-5908-456C-AEEA-8447AB99C65B, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("CFABECDF-5908-456C-AEEA-8447AB99C65B", Conditional = true)]
					public class Par_ActorSettings2OnOff : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings2OnOff(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// On/off variant of output 2. It requires at least 2 objects, and group
						// type 0 for output 2.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (2)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]) == (0)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings2OnOff.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings2OnOff.</returns>
						public static Par_ActorSettings2OnOff Create()
						{
							Par_ActorSettings2OnOff obj = new Par_ActorSettings2OnOff();
							// Output 2 starts at 3409, which is 3404 plus the 5-unit size of
							// output 1.
							obj.Initialize(3409u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("CFABECDF-5908-456C-AEEA-8447AB99C65B"));
							return obj;
						}
					} // Par_ActorSettings2OnOff
					#endregion Par_ActorSettings2OnOff

				#region Par_ActorSettings2Percent
					/// <summary>
					/// Class factory for Par_ActorSettings2Percent xml-StringId(88888F1A-1DF4-46AB-BBBE-585016851348, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("88888F1A-1DF4-46AB-BBBE-585016851348", Conditional = true)]
					public class Par_ActorSettings2Percent : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings2Percent(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// Percent variant of output 2, selected by group type 1.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (2)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]) == (1)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings2Percent.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings2Percent.</returns>
						public static Par_ActorSettings2Percent Create()
						{
							Par_ActorSettings2Percent obj = new Par_ActorSettings2Percent();
							// This shares offset 3409 with the other output 2 variants.
							obj.Initialize(3409u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("88888F1A-1DF4-46AB-BBBE-585016851348"));
							return obj;
						}
					} // Par_ActorSettings2Percent
					#endregion Par_ActorSettings2Percent
					#region Par_ActorSettings2_0_255
						/// <summary>
						/// Class factory for Par_ActorSettings2_0_255 xml-StringId(A949374F-2C60-4CD5-876D-D4B4D7D16DF0, Bedingt: T)
						/// </summary>										
						[Serializable]
						[ParameterAttribute("A949374F-2C60-4CD5-876D-D4B4D7D16DF0", Conditional = true)]
						public class Par_ActorSettings2_0_255 : Parameter
						{
							// private default class constructor.
							private Par_ActorSettings2_0_255(){}
							/// <summary>
							/// Retrun true if this parameter can be created.
							/// </summary>
							/// <returns></returns>
							public static bool CanCreate()
							{
							// 0–255 variant of output 2, selected by group type 2.
							if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (2)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]) == (2)))
								{
									return true;
								}
								return false;
							}
							/// <summary>
							/// Creates a new instance of Par_ActorSettings2_0_255.
							/// </summary>
							/// <returns>A new instance of Par_ActorSettings2_0_255.</returns>
							public static Par_ActorSettings2_0_255 Create()
							{
								Par_ActorSettings2_0_255 obj = new Par_ActorSettings2_0_255();
								// This shares offset 3409 and uses the value type Var_Float_0_255.
								obj.Initialize(3409u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("A949374F-2C60-4CD5-876D-D4B4D7D16DF0"));
								return obj;
							}
						} // Par_ActorSettings2_0_255
						#endregion Par_ActorSettings2_0_255
				#region Par_ActorSettings2_Lichtszenenummer
					/// <summary>
					/// Class factory for Par_ActorSettings2_Lichtszenenummer xml-StringId(CAFCB3AD-C516-4E70-94C2-79C4ACC2406D, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("CAFCB3AD-C516-4E70-94C2-79C4ACC2406D", Conditional = true)]
					public class Par_ActorSettings2_Lichtszenenummer : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings2_Lichtszenenummer(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// Scene number variant of output 2, selected by group type 4.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (2)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]) == (4)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings2_Lichtszenenummer.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings2_Lichtszenenummer.</returns>
						public static Par_ActorSettings2_Lichtszenenummer Create()
						{
							Par_ActorSettings2_Lichtszenenummer obj = new Par_ActorSettings2_Lichtszenenummer();
							// This shares offset 3409 and uses the value type Var_FloatValue_1_32.
							obj.Initialize(3409u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("CAFCB3AD-C516-4E70-94C2-79C4ACC2406D"));
							return obj;
						}
					} // Par_ActorSettings2_Lichtszenenummer
					#endregion Par_ActorSettings2_Lichtszenenummer
					#region Par_ActorSettings2_2Byte
						/// <summary>
						/// Class factory for Par_ActorSettings2_2Byte xml-StringId(75EE56FE-6044-4D5D-A1FC-03E1C6ECD511, Bedingt: T)
						/// </summary>										
						[Serializable]
						[ParameterAttribute("75EE56FE-6044-4D5D-A1FC-03E1C6ECD511", Conditional = true)]
						public class Par_ActorSettings2_2Byte : Parameter
						{
							// private default class constructor.
							private Par_ActorSettings2_2Byte(){}
							/// <summary>
							/// Retrun true if this parameter can be created.
							/// </summary>
							/// <returns></returns>
							public static bool CanCreate()
							{
							// Two-byte variant of output 2, selected by group type 3.
							if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (2)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]) == (3)))
								{
									return true;
								}
								return false;
							}
							/// <summary>
							/// Creates a new instance of Par_ActorSettings2_2Byte.
							/// </summary>
							/// <returns>A new instance of Par_ActorSettings2_2Byte.</returns>
							public static Par_ActorSettings2_2Byte Create()
							{
								Par_ActorSettings2_2Byte obj = new Par_ActorSettings2_2Byte();
								// This shares offset 3409 and uses the value type Var_Float20_100.
								obj.Initialize(3409u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("75EE56FE-6044-4D5D-A1FC-03E1C6ECD511"));
								return obj;
							}
						} // Par_ActorSettings2_2Byte
						#endregion Par_ActorSettings2_2Byte
				#region Par_ActorSettings3OnOff
					/// <summary>
					/// Class factory for Par_ActorSettings3OnOff xml-StringId(07F866D2-FCD0-4D55-B93C-1B2FAEA92787, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("07F866D2-FCD0-4D55-B93C-1B2FAEA92787", Conditional = true)]
					public class Par_ActorSettings3OnOff : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings3OnOff(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// On/off variant of output 3. It requires at least 3 objects, and group
						// type 0 for output 3.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (3)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]) == (0)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings3OnOff.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings3OnOff.</returns>
						public static Par_ActorSettings3OnOff Create()
						{
							Par_ActorSettings3OnOff obj = new Par_ActorSettings3OnOff();
							// Output 3 starts at 3414, which is 3409 plus 5.
							obj.Initialize(3414u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("07F866D2-FCD0-4D55-B93C-1B2FAEA92787"));
							return obj;
						}
					} // Par_ActorSettings3OnOff
					#endregion Par_ActorSettings3OnOff

				#region Par_ActorSettings3Percent
					/// <summary>
					/// Class factory for Par_ActorSettings3Percent xml-StringId(D71BE7A3-0229-4478-90CA-62821DA5149B, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("D71BE7A3-0229-4478-90CA-62821DA5149B", Conditional = true)]
					public class Par_ActorSettings3Percent : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings3Percent(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// Percent variant of output 3, selected by group type 1.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (3)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]) == (1)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings3Percent.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings3Percent.</returns>
						public static Par_ActorSettings3Percent Create()
						{
							Par_ActorSettings3Percent obj = new Par_ActorSettings3Percent();
							// This shares offset 3414 with the other output 3 variants.
							obj.Initialize(3414u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("D71BE7A3-0229-4478-90CA-62821DA5149B"));
							return obj;
						}
					} // Par_ActorSettings3Percent
					#endregion Par_ActorSettings3Percent
					#region Par_ActorSettings3_0_255
						/// <summary>
						/// Class factory for Par_ActorSettings3_0_255 xml-StringId(441D826D-50F7-4220-8FB7-678BB0BC52B5, Bedingt: T)
						/// </summary>										
						[Serializable]
						[ParameterAttribute("441D826D-50F7-4220-8FB7-678BB0BC52B5", Conditional = true)]
						public class Par_ActorSettings3_0_255 : Parameter
						{
							// private default class constructor.
							private Par_ActorSettings3_0_255(){}
							/// <summary>
							/// Retrun true if this parameter can be created.
							/// </summary>
							/// <returns></returns>
							public static bool CanCreate()
							{
							// 0–255 variant of output 3, selected by group type 2.
							if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (3)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]) == (2)))
								{
									return true;
								}
								return false;
							}
							/// <summary>
							/// Creates a new instance of Par_ActorSettings3_0_255.
							/// </summary>
							/// <returns>A new instance of Par_ActorSettings3_0_255.</returns>
							public static Par_ActorSettings3_0_255 Create()
							{
								Par_ActorSettings3_0_255 obj = new Par_ActorSettings3_0_255();
								// This shares offset 3414 and uses the value type Var_Float_0_255.
								obj.Initialize(3414u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("441D826D-50F7-4220-8FB7-678BB0BC52B5"));
								return obj;
							}
						} // Par_ActorSettings3_0_255
						#endregion Par_ActorSettings3_0_255
				#region Par_ActorSettings3_Lichtszenenummer
					/// <summary>
					/// Class factory for Par_ActorSettings3_Lichtszenenummer xml-StringId(103C700A-0AA9-406B-9805-10F57D1448E3, Bedingt: T)
					/// </summary>										
					[Serializable]
					[ParameterAttribute("103C700A-0AA9-406B-9805-10F57D1448E3", Conditional = true)]
					public class Par_ActorSettings3_Lichtszenenummer : Parameter
					{
						// private default class constructor.
						private Par_ActorSettings3_Lichtszenenummer(){}
						/// <summary>
						/// Retrun true if this parameter can be created.
						/// </summary>
						/// <returns></returns>
						public static bool CanCreate()
						{
						// Scene number variant of output 3, selected by group type 4. Output 3 has
						// no two-byte variant here, so group type 3 creates no preset for this
						// output.
						if(((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]) >= (3)) && ((ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]) == (4)))
							{
								return true;
							}
							return false;
						}
						/// <summary>
						/// Creates a new instance of Par_ActorSettings3_Lichtszenenummer.
						/// </summary>
						/// <returns>A new instance of Par_ActorSettings3_Lichtszenenummer.</returns>
						public static Par_ActorSettings3_Lichtszenenummer Create()
						{
							Par_ActorSettings3_Lichtszenenummer obj = new Par_ActorSettings3_Lichtszenenummer();
							// This shares offset 3414 and uses the value type Var_FloatValue_1_32.
							obj.Initialize(3414u, AddrAttribute.AddrAttr10010, 5u, 1099511627775u, 0, 1099511627775, ParamType.UInt32Type, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("103C700A-0AA9-406B-9805-10F57D1448E3"));
							return obj;
						}
					} // Par_ActorSettings3_Lichtszenenummer
					#endregion Par_ActorSettings3_Lichtszenenummer
			} // Col_LightScene18
					#endregion Col_LightScene18			
				} // Matrix_LightScene
				#endregion Matrix_LightScene
	} // App_LightSceneActor
#endregion App_LightSceneActor
} // MELMENEX.DALDEFEN.ProductDatabase
