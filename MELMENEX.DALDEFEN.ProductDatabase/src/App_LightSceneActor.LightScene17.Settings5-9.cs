using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;

using System.Security.Cryptography;
using System.Text;

using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Die Klasse "Aktor: Lichtszenenmodul" stellt Parameter für Aktoren bereit, welche Lichtszenenmodule unterstützen.
	/// </summary>
	public partial class App_LightSceneActor : Application
	{
		#region ################## sub parameters / sub matrizes ####################################



		#region ### Matrix_LightScene ###
		/// <summary>
		/// Initialisierung von "Aktoreinstellungen"
		/// </summary>
		public partial class Matrix_LightScene : Parameter
		{
			#region Childs

			/// <summary>
			/// Initialisierung von "Aktoreinstellungen"
			/// </summary>
			public partial class Col_LightScene17 : Parameter
			{
				#region Childs

				#region ################## Initialisierung von Aktoreinstellungen 5 ###################

				#region ############ PARAMETER ############

				/// <summary>
				/// Initialisierung von "Lichtszenenummer"
				/// </summary>
				public partial class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// This builds the scene-number setting for output 5 at address 3224. That is
					/// the same address used by Par_ActorSettings5_2Byte. The address can be shared
					/// because the group-type value picks only one of the two, 4 for this one and 3
					/// for the 2-byte one.
					/// </summary>
					public static Par_ActorSettings5_Lichtszenenummer Create()
					{
						Par_ActorSettings5_Lichtszenenummer pc_parameter = new Par_ActorSettings5_Lichtszenenummer();
						// The arguments follow the same pattern as the other entries in this
						// block. Only four things change: the address, the value-range name, the
						// output number (here 5) and the Guid. The Guid must match the one in the
						// region marker so the parameter keeps its identity.
						pc_parameter.Initialize(3224, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 5, 0, true, new Guid("14FF79EC-12E6-4A80-99DC-EABAF0F7F5D7"));
						return pc_parameter;
					}
				}

				#endregion ### PARAMETER ### Lichtszenenummer (14FF79EC-12E6-4A80-99DC-EABAF0F7F5D7)

				/// <summary>
				/// Initialisierung von "Sollwert 5 (2-Byte)"
				/// </summary>
				[Serializable]
				[Parameter("77CBC792-603C-4884-B717-5EBD7897518E", Conditional = true)]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					/// <summary>
					/// The constructor is private so that instances only come from Create(). That
					/// keeps the defaults passed to Initialize in one place.
					/// </summary>
					private Par_ActorSettings5_2Byte() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Output 5 exists only when the global object count is at least 5. Group
						// type 3 selects the 2-byte setpoint. Both conditions must hold, so a
						// count of 4 hides this setting whatever the group type says.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings5_2Byte Create()
					{
						Par_ActorSettings5_2Byte pc_parameter = new Par_ActorSettings5_2Byte();
						// Address 3224 is shared with the scene-number setting of output 5. Output
						// 6 starts at 3229 (3224 + 5), so every output takes a 5-step slot. The
						// third argument is also 5 in every entry. The mask 0x000000FFFFFFFFFF has
						// its low 40 bits set, which is 5 bytes' worth. Min 0 and max equal to
						// that mask leave the range check to the named value type
						// "Var_Float20_100".
						pc_parameter.Initialize(3224, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_Float20_100", 5, 0, true, new Guid("77CBC792-603C-4884-B717-5EBD7897518E"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Ein/Aus-Ausgang 6"
				/// </summary>
				[Serializable]
				[Parameter("EF89F107-1E94-4380-97BF-5CE14EC163CD", Conditional = true)]
				public class Par_ActorSettings6OnOff : Parameter
				{
					/// <summary>
					/// The private constructor forces creation through Create(), like every other
					/// setting here.
					/// </summary>
					private Par_ActorSettings6OnOff() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// An output's group type is one of five exclusive codes. 0 is on/off, 1 is
						// percent, 2 is 0–255, 3 is 2-byte and 4 is scene number. Exactly one of
						// the five variants for output 6 passes its check, so only one object is
						// created for the shared address 3229.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings6OnOff Create()
					{
						Par_ActorSettings6OnOff pc_parameter = new Par_ActorSettings6OnOff();
						// Output 6 uses address 3229, which is 3224 + 1 × 5. Changing this number
						// for one variant but not the other four would split output 6's storage
						// across two addresses. The fourth value, 6, is the output number and
						// matches the group-type key in CanCreate.
						pc_parameter.Initialize(3229, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 6, 0, true, new Guid("EF89F107-1E94-4380-97BF-5CE14EC163CD"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Prozent-Ausgang 6"
				/// </summary>
				[Serializable]
				[Parameter("4E82F6DA-5BD3-4644-B2FC-5E2E4CF9A530", Conditional = true)]
				public class Par_ActorSettings6Percent : Parameter
				{
					private Par_ActorSettings6Percent() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// This is the same count rule as the other output 6 checks. Only the
						// group-type code changes here, to 1 for percent.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings6Percent Create()
					{
						Par_ActorSettings6Percent pc_parameter = new Par_ActorSettings6Percent();
						// This has the same address and layout as the on/off variant of output 6.
						// Only the value type differs, "Var_ActorSettingsPercent".
						pc_parameter.Initialize(3229, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 6, 0, true, new Guid("4E82F6DA-5BD3-4644-B2FC-5E2E4CF9A530"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Sollwert 6_0-255"
				/// </summary>
				[Serializable]
				[Parameter("E180DBAA-A01D-4E0D-8F3E-DD8C89E8CE2B", Conditional = true)]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					private Par_ActorSettings6_0_255() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 2 selects the 0–255 value for output 6.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings6_0_255 Create()
					{
						Par_ActorSettings6_0_255 pc_parameter = new Par_ActorSettings6_0_255();
						// The 0–255 range comes from the value type "Var_Float_0_255". The min and
						// max given here are the full 5-byte mask, not 0 and 255.
						pc_parameter.Initialize(3229, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_Float_0_255", 6, 0, true, new Guid("E180DBAA-A01D-4E0D-8F3E-DD8C89E8CE2B"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Lichtszenenummer 6"
				/// </summary>
				[Serializable]
				[Parameter("E4FB3A78-4317-4D99-833B-C7A9467AE456", Conditional = true)]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 4 selects the scene number for output 6. The scene-number
						// variant uses code 4 and the 2-byte variant uses code 3, even though the
						// two classes appear in the other order in this file.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						Par_ActorSettings6_Lichtszenenummer pc_parameter = new Par_ActorSettings6_Lichtszenenummer();
						// The scene number uses the value type "Var_FloatValue_1_32", the same as
						// the output 5 scene number. It is stored at output 6's shared address
						// 3229.
						pc_parameter.Initialize(3229, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 6, 0, true, new Guid("E4FB3A78-4317-4D99-833B-C7A9467AE456"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Sollwert 6_2-Byte"
				/// </summary>
				[Serializable]
				[Parameter("BE4E850F-BC31-4C5D-A78D-5F3EEECD08C7", Conditional = true)]
				public class Par_ActorSettings6_2Byte : Parameter
				{
					private Par_ActorSettings6_2Byte() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 3 selects the 2-byte setpoint for output 6.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings6_2Byte Create()
					{
						Par_ActorSettings6_2Byte pc_parameter = new Par_ActorSettings6_2Byte();
						// The 2-byte setpoint uses "Var_Float20_100", the same type as output 5's
						// 2-byte setting.
						pc_parameter.Initialize(3229, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_Float20_100", 6, 0, true, new Guid("BE4E850F-BC31-4C5D-A78D-5F3EEECD08C7"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Ein/Aus-Ausgang 7"
				/// </summary>
				[Serializable]
				[Parameter("5B008D49-AC60-4729-9611-28E3E7A22DA2", Conditional = true)]
				public class Par_ActorSettings7OnOff : Parameter
				{
					private Par_ActorSettings7OnOff() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Output 7 needs a count of at least 7. That means a count of 6 hides all
						// of output 7 while still showing outputs 5 and 6. Group type 0 selects
						// on/off.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings7OnOff Create()
					{
						Par_ActorSettings7OnOff pc_parameter = new Par_ActorSettings7OnOff();
						// Output 7 sits at 3234, which is 3224 + 2 × 5. The output number 7 must
						// match the suffix of "Par_ActorGroupType7" used in CanCreate.
						pc_parameter.Initialize(3234, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 7, 0, true, new Guid("5B008D49-AC60-4729-9611-28E3E7A22DA2"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Prozent-Ausgang 7"
				/// </summary>
				[Serializable]
				[Parameter("82A8045C-2EF7-4E4B-9529-94D48DFA5DF3", Conditional = true)]
				public class Par_ActorSettings7Percent : Parameter
				{
					private Par_ActorSettings7Percent() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 1 selects percent for output 7.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings7Percent Create()
					{
						Par_ActorSettings7Percent pc_parameter = new Par_ActorSettings7Percent();
						// This uses the same address, 3234, as the other output 7 variants.
						pc_parameter.Initialize(3234, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 7, 0, true, new Guid("82A8045C-2EF7-4E4B-9529-94D48DFA5DF3"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Sollwert 7_0-255"
				/// </summary>
				[Serializable]
				[Parameter("DEA5ED45-9892-4529-A4C2-D05079FE6919", Conditional = true)]
				public class Par_ActorSettings7_0_255 : Parameter
				{
					private Par_ActorSettings7_0_255() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 2 selects the 0–255 value for output 7.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings7_0_255 Create()
					{
						Par_ActorSettings7_0_255 pc_parameter = new Par_ActorSettings7_0_255();
						// The range comes from "Var_Float_0_255". The address is shared with the
						// other output 7 variants.
						pc_parameter.Initialize(3234, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_Float_0_255", 7, 0, true, new Guid("DEA5ED45-9892-4529-A4C2-D05079FE6919"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Lichtszenenummer 7"
				/// </summary>
				[Serializable]
				[Parameter("64777504-10F5-4AA8-8897-F79CD4F61899", Conditional = true)]
				public class Par_ActorSettings7_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings7_Lichtszenenummer() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 4 selects the scene number for output 7.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings7_Lichtszenenummer Create()
					{
						Par_ActorSettings7_Lichtszenenummer pc_parameter = new Par_ActorSettings7_Lichtszenenummer();
						// This is the scene number at 3234, with the value type
						// "Var_FloatValue_1_32".
						pc_parameter.Initialize(3234, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 7, 0, true, new Guid("64777504-10F5-4AA8-8897-F79CD4F61899"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Sollwert 7_2-Byte"
				/// </summary>
				[Serializable]
				[Parameter("20F824F5-F5A2-4189-9092-B68D4685AFCB", Conditional = true)]
				public class Par_ActorSettings7_2Byte : Parameter
				{
					private Par_ActorSettings7_2Byte() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 3 selects the 2-byte setpoint for output 7.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings7_2Byte Create()
					{
						Par_ActorSettings7_2Byte pc_parameter = new Par_ActorSettings7_2Byte();
						// This is the 2-byte setpoint at 3234, with the value type
						// "Var_Float20_100".
						pc_parameter.Initialize(3234, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_Float20_100", 7, 0, true, new Guid("20F824F5-F5A2-4189-9092-B68D4685AFCB"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Ein/Aus-Ausgang 8"
				/// </summary>
				[Serializable]
				[Parameter("F016A0C6-AEB6-47E8-B1D2-8599AA663B18", Conditional = true)]
				public class Par_ActorSettings8OnOff : Parameter
				{
					private Par_ActorSettings8OnOff() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Output 8 needs a count of at least 8. Group type 0 selects on/off.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings8OnOff Create()
					{
						Par_ActorSettings8OnOff pc_parameter = new Par_ActorSettings8OnOff();
						// Output 8 sits at 3239, which is 3224 + 3 × 5. Any new output added after
						// output 9 would continue the 5-step series.
						pc_parameter.Initialize(3239, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 8, 0, true, new Guid("F016A0C6-AEB6-47E8-B1D2-8599AA663B18"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Prozent-Ausgang 8"
				/// </summary>
				[Serializable]
				[Parameter("8DB86986-67B5-4385-9981-A6873C4C3179", Conditional = true)]
				public class Par_ActorSettings8Percent : Parameter
				{
					private Par_ActorSettings8Percent() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 1 selects percent for output 8.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings8Percent Create()
					{
						Par_ActorSettings8Percent pc_parameter = new Par_ActorSettings8Percent();
						// This uses the same address, 3239, as the other output 8 variants.
						pc_parameter.Initialize(3239, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 8, 0, true, new Guid("8DB86986-67B5-4385-9981-A6873C4C3179"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Sollwert 8_0-255"
				/// </summary>
				[Serializable]
				[Parameter("6C68343B-FACA-4C2A-BCF0-E2EDB3BDEA17", Conditional = true)]
				public class Par_ActorSettings8_0_255 : Parameter
				{
					private Par_ActorSettings8_0_255() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 2 selects the 0–255 value for output 8.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings8_0_255 Create()
					{
						Par_ActorSettings8_0_255 pc_parameter = new Par_ActorSettings8_0_255();
						// The range comes from "Var_Float_0_255" at 3239.
						pc_parameter.Initialize(3239, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_Float_0_255", 8, 0, true, new Guid("6C68343B-FACA-4C2A-BCF0-E2EDB3BDEA17"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Lichtszenenummer 8"
				/// </summary>
				[Serializable]
				[Parameter("1678E0AB-D66C-4C61-9A77-869C94255EDD", Conditional = true)]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings8_Lichtszenenummer() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 4 selects the scene number for output 8.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						Par_ActorSettings8_Lichtszenenummer pc_parameter = new Par_ActorSettings8_Lichtszenenummer();
						// This is the scene number at 3239, with the value type
						// "Var_FloatValue_1_32".
						pc_parameter.Initialize(3239, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 8, 0, true, new Guid("1678E0AB-D66C-4C61-9A77-869C94255EDD"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Sollwert 8_2-Byte"
				/// </summary>
				[Serializable]
				[Parameter("37C8686C-2752-40CF-A0C5-0727B2986779", Conditional = true)]
				public class Par_ActorSettings8_2Byte : Parameter
				{
					private Par_ActorSettings8_2Byte() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 3 selects the 2-byte setpoint for output 8.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings8_2Byte Create()
					{
						Par_ActorSettings8_2Byte pc_parameter = new Par_ActorSettings8_2Byte();
						// This is the 2-byte setpoint at 3239, with the value type
						// "Var_Float20_100".
						pc_parameter.Initialize(3239, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_Float20_100", 8, 0, true, new Guid("37C8686C-2752-40CF-A0C5-0727B2986779"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Ein/Aus-Ausgang 9"
				/// </summary>
				[Serializable]
				[Parameter("672E3479-5FA9-44AF-AAD2-71E83C191F07", Conditional = true)]
				public class Par_ActorSettings9OnOff : Parameter
				{
					private Par_ActorSettings9OnOff() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Output 9 needs a count of at least 9. Group type 0 selects on/off.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings9OnOff Create()
					{
						Par_ActorSettings9OnOff pc_parameter = new Par_ActorSettings9OnOff();
						// Output 9 sits at 3244, which is 3224 + 4 × 5. It is the last slot in
						// this block.
						pc_parameter.Initialize(3244, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_ActorSettingsOnOff", 9, 0, true, new Guid("672E3479-5FA9-44AF-AAD2-71E83C191F07"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Prozent-Ausgang 9"
				/// </summary>
				[Serializable]
				[Parameter("2FB25EF9-9EE3-46FD-8B79-3A1A4887850F", Conditional = true)]
				public class Par_ActorSettings9Percent : Parameter
				{
					private Par_ActorSettings9Percent() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 1 selects percent for output 9.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings9Percent Create()
					{
						Par_ActorSettings9Percent pc_parameter = new Par_ActorSettings9Percent();
						// This uses the same address, 3244, as the other output 9 variants.
						pc_parameter.Initialize(3244, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_ActorSettingsPercent", 9, 0, true, new Guid("2FB25EF9-9EE3-46FD-8B79-3A1A4887850F"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Sollwert 9_0-255"
				/// </summary>
				[Serializable]
				[Parameter("2B5516E1-FAE8-47AB-B071-AEC252E1236C", Conditional = true)]
				public class Par_ActorSettings9_0_255 : Parameter
				{
					private Par_ActorSettings9_0_255() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 2 selects the 0–255 value for output 9.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings9_0_255 Create()
					{
						Par_ActorSettings9_0_255 pc_parameter = new Par_ActorSettings9_0_255();
						// The range comes from "Var_Float_0_255" at 3244.
						pc_parameter.Initialize(3244, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_Float_0_255", 9, 0, true, new Guid("2B5516E1-FAE8-47AB-B071-AEC252E1236C"));
						return pc_parameter;
					}
				}

				/// <summary>
				/// Initialisierung von "Lichtszenenummer 9"
				/// </summary>
				[Serializable]
				[Parameter("467B6D86-CFDC-4351-A4D4-16B27E808A77", Conditional = true)]
				public class Par_ActorSettings9_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings9_Lichtszenenummer() {}

					/// <summary>
					/// Überprüft die "Condition"-Definition, um festzustellen, ob der Parameter angelegt werden darf 
					/// </summary>
					/// <returns>Gibt true zurück wenn der Parameter erstellt werden darf</returns>
					public static bool CanCreate()
					{
						// Group type 4 selects the scene number for output 9. Any group-type value
						// outside 0–4 matches none of the five checks, so output 9 then gets no
						// setting at all.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9) && (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4))
						{
							return true;
						}
						return false;
					}

					/// <summary>
					/// Erstellt einen Parameter mit seinen Standardwerten
					/// </summary>
					public static Par_ActorSettings9_Lichtszenenummer Create()
					{
						Par_ActorSettings9_Lichtszenenummer pc_parameter = new Par_ActorSettings9_Lichtszenenummer();
						// This is the scene number at 3244, with the value type
						// "Var_FloatValue_1_32".
						pc_parameter.Initialize(3244, AddrAttribute.AUTOMATIC, 5, 0x000000FFFFFFFFFF, 0, 0x000000FFFFFFFFFF, ParamType.VALUE, ResourceFactory.RManager.GetString(@"Text_AktorVoreinstellung"), @"Var_FloatValue_1_32", 9, 0, true, new Guid("467B6D86-CFDC-4351-A4D4-16B27E808A77"));
						return pc_parameter;
					}
				}

				#endregion


				#endregion
			}

			#endregion
		}
		#endregion


		#endregion


	}
}
