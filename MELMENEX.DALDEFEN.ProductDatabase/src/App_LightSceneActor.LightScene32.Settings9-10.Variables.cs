/*
 * Declares conditional parameter classes for slots 9 and 10 of the light-scene matrix column, plus
 * the enum variables whose options those parameters offer. Each parameter class pairs a static
 * CanCreate, which reads the object count from ParameterValueList.GlobalList and the slot's group
 * type from ParameterValueList.List, with a static Create that builds the instance through
 * Parameter.Initialize. The variants of one slot test different codes of the same group-type
 * entry, so at most one of them passes CanCreate for a given configuration. Those codes are the
 * option indexes defined in Var_ActorGroupType.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Xml.Serialization;

using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor
	{
		public partial class Matrix_LightScene : pp.ProductData.Parameter 
		{
			public partial class Col_LightScene32 : pp.ProductData.Parameter 
			{
				public partial class Par_ActorSettings9Percent : pp.ProductData.Parameter 
				{
					/// <summary>
					/// Returns true only when at least nine objects are configured and slot 9's
					/// group type is 1, the Text_DimmAktor option of Var_ActorGroupType. For
					/// example, with 8 objects it returns false whatever the group type, and with
					/// 12 objects and type 2 it also returns false, because
					/// Par_ActorSettings9_0_255 takes that case.
					/// </summary>
					public static bool CanCreate()
					{
						if ( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1))
							return true;
						else return false;
					}

					public static Par_ActorSettings9Percent Create()
					{
						Par_ActorSettings9Percent par = new Par_ActorSettings9Percent();
						// All slot-9 variants pass the same arguments here except the variable
						// name and the Guid, so the variable name alone decides which option list
						// the parameter shows: Var_ActorSettingsPercent for this one.
						par.Initialize(6244, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new Guid("EE1D66DA-7C89-437F-B81B-F90B43A3FEBD"));
						return par;
					}
				}

				/// <summary>
				/// The Guid in this attribute is repeated in the Initialize call in Create, so the
				/// two strings must be changed together.
				/// </summary>
				[ParameterAttribute("D07797DF-376D-4BFB-9805-4A0478A440B0", Conditional = true)]
				[Serializable]
				public class Par_ActorSettings9_0_255 : pp.ProductData.Parameter 
				{
					/// <summary>
					/// The private constructor leaves the static Create as the only way to get a
					/// fully initialized instance.
					/// </summary>
					Par_ActorSettings9_0_255()
					{}

					public static bool CanCreate()
					{
						// Group type 2 is the Text_Value_0_255 option; the object-count test comes
						// first, so slot 9's group type is only compared once nine objects exist.
						if ( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2))
							return true;
						else return false;
					}

					public static Par_ActorSettings9_0_255 Create()
					{
						Par_ActorSettings9_0_255 par = new Par_ActorSettings9_0_255();
						// Differs from the percent variant only in using Var_Float_0_255 as its
						// variable and in its own Guid.
						par.Initialize(6244, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 9, 0, true, new Guid("D07797DF-376D-4BFB-9805-4A0478A440B0"));
						return par;
					}
				}

				[ParameterAttribute("4DF65D21-5B43-4372-8862-84D07D6FCC3F", Conditional = true)]
				[Serializable]
				public class Par_ActorSettings9_Lichtszenenummer : pp.ProductData.Parameter 
				{
					Par_ActorSettings9_Lichtszenenummer()
					{}

					public static bool CanCreate()
					{
						// Group type 4 is the Text_Lichtszenennummer option, the last index
						// defined in Var_ActorGroupType.
						if	( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4))
							return true;
						else return false;
					}

					public static Par_ActorSettings9_Lichtszenenummer Create()
					{
						Par_ActorSettings9_Lichtszenenummer par = new Par_ActorSettings9_Lichtszenenummer();
						// Takes its options from Var_FloatValue_1_32.
						par.Initialize(6244, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 9, 0, true, new Guid("4DF65D21-5B43-4372-8862-84D07D6FCC3F"));
						return par;
					}
				}

				[ParameterAttribute("940F90F3-48FC-43A6-86DE-41460B376A13", Conditional = true)]
				[Serializable]
				public class Par_ActorSettings9_2Byte : pp.ProductData.Parameter 
				{
					Par_ActorSettings9_2Byte()
					{}

					public static bool CanCreate()
					{
						// Group type 3 is the Text_Wert_-20_100°C option, which is why this
						// variant is paired with Var_Float20_100 below rather than with a variable
						// named after its byte size.
						if	( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3))
							return true;
						else return false;
					}

					public static Par_ActorSettings9_2Byte Create()
					{
						Par_ActorSettings9_2Byte par = new Par_ActorSettings9_2Byte();
						// Var_Float20_100 supplies the options for this variant.
						par.Initialize(6244, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 9, 0, true, new Guid("940F90F3-48FC-43A6-86DE-41460B376A13"));
						return par;
					}
				}

				[ParameterAttribute("543B95FF-FA77-4493-94D9-5F423E56F08D", Conditional = true)]
				[Serializable]
				public class Par_ActorSettings10OnOff : pp.ProductData.Parameter 
				{
					Par_ActorSettings10OnOff()
					{}

					public static bool CanCreate()
					{
						// Slot 10 needs at least ten objects; group type 0 is the
						// Text_SchaltOderJalousieAktor option, and in this file only slot 10 has
						// an on/off variant.
						if ( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0))
							return true;
						else return false;
					}

					public static Par_ActorSettings10OnOff Create()
					{
						Par_ActorSettings10OnOff par = new Par_ActorSettings10OnOff();
						// Slot-10 variants pass 6249 and slot number 10 where the slot-9 variants
						// pass 6244 and 9. All other arguments except the variable name and Guid
						// are identical, so when a slot is added these two pairs are what change.
						par.Initialize(6249, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 10, 0, true, new Guid("543B95FF-FA77-4493-94D9-5F423E56F08D"));
						return par;
					}
				}

				[ParameterAttribute("3071FCCE-2244-4F74-B9B8-7E8CED45FA77", Conditional = true)]
				[Serializable]
				public class Par_ActorSettings10Percent : pp.ProductData.Parameter 
				{
					Par_ActorSettings10Percent()
					{}

					public static bool CanCreate()
					{
						// Same test as the slot-9 percent variant, but against the
						// Par_ActorGroupType10 entry and a threshold of ten objects.
						if ( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1))
							return true;
						else return false;
					}

					public static Par_ActorSettings10Percent Create()
					{
						Par_ActorSettings10Percent par = new Par_ActorSettings10Percent();
						par.Initialize(6249, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 10, 0, true, new Guid("3071FCCE-2244-4F74-B9B8-7E8CED45FA77"));
						return par;
					}
				}

				[ParameterAttribute("FD4DF9C9-C880-4737-A15D-13D0B5C7DB40", Conditional = true)]
				[Serializable]
				public class Par_ActorSettings10_0_255 : pp.ProductData.Parameter 
				{
					Par_ActorSettings10_0_255()
					{}

					public static bool CanCreate()
					{
						// Group type 2 selects the 0 to 255 variant for slot 10.
						if ( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2))
							return true;
						else return false;
					}

					public static Par_ActorSettings10_0_255 Create()
					{
						Par_ActorSettings10_0_255 par = new Par_ActorSettings10_0_255();
						par.Initialize(6249, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 10, 0, true, new Guid("FD4DF9C9-C880-4737-A15D-13D0B5C7DB40"));
						return par;
					}
				}

				[ParameterAttribute("8DA8D28E-2843-4D05-BD7B-529A084632B3", Conditional = true)]
				[Serializable]
				public class Par_ActorSettings10_Lichtszenenummer : pp.ProductData.Parameter 
				{
					Par_ActorSettings10_Lichtszenenummer()
					{}

					public static bool CanCreate()
					{
						// Group type 4 selects the light-scene-number variant for slot 10.
						if	( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4))
							return true;
						else return false;
					}

					public static Par_ActorSettings10_Lichtszenenummer Create()
					{
						Par_ActorSettings10_Lichtszenenummer par = new Par_ActorSettings10_Lichtszenenummer();
						par.Initialize(6249, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 10, 0, true, new Guid("8DA8D28E-2843-4D05-BD7B-529A084632B3"));
						return par;
					}
				}

				[ParameterAttribute("5148E62E-42B2-4E49-8F55-F672D952D464", Conditional = true)]
				[Serializable]
				public class Par_ActorSettings10_2Byte : pp.ProductData.Parameter 
				{
					Par_ActorSettings10_2Byte()
					{}

					public static bool CanCreate()
					{
						// Group type 3 selects the Var_Float20_100 variant for slot 10.
						if	( (pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10)
							&&(pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3))
							return true;
						else return false;
					}

					public static Par_ActorSettings10_2Byte Create()
					{
						Par_ActorSettings10_2Byte par = new Par_ActorSettings10_2Byte();
						par.Initialize(6249, (AddrAttribute)1, 5, 1099511627775, (byte)0, 1099511627775, (ParamType)8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0, true, new Guid("5148E62E-42B2-4E49-8F55-F672D952D464"));
						return par;
					}
				}
			}
		}

		/// <summary>
		/// Holds the actor group types that every Par_ActorGroupType entry chooses from.
		/// </summary>
		[VariableAttribute("9F8D43B2-CA4E-4826-8D47-98FEF5D51804")]
		[Serializable]
		public class Var_ActorGroupType : pp.ProductData.Variable_Enum 
		{
			Var_ActorGroupType()
			{}

			/// <summary>
			/// The option indexes 0 to 4 set here are exactly the codes compared in each CanCreate.
			/// Reordering or renumbering these options would silently make CanCreate pick a
			/// different parameter variant for an existing configuration.
			/// </summary>
			public static Var_ActorGroupType Create()
			{
				Var_ActorGroupType var = new Var_ActorGroupType();
				OptionStruct	opt = new OptionStruct();
				opt[0]		= ResourceFactory.RManager.GetString("Text_SchaltOderJalousieAktor");
				opt[1]		= ResourceFactory.RManager.GetString("Text_DimmAktor");
				opt[2]		= ResourceFactory.RManager.GetString("Text_Value_0_255");
				opt[3]		= ResourceFactory.RManager.GetString("Text_Wert_-20_100°C");
				opt[4]		= ResourceFactory.RManager.GetString("Text_Lichtszenennummer");
				var.Initialize(opt, new Guid("9F8D43B2-CA4E-4826-8D47-98FEF5D51804"));
				return var;
			}
		
		}

		/// <summary>
		/// Holds the on/off choices used by Par_ActorSettings10OnOff.
		/// </summary>
		[VariableAttribute("3DA56F41-1B06-46B2-92A5-2B0B9519942E")]
		[Serializable]
		public class Var_ActorSettingsOnOff : pp.ProductData.Variable_Enum 
		{
			Var_ActorSettingsOnOff()
			{}

			/// <summary>
			/// The option keys are not consecutive indexes but stored values, so each key must
			/// match what the parameter holds. The Text_Inactive key is the same number passed
			/// twice to Initialize by every parameter in this file.
			/// </summary>
			public static Var_ActorSettingsOnOff Create()
			{
				Var_ActorSettingsOnOff var = new Var_ActorSettingsOnOff();
				OptionStruct	opt = new OptionStruct();
				opt[0]		= ResourceFactory.RManager.GetString("Text_AusAuf");
				opt[4294967296]	= ResourceFactory.RManager.GetString("Text_EinAb");
				opt[1099511627775]	= ResourceFactory.RManager.GetString("Text_Inactive");
				var.Initialize(opt, new Guid("3DA56F41-1B06-46B2-92A5-2B0B9519942E"));
				return var;
			}
		
		}

		/// <summary>
		/// Holds the percentage choices used by both percent variants.
		/// </summary>
		[VariableAttribute("6307C3BD-BA41-4B0C-A663-0FD937A81240")]
		[Serializable]
		public class Var_ActorSettingsPercent : pp.ProductData.Variable_Enum 
		{
			Var_ActorSettingsPercent()
			{}

			/// <summary>
			/// Twelve options: 0 to 100 percent in steps of ten, each under its own stored key,
			/// plus Text_Inactive under the same key as in Var_ActorSettingsOnOff. The keys rise
			/// with the percentage, so their numeric order matches the order of the texts.
			/// </summary>
			public static Var_ActorSettingsPercent Create()
			{
				Var_ActorSettingsPercent var = new Var_ActorSettingsPercent();
				OptionStruct	opt = new OptionStruct();
				opt[1]				= ResourceFactory.RManager.GetString("Text_0_Percent");
				opt[107374182401]	= ResourceFactory.RManager.GetString("Text_10_Percent");
				opt[219043332097]	= ResourceFactory.RManager.GetString("Text_20_Percent");
				opt[326417514497]	= ResourceFactory.RManager.GetString("Text_30_Percent");
				opt[438086664193]	= ResourceFactory.RManager.GetString("Text_40_Percent");
				opt[545460846593]	= ResourceFactory.RManager.GetString("Text_50_Percent");
				opt[657129996289]	= ResourceFactory.RManager.GetString("Text_60_Percent");
				opt[764504178689]	= ResourceFactory.RManager.GetString("Text_70_Percent");
				opt[876173328385]	= ResourceFactory.RManager.GetString("Text_80_Percent");
				opt[983547510785]	= ResourceFactory.RManager.GetString("Text_90_Percent");
				opt[1095216660481]	= ResourceFactory.RManager.GetString("Text_100_Percent");
				opt[1099511627775]	= ResourceFactory.RManager.GetString("Text_Inactive");
				var.Initialize(opt, new Guid("6307C3BD-BA41-4B0C-A663-0FD937A81240"));
				return var;
			}
		
		}

		[VariableAttribute("A8BFB0CD-5823-4495-97BD-5585EDC8B736")]
		[Serializable]
		public partial class Var_Float20_100 : pp.ProductData.Variable_Enum 
		{
			/// <summary>
			/// As in the other classes, the private constructor keeps instances from being created
			/// outside the class.
			/// </summary>
			Var_Float20_100()
			{}
		
		}

	}
}
