using System;
using MELMENEX.pp.ProductData;
using MELMENEX.DALDEFEN.ProductDatabase;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	#region Product Data SingleVertikalListe
	public partial class App_LightSceneActor : Application
	{
		#region Parameter Matrix_LightScene
		public partial class Matrix_LightScene : Parameter

		{
			#region CollectionRecord Col_LightScene28
			public partial class Col_LightScene28 : Parameter

			{
				#region Parameter Par_ActorSettings4_2Byte
				// Built once, from Par_ActorSettings1OnOff.cs (same parameter of column 28 at 5419); this copy stays out of the build.
#if DUPLICATE_OF_PAR_ACTORSETTINGS1ONOFF
				/// <summary>
				/// Conditional = true in the attribute pairs with CanCreate: this parameter exists
				/// only while the condition below holds, and it disappears again when the object
				/// count or the group type changes.
				/// </summary>
				[Serializable]
				[ParameterAttribute("6071F1A7-66D1-47DC-AC7F-6F81BF3B13A8", Conditional = true)]
				public class Par_ActorSettings4_2Byte : Parameter

				{ 

					/// <summary>
					/// The private constructor forces every instance to be built through Create, so
					/// Initialize is always run with this class's fixed offset, value list and
					/// Guid.
					/// </summary>
					private Par_ActorSettings4_2Byte () {}

					/// <summary>
					/// Evaluated again whenever the conditions may have changed, and it has no side
					/// effects. It returns false when fewer than four objects are enabled, even if
					/// the group type is set.
					/// </summary>
					public static bool  		CanCreate () 
					{
						// Offered only when the general page enables at least four objects and
						// actor group 4 has type 3. The group 5 to 8 classes below follow this
						// scheme, with type 0 for on/off, 1 for percent, 2 for 0–255, 3 for
						// two-byte and 4 for scene number.
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 4 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings4_2Byte Create ( ) 
					{
						// The Guid passed to Initialize repeats the one in the ParameterAttribute.
						// If it is changed, both places must change together.
						Par_ActorSettings4_2Byte item = new Par_ActorSettings4_2Byte ();
						// Offsets step by 5 per group: 5419 for group 4, then 5424, 5429, 5434 and
						// 5439 for group 8. That step matches the size of 5 given with AddrESF, so
						// each group's slot ends where the next one begins. Changing one offset or
						// size without the others makes neighbouring groups overlap.
						item.Initialize (

							5419, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_Float20_100", 

							4, 0, true,

							new Guid ("6071F1A7-66D1-47DC-AC7F-6F81BF3B13A8")

						);

						return item;
					}
				}
#endif
				#endregion
				#region Parameter Par_ActorSettings5OnOff
				[Serializable]
				[ParameterAttribute("108820C8-BCC9-4F83-8389-A801B7BE428D", Conditional = true)]
				public class Par_ActorSettings5OnOff : Parameter

				{ 

					private Par_ActorSettings5OnOff () {}

					public static bool  		CanCreate () 
					{
						// The object count is read from GlobalList, which covers the general page.
						// The group type is read from List, which is keyed by its matrix path, so
						// it is the type chosen for this light scene's actor groups.
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 5 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings5OnOff Create ( ) 
					{
						Par_ActorSettings5OnOff item = new Par_ActorSettings5OnOff ();
						// All five group 5 variants use offset 5424. They never collide because
						// Par_ActorGroupType5 holds one value, so at most one of their CanCreate
						// checks is true at a time.
						item.Initialize (

							5424, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_ActorSettingsOnOff", 

							5, 0, true,

							new Guid ("108820C8-BCC9-4F83-8389-A801B7BE428D")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings5Percent
				[Serializable]
				[ParameterAttribute("8AAA5B23-701F-4697-B237-73D0647CE373", Conditional = true)]
				public class Par_ActorSettings5Percent : Parameter

				{ 

					private Par_ActorSettings5Percent () {}

					public static bool  		CanCreate () 
					{
						// The percent variant is chosen when group 5 has type 1, and its values
						// come from "Var_ActorSettingsPercent".
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 5 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings5Percent Create ( ) 
					{
						Par_ActorSettings5Percent item = new Par_ActorSettings5Percent ();
						item.Initialize (

							5424, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_ActorSettingsPercent", 

							5, 0, true,

							new Guid ("8AAA5B23-701F-4697-B237-73D0647CE373")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings5_0_255
				[Serializable]
				[ParameterAttribute("B7EA0B7F-0537-4FF1-8762-8F6B2AAEA323", Conditional = true)]
				public class Par_ActorSettings5_0_255 : Parameter

				{ 

					private Par_ActorSettings5_0_255 () {}

					public static bool  		CanCreate () 
					{
						// The 0–255 variant is chosen when the group has type 2, and its values
						// come from "Var_Float_0_255".
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 5 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings5_0_255 Create ( ) 
					{
						Par_ActorSettings5_0_255 item = new Par_ActorSettings5_0_255 ();
						item.Initialize (

							5424, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_Float_0_255", 

							5, 0, true,

							new Guid ("B7EA0B7F-0537-4FF1-8762-8F6B2AAEA323")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings5_Lichtszenenummer
				[Serializable]
				[ParameterAttribute("15840B0C-A734-4968-BC68-7263BE6E6E4A", Conditional = true)]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter

				{ 

					private Par_ActorSettings5_Lichtszenenummer () {}

					public static bool  		CanCreate () 
					{
						// Type 4 is the scene-number variant. Its values come from
						// "Var_FloatValue_1_32".
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 5 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings5_Lichtszenenummer Create ( ) 
					{
						Par_ActorSettings5_Lichtszenenummer item = new Par_ActorSettings5_Lichtszenenummer ();
						item.Initialize (

							5424, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_FloatValue_1_32", 

							5, 0, true,

							new Guid ("15840B0C-A734-4968-BC68-7263BE6E6E4A")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings5_2Byte
				[Serializable]
				[ParameterAttribute("30EB3AE9-9204-4C89-8F54-18DB74432AA2", Conditional = true)]
				public class Par_ActorSettings5_2Byte : Parameter

				{ 

					private Par_ActorSettings5_2Byte () {}

					public static bool  		CanCreate () 
					{
						// The two-byte variant is chosen when the group has type 3, the same as
						// group 4 above.
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 5 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings5_2Byte Create ( ) 
					{
						Par_ActorSettings5_2Byte item = new Par_ActorSettings5_2Byte ();
						item.Initialize (

							5424, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_Float20_100", 

							5, 0, true,

							new Guid ("30EB3AE9-9204-4C89-8F54-18DB74432AA2")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings6OnOff
				[Serializable]
				[ParameterAttribute("87981B01-02A4-4681-A737-E542247A7684", Conditional = true)]
				public class Par_ActorSettings6OnOff : Parameter

				{ 

					private Par_ActorSettings6OnOff () {}

					public static bool  		CanCreate () 
					{
						// Group 6 needs at least six objects. With five objects none of the group
						// 6 variants exist, whatever type is stored for the group.
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 6 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings6OnOff Create ( ) 
					{
						Par_ActorSettings6OnOff item = new Par_ActorSettings6OnOff ();
						// All group 6 variants share offset 5429, which is 5424 + 5.
						item.Initialize (

							5429, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_ActorSettingsOnOff", 

							6, 0, true,

							new Guid ("87981B01-02A4-4681-A737-E542247A7684")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings6Percent
				[Serializable]
				[ParameterAttribute("D51809EF-E78A-4078-80FD-293EC5B6DD0B", Conditional = true)]
				public class Par_ActorSettings6Percent : Parameter

				{ 

					private Par_ActorSettings6Percent () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 6 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings6Percent Create ( ) 
					{
						Par_ActorSettings6Percent item = new Par_ActorSettings6Percent ();
						item.Initialize (

							5429, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_ActorSettingsPercent", 

							6, 0, true,

							new Guid ("D51809EF-E78A-4078-80FD-293EC5B6DD0B")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings6_0_255
				[Serializable]
				[ParameterAttribute("0C7B64FC-1CAD-42D1-8859-5E7BF62D9376", Conditional = true)]
				public class Par_ActorSettings6_0_255 : Parameter

				{ 

					private Par_ActorSettings6_0_255 () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 6 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings6_0_255 Create ( ) 
					{
						Par_ActorSettings6_0_255 item = new Par_ActorSettings6_0_255 ();
						item.Initialize (

							5429, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_Float_0_255", 

							6, 0, true,

							new Guid ("0C7B64FC-1CAD-42D1-8859-5E7BF62D9376")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings6_Lichtszenenummer
				[Serializable]
				[ParameterAttribute("13E3701F-EBC5-459A-9CB0-9534F76F9474", Conditional = true)]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter

				{ 

					private Par_ActorSettings6_Lichtszenenummer () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 6 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings6_Lichtszenenummer Create ( ) 
					{
						Par_ActorSettings6_Lichtszenenummer item = new Par_ActorSettings6_Lichtszenenummer ();
						item.Initialize (

							5429, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_FloatValue_1_32", 

							6, 0, true,

							new Guid ("13E3701F-EBC5-459A-9CB0-9534F76F9474")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings6_2Byte
				[Serializable]
				[ParameterAttribute("B76E6E2D-0F73-42C1-81DA-C248759CCB21", Conditional = true)]
				public class Par_ActorSettings6_2Byte : Parameter

				{ 

					private Par_ActorSettings6_2Byte () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 6 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings6_2Byte Create ( ) 
					{
						Par_ActorSettings6_2Byte item = new Par_ActorSettings6_2Byte ();
						item.Initialize (

							5429, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_Float20_100", 

							6, 0, true,

							new Guid ("B76E6E2D-0F73-42C1-81DA-C248759CCB21")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings7OnOff
				[Serializable]
				[ParameterAttribute("CBEF56B9-7538-4BB1-8D5D-BEE32B5D891B", Conditional = true)]
				public class Par_ActorSettings7OnOff : Parameter

				{ 

					private Par_ActorSettings7OnOff () {}

					public static bool  		CanCreate () 
					{
						// Group 7 needs at least seven objects. Its variants are told apart only
						// by the group type value.
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 7 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings7OnOff Create ( ) 
					{
						Par_ActorSettings7OnOff item = new Par_ActorSettings7OnOff ();
						// All group 7 variants share offset 5434, which is 5429 + 5.
						item.Initialize (

							5434, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_ActorSettingsOnOff", 

							7, 0, true,

							new Guid ("CBEF56B9-7538-4BB1-8D5D-BEE32B5D891B")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings7Percent
				[Serializable]
				[ParameterAttribute("B0756E09-6A81-4CF6-9CC0-E14DFB6132DF", Conditional = true)]
				public class Par_ActorSettings7Percent : Parameter

				{ 

					private Par_ActorSettings7Percent () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 7 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings7Percent Create ( ) 
					{
						Par_ActorSettings7Percent item = new Par_ActorSettings7Percent ();
						item.Initialize (

							5434, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_ActorSettingsPercent", 

							7, 0, true,

							new Guid ("B0756E09-6A81-4CF6-9CC0-E14DFB6132DF")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings7_0_255
				[Serializable]
				[ParameterAttribute("5D50FD27-E4A2-4D73-8CAD-0F63D120B97A", Conditional = true)]
				public class Par_ActorSettings7_0_255 : Parameter

				{ 

					private Par_ActorSettings7_0_255 () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 7 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings7_0_255 Create ( ) 
					{
						Par_ActorSettings7_0_255 item = new Par_ActorSettings7_0_255 ();
						item.Initialize (

							5434, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_Float_0_255", 

							7, 0, true,

							new Guid ("5D50FD27-E4A2-4D73-8CAD-0F63D120B97A")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings7_Lichtszenenummer
				[Serializable]
				[ParameterAttribute("FF42262D-C64A-45AA-AE8F-FA23184005EC", Conditional = true)]
				public class Par_ActorSettings7_Lichtszenenummer : Parameter

				{ 

					private Par_ActorSettings7_Lichtszenenummer () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 7 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings7_Lichtszenenummer Create ( ) 
					{
						Par_ActorSettings7_Lichtszenenummer item = new Par_ActorSettings7_Lichtszenenummer ();
						item.Initialize (

							5434, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_FloatValue_1_32", 

							7, 0, true,

							new Guid ("FF42262D-C64A-45AA-AE8F-FA23184005EC")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings7_2Byte
				[Serializable]
				[ParameterAttribute("76FA1605-CB82-48A5-908D-BE226C10ACC1", Conditional = true)]
				public class Par_ActorSettings7_2Byte : Parameter

				{ 

					private Par_ActorSettings7_2Byte () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 7 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings7_2Byte Create ( ) 
					{
						Par_ActorSettings7_2Byte item = new Par_ActorSettings7_2Byte ();
						item.Initialize (

							5434, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_Float20_100", 

							7, 0, true,

							new Guid ("76FA1605-CB82-48A5-908D-BE226C10ACC1")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings8OnOff
				[Serializable]
				[ParameterAttribute("7545B623-C3C9-473E-A4C2-63446B205037", Conditional = true)]
				public class Par_ActorSettings8OnOff : Parameter

				{ 

					private Par_ActorSettings8OnOff () {}

					public static bool  		CanCreate () 
					{
						// Group 8 is the last one here and needs at least eight objects.
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 8 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings8OnOff Create ( ) 
					{
						Par_ActorSettings8OnOff item = new Par_ActorSettings8OnOff ();
						// All group 8 variants share offset 5439, which is 5434 + 5. Their 5-byte
						// slot runs from 5439 through 5443.
						item.Initialize (

							5439, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_ActorSettingsOnOff", 

							8, 0, true,

							new Guid ("7545B623-C3C9-473E-A4C2-63446B205037")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings8Percent
				[Serializable]
				[ParameterAttribute("3FDB89EC-2C6D-42AB-9C88-B6235DAE597F", Conditional = true)]
				public class Par_ActorSettings8Percent : Parameter

				{ 

					private Par_ActorSettings8Percent () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 8 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings8Percent Create ( ) 
					{
						Par_ActorSettings8Percent item = new Par_ActorSettings8Percent ();
						item.Initialize (

							5439, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_ActorSettingsPercent", 

							8, 0, true,

							new Guid ("3FDB89EC-2C6D-42AB-9C88-B6235DAE597F")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings8_0_255
				[Serializable]
				[ParameterAttribute("8BE898B0-B9C8-4D7D-AE10-EB9F0ECD8B2B", Conditional = true)]
				public class Par_ActorSettings8_0_255 : Parameter

				{ 

					private Par_ActorSettings8_0_255 () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 8 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings8_0_255 Create ( ) 
					{
						// Like the other variants, this one is built fresh by each Create call,
						// and none are cached here.
						Par_ActorSettings8_0_255 item = new Par_ActorSettings8_0_255 ();
						item.Initialize (

							5439, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_Float_0_255", 

							8, 0, true,

							new Guid ("8BE898B0-B9C8-4D7D-AE10-EB9F0ECD8B2B")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings8_Lichtszenenummer
				[Serializable]
				[ParameterAttribute("78021B5F-6F65-4156-977C-921EB617BED3", Conditional = true)]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter

				{ 

					private Par_ActorSettings8_Lichtszenenummer () {}

					public static bool  		CanCreate () 
					{
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 8 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}

					public static Par_ActorSettings8_Lichtszenenummer Create ( ) 
					{
						// The scene-number variant for group 8 reuses "Var_FloatValue_1_32", the
						// same list as groups 5 to 7.
						Par_ActorSettings8_Lichtszenenummer item = new Par_ActorSettings8_Lichtszenenummer ();
						item.Initialize (

							5439, 

							AddrAttribute.AddrESF,5,

							1099511627775, 

							0, 1099511627775, 

							ParamType.par,

							ResourceFactory.RManager.GetString ("Text_AktorVoreinstellung"), 

							"Var_FloatValue_1_32", 

							8, 0, true,

							new Guid ("78021B5F-6F65-4156-977C-921EB617BED3")

						);

						return item;
					}
				}
				#endregion
				#region Parameter Par_ActorSettings8_2Byte
				[Serializable]
				[ParameterAttribute("D7831A09-AD07-4BE6-A766-EC5A93A0CA76", Conditional = true)]
				public partial class Par_ActorSettings8_2Byte : Parameter

				{ 

					/// <summary>
					/// As in the other variants, instances can only be created from inside the
					/// class.
					/// </summary>
					private Par_ActorSettings8_2Byte () {}

					public static bool  		CanCreate () 
					{
						// Type 3 for group 8 follows the same two-byte rule as the other groups.
						// This class is partial, so the rest of its members live in another part
						// of the class.
						if (ParameterValueList.GlobalList ["Page_General+Par_NumberOfObjects"] >= 8 &&

				    		ParameterValueList.List ["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3) 

						{ 

							return true; 

						} 

						else 

						{ 

							return false; 

						}  

					}
				}
				#endregion
			}
			#endregion
		}
		#endregion
	}
	#endregion
}
