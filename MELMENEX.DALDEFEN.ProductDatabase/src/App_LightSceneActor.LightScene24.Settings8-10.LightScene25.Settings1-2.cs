/*
 * Declares the gate-and-factory classes for the actor preset parameters of actors 8 to 10 under
 * Col_LightScene24, and for Col_LightScene25 with its actors 1 and 2, all nested inside
 * Matrix_LightScene of App_LightSceneActor. Most classes pair a static CanCreate with a static
 * Create. CanCreate reads the "Page_General+Par_NumberOfObjects" count from
 * ParameterValueList.GlobalList and the actor type for that actor index from
 * ParameterValueList.List. Create builds the object through a private constructor and fills it
 * with a single Initialize call. Each class for the same actor accepts a different type value, so
 * at most one of those gates passes for a given setting. The Col_LightScene25 class is gated on
 * the light-scene count instead, and it seeds its string value from its label text.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using MELMENEX.pp.ProductData;
	using MELMENEX.pp.PDBEnums;

	/// <summary>
	/// Documentation
	/// </summary>
	public partial class App_LightSceneActor:Application
	{

		/// <summary>
		/// Documentation
		/// </summary>
		public partial class Matrix_LightScene:Parameter
		{
			/// <summary>
			/// Documentation
			/// </summary>
			public partial class Col_LightScene24:Parameter
			{

				/// <summary>
				/// Documentation
				/// </summary>
				public partial class Par_ActorSettings8_0_255:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_0_255 Create()
					{
						// Create runs no check of its own, so any gating has to happen before it
						// is called. It builds the object, passes it through Initialize once and
						// returns it.
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_0_255 Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_0_255();
						// These arguments equal those of the other actor-8 classes in this file
						// (4639 first, 8 in the tenth position) except for the value-type name
						// "Var_Float_0_255" and the GUID.
						Param.Initialize(4639, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new System.Guid("E0D8A52F-50E2-4B3D-911A-CFD4A57E1568"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("3DA7585D-EB3E-47B5-BE64-47E55D5DE8B2", Conditional=true)]
				public class Par_ActorSettings8_Lichtszenenummer:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings8_Lichtszenenummer()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Both conditions must hold: the global object count must be at least 8,
						// and the actor type stored for actor 8 must be 4. Because &&
						// short-circuits, a count of 7 returns false without the List lookup being
						// evaluated at all.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4))
							return true;
						// Reached when either condition fails, for example a count of 10 with a
						// type of 3. The if/return pair behaves exactly like returning the
						// combined condition.
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_Lichtszenenummer Create()
					{
						// The constructor is private, so within this class Create is the only
						// shown way an instance comes into existence.
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_Lichtszenenummer Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_Lichtszenenummer();
						// The GUID passed here is the same one given in this class's
						// ParameterAttribute, and every class in this file that shows both keeps
						// them equal. Changing one without the other would leave the attribute and
						// the initialized parameter carrying different identifiers.
						Param.Initialize(4639, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new System.Guid("3DA7585D-EB3E-47B5-BE64-47E55D5DE8B2"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("687F9414-50F2-4EE5-894C-B34A01694AE6", Conditional=true)]
				public class Par_ActorSettings8_2Byte:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings8_2Byte()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type value 3 selects this class for actor 8. With a count of 12 and a
						// type of 3 this returns true. With a type of 4 it returns false, and the
						// Lichtszenenummer gate above returns true instead.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3))
							return true;
						// Any other type value, or a count below 8, ends here with false.
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_2Byte Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings8_2Byte();
						// This call differs from the actor-8 Lichtszenenummer call only in the
						// value-type name "Var_Float20_100" and the GUID, so the type string is
						// what sets the two variants apart once created.
						Param.Initialize(4639, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new System.Guid("687F9414-50F2-4EE5-894C-B34A01694AE6"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("EA842973-63BE-4344-9F66-D5B35C3E1DC5", Conditional=true)]
				public class Par_ActorSettings9OnOff:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings9OnOff()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// The actor-9 group starts here, and the count threshold rises to 9.
						// Across the five actor-9 classes, the type values map as follows: 0 to
						// OnOff, 1 to Percent, 2 to _0_255, 3 to 2Byte and 4 to Lichtszenenummer.
						// A type outside 0 to 4 makes all five gates false.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0))
							return true;
						// A count of 8 lands here whatever the actor-9 type is, because the first
						// condition already fails.
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings9OnOff Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings9OnOff Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings9OnOff();
						// The first argument is 4644, which is 4639 plus 5, one step on from actor
						// 8. The tenth argument is the actor index 9. All five actor-9 classes
						// share these values and differ only in the type string and GUID.
						Param.Initialize(4644, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new System.Guid("EA842973-63BE-4344-9F66-D5B35C3E1DC5"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("4993C4D0-16A1-4795-BD5F-5B4974B78017", Conditional=true)]
				public class Par_ActorSettings9Percent:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings9Percent()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// This is the same gate as the OnOff class above, but it requires type 1.
						// Since the type is one stored value, this gate and the OnOff gate cannot
						// both be true for the same settings.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings9Percent Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings9Percent Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings9Percent();
						// The value-type name here is "Var_ActorSettingsPercent". Every other
						// argument matches the actor-9 OnOff call, apart from the GUID.
						Param.Initialize(4644, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new System.Guid("4993C4D0-16A1-4795-BD5F-5B4974B78017"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("3B4260B6-F4C1-4643-BC97-4D4C015486F0", Conditional=true)]
				public class Par_ActorSettings9_0_255:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings9_0_255()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 2 selects the _0_255 variant for actor 9. Example: with a count of
						// 9 and a type of 2, this is true and the four sibling gates are false.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_0_255 Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_0_255();
						// This reuses "Var_Float_0_255", the same value-type name that the actor-8
						// _0_255 class passes, with the actor-9 first value 4644 and index 9.
						Param.Initialize(4644, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new System.Guid("3B4260B6-F4C1-4643-BC97-4D4C015486F0"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("985A0A77-80D5-458A-8E31-2BA74E7169EE", Conditional=true)]
				public class Par_ActorSettings9_Lichtszenenummer:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings9_Lichtszenenummer()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 4 selects the Lichtszenenummer variant. The count check uses >=, so
						// any count from 9 upward passes that half.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_Lichtszenenummer Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_Lichtszenenummer();
						// "Var_FloatValue_1_32" is the same value-type name that the actor-8
						// Lichtszenenummer class uses. Only the first value, the index and the
						// GUID change between actors.
						Param.Initialize(4644, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new System.Guid("985A0A77-80D5-458A-8E31-2BA74E7169EE"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("EFE4D734-5074-4B0C-BD9E-767ADC6AF779", Conditional=true)]
				public class Par_ActorSettings9_2Byte:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings9_2Byte()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 3 selects the 2Byte variant for actor 9, the last of the five type
						// values checked for this actor.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_2Byte Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings9_2Byte();
						// This call matches the actor-8 2Byte call except for 4644 in place of
						// 4639, the index 9 and the GUID.
						Param.Initialize(4644, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new System.Guid("EFE4D734-5074-4B0C-BD9E-767ADC6AF779"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("77C8FC8D-2862-4103-9B4D-E96811340781", Conditional=true)]
				public class Par_ActorSettings10OnOff:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings10OnOff()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// The actor-10 group starts here and needs a count of at least 10. A count
						// of 9 makes every actor-10 gate false, even when ActorGroupType10 holds a
						// valid type.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings10OnOff Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings10OnOff Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings10OnOff();
						// The first argument is 4649, another step of 5 after 4644, and the tenth
						// argument is 10. A class for a further actor in this column would follow
						// the same pattern.
						Param.Initialize(4649, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new System.Guid("77C8FC8D-2862-4103-9B4D-E96811340781"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("B4FDBCD1-8144-4825-BD46-DFA950309610", Conditional=true)]
				public class Par_ActorSettings10Percent:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings10Percent()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 1 selects the Percent variant for actor 10. The List key names the
						// actor index but no scene.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings10Percent Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings10Percent Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings10Percent();
						// This call is identical to the actor-10 OnOff call apart from
						// "Var_ActorSettingsPercent" and the GUID.
						Param.Initialize(4649, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new System.Guid("B4FDBCD1-8144-4825-BD46-DFA950309610"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("87176010-904D-480C-9297-997AFA0DE26E", Conditional=true)]
				public class Par_ActorSettings10_0_255:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings10_0_255()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 2 selects the _0_255 variant for actor 10. With a count of 10 and a
						// type of 2, this is true.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_0_255 Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_0_255();
						// Only the type name "Var_Float_0_255" and the GUID distinguish this call
						// from the other actor-10 calls.
						Param.Initialize(4649, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new System.Guid("87176010-904D-480C-9297-997AFA0DE26E"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("F2DD571D-9978-475F-B975-A3B08A94DE15", Conditional=true)]
				public class Par_ActorSettings10_Lichtszenenummer:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings10_Lichtszenenummer()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 4 selects the Lichtszenenummer variant for actor 10. As elsewhere,
						// the List lookup is skipped when the count is below 10.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_Lichtszenenummer Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_Lichtszenenummer();
						// This matches the actor-9 Lichtszenenummer call except for the first
						// value 4649, the index 10 and the GUID.
						Param.Initialize(4649, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new System.Guid("F2DD571D-9978-475F-B975-A3B08A94DE15"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("2F2E0038-10D4-44A5-BD13-DD03506C9DE2", Conditional=true)]
				public class Par_ActorSettings10_2Byte:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings10_2Byte()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 3 selects the 2Byte variant for actor 10, completing the five
						// distinct type values 0 to 4 for this actor.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_2Byte Param;
						Param = new Matrix_LightScene.Col_LightScene24.Par_ActorSettings10_2Byte();
						// This call pairs "Var_Float20_100" with the actor-10 values 4649 and 10,
						// mirroring the 2Byte calls for actors 8 and 9.
						Param.Initialize(4649, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new System.Guid("2F2E0038-10D4-44A5-BD13-DD03506C9DE2"));
						return Param;
					} // Create()
				}
			}

			/// <summary>
			/// Documentation
			/// </summary>
			[Serializable()]
			[ParameterAttribute("EF9F8580-CEE0-4037-AABF-E68DC8362541", Conditional=true)]
			public partial class Col_LightScene25:Parameter
			{

				/// <summary>
				/// Constructor
				/// </summary>
				private Col_LightScene25()
				{

				}

				/// <summary>
				/// Default Create-Constraint
				/// </summary>
				/// <returns>True, if Create is allowed</returns>
				public static bool CanCreate()
				{
					// This gate depends only on "Page_General+Par_NumberOfLightScenes", with no
					// actor-type check. A value of 24 gives false, and 25 or more gives true. The
					// actor classes nested below read the object count instead, so their own gates
					// do not consult the scene count.
					if((ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 25))
						return true;
					// Any light-scene count below 25 falls through to false.
					return false;
				} // CanCreate()

				/// <summary>
				/// Constructor
				/// </summary>
				public static Matrix_LightScene.Col_LightScene25 Create()
				{
					Matrix_LightScene.Col_LightScene25 Param;
					Param = new Matrix_LightScene.Col_LightScene25();
					// This call's arguments differ in kind from the actor calls: the first value
					// is 0, (AddrAttribute)2, 118, three zeros, (ParamType)25 and "Var_String40".
					// The tenth argument is 25, matching the scene number in the class name.
					Param.Initialize(0, (AddrAttribute)2, 118, 0, 0, 0, (ParamType)25, ResourceFactory.RManager.GetString("Text_Szene25"), "Var_String40", 25, 0, true, new System.Guid("EF9F8580-CEE0-4037-AABF-E68DC8362541"));
					// The string value is set from the same "Text_Szene25" resource key that was
					// used as the label. Because the assignment comes after Initialize, it is the
					// last value this method writes to StringValue before returning.
					Param.StringValue = ResourceFactory.RManager.GetString("Text_Szene25");
					return Param;
				} // Create()

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("26492367-BA20-4806-A347-560F20B87CF9", Conditional=true)]
				public class Par_ActorSettings1OnOff:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings1OnOff()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// The actor-1 gate under Col_LightScene25 uses a threshold of 1, so only a
						// count below 1 fails the first half. The List key
						// "Matrix_LightScene+Col_ActorType+Par_ActorGroupType1" carries no scene
						// name, just like the actor keys used under Col_LightScene24.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0))
							return true;
						// This is reached when the count is below 1 or the actor-1 type is not 0.
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings1OnOff Create()
					{
						Matrix_LightScene.Col_LightScene25.Par_ActorSettings1OnOff Param;
						Param = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings1OnOff();
						// The first argument 4804 starts the actor sequence for this scene. Actor
						// 2 below uses 4809, the same step of 5 seen in Col_LightScene24.
						Param.Initialize(4804, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 1, 0, true, new System.Guid("26492367-BA20-4806-A347-560F20B87CF9"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("563D709E-59E8-47AF-BAAD-938BF68C9D68", Conditional=true)]
				public class Par_ActorSettings1Percent:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings1Percent()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 1 selects the Percent variant for actor 1. Example: with a count of
						// 1 and a type of 1, this is true while the OnOff gate above is false.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings1Percent Create()
					{
						Matrix_LightScene.Col_LightScene25.Par_ActorSettings1Percent Param;
						Param = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings1Percent();
						// This call matches the actor-1 OnOff call except for
						// "Var_ActorSettingsPercent" and the GUID.
						Param.Initialize(4804, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 1, 0, true, new System.Guid("563D709E-59E8-47AF-BAAD-938BF68C9D68"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("250C939A-6C3F-48C9-9828-4B849842F41E", Conditional=true)]
				public class Par_ActorSettings1_0_255:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings1_0_255()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 2 selects the _0_255 variant for actor 1.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_0_255 Create()
					{
						Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_0_255 Param;
						Param = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_0_255();
						// This uses the shared actor-1 values 4804 and index 1 with the type name
						// "Var_Float_0_255".
						Param.Initialize(4804, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 1, 0, true, new System.Guid("250C939A-6C3F-48C9-9828-4B849842F41E"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("4ACAA4A8-A7A0-46B9-8345-D066124B4E53", Conditional=true)]
				public class Par_ActorSettings1_Lichtszenenummer:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings1_Lichtszenenummer()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 4 selects the Lichtszenenummer variant for actor 1. A count of 0
						// rejects it before the type is read.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_Lichtszenenummer Create()
					{
						Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_Lichtszenenummer Param;
						Param = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_Lichtszenenummer();
						// The type name "Var_FloatValue_1_32" and the GUID are the only
						// differences from the other actor-1 calls.
						Param.Initialize(4804, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 1, 0, true, new System.Guid("4ACAA4A8-A7A0-46B9-8345-D066124B4E53"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("CCFFA6CF-6D55-4F21-BE16-2E9FD78A1B6B", Conditional=true)]
				public class Par_ActorSettings1_2Byte:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings1_2Byte()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 3 selects the 2Byte variant for actor 1, the fifth distinct value
						// checked for this actor.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 3))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_2Byte Create()
					{
						Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_2Byte Param;
						Param = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings1_2Byte();
						// This pairs "Var_Float20_100" with 4804 and index 1, following the 2Byte
						// calls under Col_LightScene24.
						Param.Initialize(4804, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 1, 0, true, new System.Guid("CCFFA6CF-6D55-4F21-BE16-2E9FD78A1B6B"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("81896E72-C76E-47C6-92FE-8720FE01B182", Conditional=true)]
				public class Par_ActorSettings2OnOff:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings2OnOff()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// The actor-2 gates need a count of at least 2 and read ActorGroupType2.
						// Type 0 selects OnOff.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 0))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings2OnOff Create()
					{
						Matrix_LightScene.Col_LightScene25.Par_ActorSettings2OnOff Param;
						Param = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings2OnOff();
						// The first argument is 4809, which is 4804 plus 5, and the tenth argument
						// is the actor index 2.
						Param.Initialize(4809, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new System.Guid("81896E72-C76E-47C6-92FE-8720FE01B182"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("D2098DA9-7085-4D18-881B-9C51538A0234", Conditional=true)]
				public class Par_ActorSettings2Percent:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings2Percent()
					{

					}

					/// <summary>
					/// Default Create-Constraint
					/// </summary>
					/// <returns>True, if Create is allowed</returns>
					public static bool CanCreate()
					{
						// Type 1 selects the Percent variant for actor 2. A count of 1 makes this
						// false whatever the stored type is.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == 1))
							return true;
						return false;
					} // CanCreate()

					/// <summary>
					/// Constructor
					/// </summary>
					public static Matrix_LightScene.Col_LightScene25.Par_ActorSettings2Percent Create()
					{
						Matrix_LightScene.Col_LightScene25.Par_ActorSettings2Percent Param;
						Param = new Matrix_LightScene.Col_LightScene25.Par_ActorSettings2Percent();
						// This call is identical to the actor-2 OnOff call apart from
						// "Var_ActorSettingsPercent" and the GUID.
						Param.Initialize(4809, (AddrAttribute)1, 5, 1099511627775, 0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new System.Guid("D2098DA9-7085-4D18-881B-9C51538A0234"));
						return Param;
					} // Create()
				}

				/// <summary>
				/// Documentation
				/// </summary>
				[Serializable()]
				[ParameterAttribute("AB9F3670-F5C8-46E6-B0BE-5E806AD77F63", Conditional=true)]
				public partial class Par_ActorSettings2_0_255:Parameter
				{

					/// <summary>
					/// Constructor
					/// </summary>
					private Par_ActorSettings2_0_255()
					{

					}
				}
			}
		}
	}
}
