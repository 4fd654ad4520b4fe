/*
 * Declares the preset-value parameter variants for actor objects 5 to 9 in the light scene 32
 * column of the light scene actor matrix, one nested class per object and per actor group type.
 * Each variant pairs a static CanCreate gate with a static Create factory; the caller is expected
 * to ask CanCreate first and call Create only when it returns true. CanCreate reads two shared
 * value lists: the global object count, and the actor group type chosen for the same object number
 * in the actor type column. Create builds an instance through the private constructor and fills it
 * with a single Initialize call. All variants of one object share the same ID and differ in their
 * Guid and value variable string.
 */
using System;

using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	#region "App_LightSceneActor"

	public partial class App_LightSceneActor : Application
	{
		#region "Matrix_LightScene"

		public partial class Matrix_LightScene : Parameter
		{
			#region "Col_LightScene32"

			public partial class Col_LightScene32 : Parameter
			{
				#region Par_ActorSettings5OnOff

				public partial class Par_ActorSettings5OnOff : Parameter
				{
					/// <summary>
					/// Factory for the on/off preset of object 5; the ID 6224 is the base of a
					/// sequence that grows by 5 per object, so the object 6 to 9 variants use 6229,
					/// 6234, 6239 and 6244.
					/// </summary>
					public static Par_ActorSettings5OnOff Create()
					{
						// The instance is created inside its own class, so no other code needs
						// access to a public constructor.
						Par_ActorSettings5OnOff param = new Par_ActorSettings5OnOff();
				
						// Length 5 matches the width of the enable mask and the upper limit:
						// 0xFFFFFFFFFF has ten hex digits, which is 40 bits or 5 bytes, so every
						// bit of a 5-byte value is enabled and allowed. The lower limit is 0, the
						// text is looked up by resource key, and the argument after the variable
						// string is the object number, here 5.
						param.Initialize(
						6224, //ID
						AddrAttribute.Off, //AdrType
						5, //Length
						0xFFFFFFFFFF, //Enable
						0x00, //val_min
						0xFFFFFFFFFF, //val_max
						ParamType.String, //DataType
						ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
						"Var_ActorSettingsOnOff", //VarString
						5, 
						0u,
						true,
						new Guid("AC52F81F-F6CF-4706-B3F2-3AEA075E256F") );

						// The returned object is fully initialized; Initialize is the only setup
						// step this factory performs.
						return param;
					}
				}
				#endregion

				#region Par_ActorSettings5Percent
				/// <summary>
				/// Percent preset of object 5, chosen when actor group type 5 holds code 1. The
				/// Guid in this attribute must stay identical to the one passed to Initialize in
				/// Create, since both identify the same parameter.
				/// </summary>
				[ParameterAttribute("4E6FD092-8A51-47EE-ABD5-30B58E0C0EB1", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5Percent : Parameter
				{
					/// <summary>
					/// Private so that instances come only from Create, which guarantees Initialize
					/// has run before the object is used.
					/// </summary>
					private Par_ActorSettings5Percent()
					{
					} 

					/// <summary>
					/// Returns true only when at least 5 objects are configured and the group type
					/// of object 5 is 1. Because &amp;&amp; short-circuits, the group type entry is
					/// not read at all when the object count is below 5.
					/// </summary>
					public static bool CanCreate()
					{
						// Both values are cast with (long), which unboxes them; if a list holds a
						// boxed value of another numeric type, such as an int, the cast throws
						// InvalidCastException instead of converting.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==1))
							{
						return true;
						}
						// Any other combination, including an object count below 5, leaves this
						// variant uncreated.
						return false;
					}

					/// <summary>
					/// Same layout as the on/off factory for object 5; only the variable string and
					/// the Guid differ, which is how the variants of one object are told apart
					/// while sharing ID 6224.
					/// </summary>
					public static Par_ActorSettings5Percent Create()
					{
						Par_ActorSettings5Percent param = new Par_ActorSettings5Percent();

						// The variable string here is the percent variant; object number 5 and the
						// shared 5-byte limits are unchanged.
						param.Initialize(
							6224, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent", //VarString
							5, 
							0u,
							true,
							new Guid("4E6FD092-8A51-47EE-ABD5-30B58E0C0EB1") );

						return param;
					}

				}
				#endregion

				#region Par_ActorSettings5_0_255

				/// <summary>
				/// Variant for object 5 when its actor group type holds code 2, with a value
				/// variable named for the 0 to 255 range.
				/// </summary>
				[ParameterAttribute("A061F019-18F1-4F0F-B794-8397C6C044FD", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5_0_255 : Parameter
				{
					private Par_ActorSettings5_0_255()
					{
					} 

					public static bool CanCreate()
					{
						// Example: with 6 objects configured and group type 5 set to 2, both tests
						// pass and this returns true, while the percent, 2Byte and
						// Lichtszenenummer checks for object 5 return false because they compare
						// the same entry against 1, 3 and 4.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==2))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings5_0_255 Create()
					{
						Par_ActorSettings5_0_255 param = new Par_ActorSettings5_0_255();

						// Only the variable string sets this variant apart from the other object 5
						// factories; ID, length and limits are identical.
						param.Initialize(
							6224, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255", //VarString
							5, 
							0u,
							true,
							new Guid("A061F019-18F1-4F0F-B794-8397C6C044FD") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings5_Lichtszenenummer

				/// <summary>
				/// Variant for object 5 selected by group type code 4; its variable string is
				/// Var_FloatValue_1_32.
				/// </summary>
				[ParameterAttribute("FEEC697B-96BB-4EE5-AF0A-77DF18D2933A", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings5_Lichtszenenummer()
					{
					} 

					public static bool CanCreate()
					{
						// Compares the same group type 5 entry as its siblings but against 4, so
						// for a given value at most one of these object 5 classes reports true.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==4))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings5_Lichtszenenummer Create()
					{
						Par_ActorSettings5_Lichtszenenummer param = new Par_ActorSettings5_Lichtszenenummer();

						// Identical setup to the other object 5 variants apart from the variable
						// string and Guid.
						param.Initialize(
							6224, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32", //VarString
							5, 
							0u,
							true,
							new Guid("FEEC697B-96BB-4EE5-AF0A-77DF18D2933A") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings5_2Byte

				/// <summary>
				/// Variant for object 5 selected by group type code 3; the regions in this file
				/// list code 4 before code 3, so the region order does not follow the code values.
				/// </summary>
				[ParameterAttribute("ABC80A03-2CF9-40AA-9069-65325C8F0F13", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					private Par_ActorSettings5_2Byte()
					{
					} 

					public static bool CanCreate()
					{
						// Code 3 here pairs with the Var_Float20_100 variable used in Create; a
						// change of either has to keep the two in step.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==3))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings5_2Byte Create()
					{
						Par_ActorSettings5_2Byte param = new Par_ActorSettings5_2Byte();

						param.Initialize(
							6224, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100", //VarString
							5, 
							0u,
							true,
							new Guid("ABC80A03-2CF9-40AA-9069-65325C8F0F13") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings6OnOff

				/// <summary>
				/// On/off preset of object 6, selected by group type code 0, which is the
				/// default-looking value an unset long would also hold.
				/// </summary>
				[ParameterAttribute("2AB85323-B8A9-4128-BF4F-CE32DCBBCB8B", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6OnOff : Parameter
				{
					private Par_ActorSettings6OnOff()
					{
					} 

					public static bool CanCreate()
					{
						// Needs at least 6 configured objects and reads the group type of object
						// 6, so both the threshold and the key change with the object number.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==0))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6OnOff Create()
					{
						Par_ActorSettings6OnOff param = new Par_ActorSettings6OnOff();
				
						// ID 6229 is 6224 plus 5, one step of the per-object sequence; the object
						// number argument is 6.
						param.Initialize(
							6229, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff", //VarString
							6, 
							0u,
							true,
							new Guid("2AB85323-B8A9-4128-BF4F-CE32DCBBCB8B") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings6Percent
				/// <summary>
				/// Percent preset of object 6, selected by group type code 1.
				/// </summary>
				[ParameterAttribute("73598040-A312-4D80-AC7F-CEA111B8B7B5", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6Percent : Parameter
				{
					private Par_ActorSettings6Percent()
					{
					} 

					public static bool CanCreate()
					{
						// Example: with only 5 objects configured the first test fails, so the
						// group type 6 entry is never read and this returns false whatever it
						// holds.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==1))
							{
								return true;
							}
						return false;
					}

					public static Par_ActorSettings6Percent Create()
					{
						Par_ActorSettings6Percent param = new Par_ActorSettings6Percent();

						// Shares ID 6229 with the other object 6 variants and differs from the
						// object 5 percent variant only in ID, object number and Guid.
						param.Initialize(
							6229, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent", //VarString
							6, 
							0u,
							true,
							new Guid("73598040-A312-4D80-AC7F-CEA111B8B7B5") );

						return param;
					}

				}
				#endregion

				#region Par_ActorSettings6_0_255

				/// <summary>
				/// Object 6 variant selected by group type code 2, using the 0 to 255 variable.
				/// </summary>
				[ParameterAttribute("2F9993B3-F9FE-4EDD-8FCF-8DD2E9EFEBE6", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6_0_255 : Parameter
				{
					private Par_ActorSettings6_0_255()
					{
					} 

					public static bool CanCreate()
					{
						// Same threshold of 6 objects as its siblings; only the compared code
						// differs.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==2))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6_0_255 Create()
					{
						Par_ActorSettings6_0_255 param = new Par_ActorSettings6_0_255();

						param.Initialize(
							6229, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255", //VarString
							6, 
							0u,
							true,
							new Guid("2F9993B3-F9FE-4EDD-8FCF-8DD2E9EFEBE6") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings6_Lichtszenenummer

				/// <summary>
				/// Object 6 variant selected by group type code 4, using the 1 to 32 variable.
				/// </summary>
				[ParameterAttribute("C36A05DC-476A-4EBF-BCF4-54B85CC2E656", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings6_Lichtszenenummer()
					{
					} 

					public static bool CanCreate()
					{
						// The key joins the matrix, the actor type column and the per-object
						// parameter name with '+', so a renamed parameter has to be renamed in
						// this string too.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==4))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
						Par_ActorSettings6_Lichtszenenummer param = new Par_ActorSettings6_Lichtszenenummer();

						param.Initialize(
							6229, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32", //VarString
							6, 
							0u,
							true,
							new Guid("C36A05DC-476A-4EBF-BCF4-54B85CC2E656") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings6_2Byte

				/// <summary>
				/// Object 6 variant selected by group type code 3, using the Var_Float20_100
				/// variable.
				/// </summary>
				[ParameterAttribute("C950292A-21B2-4535-9B2C-A38132637EFE", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings6_2Byte : Parameter
				{
					private Par_ActorSettings6_2Byte()
					{
					} 

					public static bool CanCreate()
					{
						// Returns true only for code 3 together with at least 6 objects.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=6)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"]==3))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings6_2Byte Create()
					{
						Par_ActorSettings6_2Byte param = new Par_ActorSettings6_2Byte();

						param.Initialize(
							6229, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100", //VarString
							6, 
							0u,
							true,
							new Guid("C950292A-21B2-4535-9B2C-A38132637EFE") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings7OnOff

				/// <summary>
				/// On/off preset of object 7, selected by group type code 0.
				/// </summary>
				[ParameterAttribute("0E9A4906-41DB-4AE7-BDAB-E1063D07EA4B", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings7OnOff : Parameter
				{
					private Par_ActorSettings7OnOff()
					{
					} 

					public static bool CanCreate()
					{
						// Needs at least 7 objects; with fewer, && stops before the group type 7
						// entry is read.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=7)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]==0))
						{
						return true;
						}
						return false;
					}

					public static Par_ActorSettings7OnOff Create()
					{
						Par_ActorSettings7OnOff param = new Par_ActorSettings7OnOff();
				
						// ID 6234 follows the sequence: 6224 + 5 × (7 − 5) = 6234, and the object
						// number argument is 7.
						param.Initialize(
							6234, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff", //VarString
							7, 
							0u,
							true,
							new Guid("0E9A4906-41DB-4AE7-BDAB-E1063D07EA4B") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings7Percent
				/// <summary>
				/// Percent preset of object 7, selected by group type code 1.
				/// </summary>
				[ParameterAttribute("F4E5A53E-05FC-4F23-8540-10C204A5BB61", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings7Percent : Parameter
				{
					private Par_ActorSettings7Percent()
					{
					} 

					public static bool CanCreate()
					{
						// The global object count and the per-matrix group type come from two
						// different lists, GlobalList and List, so both must be populated before
						// this gate is asked.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=7)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]==1))
						{
						return true;
						}
						return false;
					}

					public static Par_ActorSettings7Percent Create()
					{
						Par_ActorSettings7Percent param = new Par_ActorSettings7Percent();

						param.Initialize(
							6234, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent", //VarString
							7, 
							0u,
							true,
							new Guid("F4E5A53E-05FC-4F23-8540-10C204A5BB61") );

						return param;
					}

				}
				#endregion

				#region Par_ActorSettings7_0_255

				/// <summary>
				/// Object 7 variant selected by group type code 2, using the 0 to 255 variable.
				/// </summary>
				[ParameterAttribute("37C78FFA-8522-4058-A28B-2F0A1CE87F59", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings7_0_255 : Parameter
				{
					private Par_ActorSettings7_0_255()
					{
					} 

					public static bool CanCreate()
					{
						// Example: with 9 objects configured and group type 7 equal to 2, this
						// returns true and the other object 7 gates return false.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=7)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]==2))
							{
							return true;
							}
						return false;
					}

					public static Par_ActorSettings7_0_255 Create()
					{
						Par_ActorSettings7_0_255 param = new Par_ActorSettings7_0_255();

						param.Initialize(
							6234, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255", //VarString
							7, 
							0u,
							true,
							new Guid("37C78FFA-8522-4058-A28B-2F0A1CE87F59") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings7_Lichtszenenummer

				/// <summary>
				/// Object 7 variant selected by group type code 4, using the 1 to 32 variable.
				/// </summary>
				[ParameterAttribute("DDDC89F6-6407-4074-95FE-44D66C838622", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings7_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings7_Lichtszenenummer()
					{
					} 

					public static bool CanCreate()
					{
						// Returns true only for code 4 together with at least 7 objects.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=7)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]==4))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings7_Lichtszenenummer Create()
					{
						Par_ActorSettings7_Lichtszenenummer param = new Par_ActorSettings7_Lichtszenenummer();

						param.Initialize(
							6234, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32", //VarString
							7, 
							0u,
							true,
							new Guid("DDDC89F6-6407-4074-95FE-44D66C838622") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings7_2Byte

				/// <summary>
				/// Object 7 variant selected by group type code 3, using the Var_Float20_100
				/// variable.
				/// </summary>
				[ParameterAttribute("0B6BC38F-7465-4936-A919-2B74B805317D", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings7_2Byte : Parameter
				{
					private Par_ActorSettings7_2Byte()
					{
					} 

					public static bool CanCreate()
					{
						// Returns true only for code 3 together with at least 7 objects.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=7)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"]==3))
							{
							return true;
							}
						return false;
					}

					public static Par_ActorSettings7_2Byte Create()
					{
						Par_ActorSettings7_2Byte param = new Par_ActorSettings7_2Byte();

						param.Initialize(
							6234, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100", //VarString
							7, 
							0u,
							true,
							new Guid("0B6BC38F-7465-4936-A919-2B74B805317D") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings8OnOff

				/// <summary>
				/// On/off preset of object 8, selected by group type code 0.
				/// </summary>
				[ParameterAttribute("7506D722-5CBA-4295-8E65-E9E407E11990", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings8OnOff : Parameter
				{
					private Par_ActorSettings8OnOff()
					{
					} 

					public static bool CanCreate()
					{
						// Needs at least 8 objects; the group type 8 entry is read only when that
						// holds.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=8)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]==0))
						{
						   return true;
						}
						return false;
					}

					public static Par_ActorSettings8OnOff Create()
					{
						Par_ActorSettings8OnOff param = new Par_ActorSettings8OnOff();
				
						// ID 6239 is 6224 + 5 × 3; the object number argument is 8.
						param.Initialize(
							6239, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff", //VarString
							8, 
							0u,
							true,
							new Guid("7506D722-5CBA-4295-8E65-E9E407E11990") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings8Percent
				/// <summary>
				/// Percent preset of object 8, selected by group type code 1.
				/// </summary>
				[ParameterAttribute("4926F233-4A15-4BEC-AFF9-7EDC8BB50E1F", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings8Percent : Parameter
				{
					private Par_ActorSettings8Percent()
					{
					} 

					public static bool CanCreate()
					{
						// Returns true only for code 1 together with at least 8 objects.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=8)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]==1))
						{
						   return true;
						}
						return false;
					}

					public static Par_ActorSettings8Percent Create()
					{
						Par_ActorSettings8Percent param = new Par_ActorSettings8Percent();

						param.Initialize(
							6239, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsPercent", //VarString
							8, 
							0u,
							true,
							new Guid("4926F233-4A15-4BEC-AFF9-7EDC8BB50E1F") );

						return param;
					}

				}
				#endregion

				#region Par_ActorSettings8_0_255

				/// <summary>
				/// Object 8 variant selected by group type code 2, using the 0 to 255 variable.
				/// </summary>
				[ParameterAttribute("09F28944-53ED-4175-A03A-895A8AA14396", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings8_0_255 : Parameter
				{
					private Par_ActorSettings8_0_255()
					{
					} 

					public static bool CanCreate()
					{
						// Returns true only for code 2 together with at least 8 objects.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=8)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]==2))
							{
							return true;
							}
						return false;
					}

					public static Par_ActorSettings8_0_255 Create()
					{
						Par_ActorSettings8_0_255 param = new Par_ActorSettings8_0_255();

						param.Initialize(
							6239, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float_0_255", //VarString
							8, 
							0u,
							true,
							new Guid("09F28944-53ED-4175-A03A-895A8AA14396") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings8_Lichtszenenummer

				/// <summary>
				/// Object 8 variant selected by group type code 4, using the 1 to 32 variable.
				/// </summary>
				[ParameterAttribute("60589001-FDAF-4C7D-93CF-FE4093AD5AFF", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings8_Lichtszenenummer()
					{
					} 

					public static bool CanCreate()
					{
						// Returns true only for code 4 together with at least 8 objects.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=8)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]==4))
						{
							return true;
						}
						return false;
					}

					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						Par_ActorSettings8_Lichtszenenummer param = new Par_ActorSettings8_Lichtszenenummer();

						param.Initialize(
							6239, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_FloatValue_1_32", //VarString
							8, 
							0u,
							true,
							new Guid("60589001-FDAF-4C7D-93CF-FE4093AD5AFF") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings8_2Byte

				/// <summary>
				/// Object 8 variant selected by group type code 3, using the Var_Float20_100
				/// variable.
				/// </summary>
				[ParameterAttribute("004C793C-3014-424F-8512-007AACE97967", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings8_2Byte : Parameter
				{
					private Par_ActorSettings8_2Byte()
					{
					} 

					public static bool CanCreate()
					{
						// Returns true only for code 3 together with at least 8 objects.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=8)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"]==3))
							{
							return true;
							}
						return false;
					}

					public static Par_ActorSettings8_2Byte Create()
					{
						Par_ActorSettings8_2Byte param = new Par_ActorSettings8_2Byte();

						param.Initialize(
							6239, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_Float20_100", //VarString
							8, 
							0u,
							true,
							new Guid("004C793C-3014-424F-8512-007AACE97967") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings9OnOff

				/// <summary>
				/// On/off preset of object 9, selected by group type code 0.
				/// </summary>
				[ParameterAttribute("5657E124-173C-4DB3-875F-43934D189F8A", Conditional = true)]
				[Serializable()]
				public class Par_ActorSettings9OnOff : Parameter
				{
					private Par_ActorSettings9OnOff()
					{
					} 

					public static bool CanCreate()
					{
						// Needs at least 9 objects; the group type 9 entry is read only when that
						// holds.
						if(((long)ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=9)&&
							((long)ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"]==0))
						{
						   return true;
						}
						return false;
					}

					public static Par_ActorSettings9OnOff Create()
					{
						Par_ActorSettings9OnOff param = new Par_ActorSettings9OnOff();
				
						// ID 6244 is 6224 + 5 × 4; the object number argument is 9.
						param.Initialize(
							6244, //ID
							AddrAttribute.Off, //AdrType
							5, //Length
							0xFFFFFFFFFF, //Enable
							0x00, //val_min
							0xFFFFFFFFFF, //val_max
							ParamType.String, //DataType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),
							"Var_ActorSettingsOnOff", //VarString
							9, 
							0u,
							true,
							new Guid("5657E124-173C-4DB3-875F-43934D189F8A") );

						return param;
					}
				}
				#endregion

				#region Par_ActorSettings9Percent
				[ParameterAttribute("EE1D66DA-7C89-437F-B81B-F90B43A3FEBD", Conditional = true)]
				[Serializable()]
				public partial class Par_ActorSettings9Percent : Parameter
				{
					/// <summary>
					/// Private constructor of the object 9 percent variant, which keeps instance
					/// creation inside its own class.
					/// </summary>
					private Par_ActorSettings9Percent()
					{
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
