/*
 * Builds the preset parameters for settings 5 to 9 of light scene 13. There is one nested
 * Parameter subclass per value kind: OnOff, Percent, _0_255, _2Byte and _Lichtszenenummer.
 * Instances come from static Create methods, which build the object and fill it in a single
 * Initialize call. That call takes the "Text_AktorVoreinstellung" caption, a format key, the
 * settings index and the class's Guid. Most classes also have a CanCreate gate that reads two
 * shared value lists: the object count must reach the index, and that index's actor group type
 * must equal the kind's code (0 OnOff, 1 Percent, 2 _0_255, 3 _2Byte, 4 _Lichtszenenummer).
 * Because the codes differ, at most one gated variant can pass for any one index.
 */
using System;
using System.Resources;

using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor: Application
	{
		

		public partial class Matrix_LightScene: MELMENEX.pp.ProductData.Parameter
		{
           #region Inner Types

			public partial class Col_LightScene13: MELMENEX.pp.ProductData.Parameter
			{
               #region Inner Types
			
				public partial class Par_ActorSettings5Percent: MELMENEX.pp.ProductData.Parameter
				{
					
		            #region Constructors
					
					/// <summary>
					/// Factory for the percent variant of settings 5. The object is returned only
					/// after Initialize has run, so a caller never receives a half-filled
					/// parameter.
					/// </summary>
					public static Par_ActorSettings5Percent Create()
					{
		    			Par_ActorSettings5Percent param = new Par_ActorSettings5Percent();
						
						// Every Create in this file passes the same argument order. Only four
						// values change between classes: the first number (2424 for index 5,
						// rising by 5 per index to 2444 for index 9), the format key, the index
						// (here 5) and the Guid.
						param.Initialize(2424, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new System.Guid("D0D7C4E3-B240-4397-903F-DC85B1D32F64"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="BDAB0D99-3715-4981-A253-06F131B3B295", Conditional = true )]
				public partial class Par_ActorSettings5_0_255: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Both conditions must hold. With Par_NumberOfObjects at 4, this returns false
					/// whatever group type 5 holds. At 5 or more, it returns true only when group
					/// type 5 equals 2, the code every _0_255 variant in this file tests for.
					/// </summary>
					public static bool CanCreate()
					{
						// The object count is read from GlobalList, while the group type comes
						// from List, so the two checks draw on different value lists. Because &&
						// short-circuits, the List lookup is skipped when the count is below 5.
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					/// <summary>
					/// The constructor is private, so code outside the class must go through Create
					/// and always gets an initialized object.
					/// </summary>
					private Par_ActorSettings5_0_255()
					{
					}

					public static Par_ActorSettings5_0_255 Create()
					{
		    			Par_ActorSettings5_0_255 param = new Par_ActorSettings5_0_255();
						
						// This matches the index-5 percent call except for the format key
						// "Var_Float_0_255" and the Guid. The Guid is the same string as in this
						// class's Parameter attribute, so keep the two equal if either changes.
						param.Initialize(2424, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new System.Guid("BDAB0D99-3715-4981-A253-06F131B3B295"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="4DE7CE63-E021-48D9-838D-8056DF3450D6", Conditional = true )]
				public partial class Par_ActorSettings5_Lichtszenenummer: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Returns true for index 5 only when group type 5 is 4. The sibling gates for
					/// index 5 test 2 and 3, so no two of them can succeed together.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings5_Lichtszenenummer()
					{
					}

					/// <summary>
					/// Factory for the _Lichtszenenummer variant of settings 5. Like the other
					/// Create methods, it relies on the private constructor above being reachable
					/// only from here.
					/// </summary>
					public static Par_ActorSettings5_Lichtszenenummer Create()
					{
		    			Par_ActorSettings5_Lichtszenenummer param = new Par_ActorSettings5_Lichtszenenummer();
						
						// Passes the format key "Var_FloatValue_1_32"; every _Lichtszenenummer
						// variant in this file uses that same key.
						param.Initialize(2424, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new System.Guid("4DE7CE63-E021-48D9-838D-8056DF3450D6"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="CBB4A9A4-B556-47A2-8F7D-F8034BBE53B4", Conditional = true )]
				public partial class Par_ActorSettings5_2Byte: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Gate for the _2Byte variant of index 5, code 3. Example: a count of 7 with
					/// group type 5 at 3 gives true. If group type 5 is 2 instead, this returns
					/// false and the _0_255 gate returns true.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings5_2Byte()
					{
					}

					public static Par_ActorSettings5_2Byte Create()
					{
		    			Par_ActorSettings5_2Byte param = new Par_ActorSettings5_2Byte();
						
						// Every _2Byte variant passes "Var_Float20_100" as its format key,
						// together with the index-specific first number and index.
						param.Initialize(2424, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new System.Guid("CBB4A9A4-B556-47A2-8F7D-F8034BBE53B4"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="F0A53F53-AFE9-46CD-B603-70797BD0D577", Conditional = true )]
				public partial class Par_ActorSettings6OnOff: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// From index 6 on, the count threshold rises with the index. A count of
					/// exactly 5 makes every gate for index 6 and above return false. A count of 6
					/// lets this one return true when group type 6 is 0.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings6OnOff()
					{
					}

					/// <summary>
					/// The on/off variant first appears at index 6 and recurs for indices 7, 8 and
					/// 9 with the same shape.
					/// </summary>
					public static Par_ActorSettings6OnOff Create()
					{
		    			Par_ActorSettings6OnOff param = new Par_ActorSettings6OnOff();
						
						// The first argument is 2429 for all index-6 variants, five above index
						// 5's 2424. The on/off variants use the format key
						// "Var_ActorSettingsOnOff".
						param.Initialize(2429, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 6, 0, true, new System.Guid("F0A53F53-AFE9-46CD-B603-70797BD0D577"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="7F6465CA-10B5-4222-9D7B-FB013F95E695", Conditional = true )]
				public partial class Par_ActorSettings6Percent: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 1 selects the percent variant for index 6. A group type 6 of 1 with a
					/// count of 6 or more gives true here, and false from the other four index-6
					/// gates.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings6Percent()
					{
					}

					public static Par_ActorSettings6Percent Create()
					{
		    			Par_ActorSettings6Percent param = new Par_ActorSettings6Percent();
						
						// Differs from the index-5 percent call only in the first number 2429, the
						// index 6 and the Guid. Caption key, format key and the remaining
						// arguments are identical.
						param.Initialize(2429, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 6, 0, true, new System.Guid("7F6465CA-10B5-4222-9D7B-FB013F95E695"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="A1992D9C-A432-4386-8A43-EF4388850FC1", Conditional = true )]
				public partial class Par_ActorSettings6_0_255: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 2 at index 6. As with every gate here, any other group type value
					/// returns false, even when the count is high enough.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings6_0_255()
					{
					}

					public static Par_ActorSettings6_0_255 Create()
					{
		    			Par_ActorSettings6_0_255 param = new Par_ActorSettings6_0_255();
						
						// Same shape as the index-5 _0_255 call, moved to 2429 and index 6, with
						// its own Guid taken from the attribute above.
						param.Initialize(2429, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 6, 0, true, new System.Guid("A1992D9C-A432-4386-8A43-EF4388850FC1"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="BD3DCE74-28F9-44AA-A104-ACAD8320B143", Conditional = true )]
				public partial class Par_ActorSettings6_Lichtszenenummer: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 4 at index 6. The count check uses &gt;=, so a count of 9 still
					/// satisfies this gate.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings6_Lichtszenenummer()
					{
					}

					public static Par_ActorSettings6_Lichtszenenummer Create()
					{
		    			Par_ActorSettings6_Lichtszenenummer param = new Par_ActorSettings6_Lichtszenenummer();
						
						// The _Lichtszenenummer key again, now paired with 2429 and index 6.
						param.Initialize(2429, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 6, 0, true, new System.Guid("BD3DCE74-28F9-44AA-A104-ACAD8320B143"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="4AF2F31D-3D16-4864-9F42-AB8D473428AB", Conditional = true )]
				public partial class Par_ActorSettings6_2Byte: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 3 at index 6. Example: count 6 and group type 6 at 3 give true; count 5
					/// with the same group type gives false.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings6_2Byte()
					{
					}

					public static Par_ActorSettings6_2Byte Create()
					{
		    			Par_ActorSettings6_2Byte param = new Par_ActorSettings6_2Byte();
						
						// Index-6 _2Byte call: first number 2429, format key "Var_Float20_100",
						// index 6.
						param.Initialize(2429, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 6, 0, true, new System.Guid("4AF2F31D-3D16-4864-9F42-AB8D473428AB"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="9A1A4014-FA64-4D70-87CE-3CAEAC56195D", Conditional = true )]
				public partial class Par_ActorSettings7OnOff: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Needs at least 7 objects. With a count of 8, indices 5 through 8 can each
					/// yield one variant and index 9 none.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings7OnOff()
					{
					}

					public static Par_ActorSettings7OnOff Create()
					{
		    			Par_ActorSettings7OnOff param = new Par_ActorSettings7OnOff();
						
						// The first argument steps to 2434 for index 7, again five above the
						// previous index.
						param.Initialize(2434, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 7, 0, true, new System.Guid("9A1A4014-FA64-4D70-87CE-3CAEAC56195D"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="FDAF6224-C757-4AA0-8B95-D0E7007EC1F3", Conditional = true )]
				public partial class Par_ActorSettings7Percent: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 1 at index 7 selects the percent variant, reading
					/// "Matrix_LightScene+Col_ActorType+Par_ActorGroupType7".
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings7Percent()
					{
					}

					public static Par_ActorSettings7Percent Create()
					{
		    			Par_ActorSettings7Percent param = new Par_ActorSettings7Percent();
						
						// Index-7 percent call; only 2434, the index 7 and the Guid separate it
						// from the other percent calls.
						param.Initialize(2434, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 7, 0, true, new System.Guid("FDAF6224-C757-4AA0-8B95-D0E7007EC1F3"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="14F6F8F7-16F1-4E5C-80BB-2A68EB4564F5", Conditional = true )]
				public partial class Par_ActorSettings7_0_255: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 2 at index 7; a count of 6 returns false here regardless of group type
					/// 7.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings7_0_255()
					{
					}

					public static Par_ActorSettings7_0_255 Create()
					{
		    			Par_ActorSettings7_0_255 param = new Par_ActorSettings7_0_255();
						
						// Index-7 _0_255 call with first number 2434 and key "Var_Float_0_255".
						param.Initialize(2434, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 7, 0, true, new System.Guid("14F6F8F7-16F1-4E5C-80BB-2A68EB4564F5"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="2BA56B2C-A867-412E-BA6C-1A2B89B87857", Conditional = true )]
				public partial class Par_ActorSettings7_Lichtszenenummer: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 4 at index 7, exclusive with the codes 0 to 3 tested by the other
					/// index-7 gates.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings7_Lichtszenenummer()
					{
					}

					public static Par_ActorSettings7_Lichtszenenummer Create()
					{
		    			Par_ActorSettings7_Lichtszenenummer param = new Par_ActorSettings7_Lichtszenenummer();
						
						// Index-7 _Lichtszenenummer call: 2434, "Var_FloatValue_1_32", index 7.
						param.Initialize(2434, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 7, 0, true, new System.Guid("2BA56B2C-A867-412E-BA6C-1A2B89B87857"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="2EF4C42C-071B-4909-B09C-371F1A6477CD", Conditional = true )]
				public partial class Par_ActorSettings7_2Byte: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 3 at index 7. The gate key names group type 7, so a change to group
					/// type 6 has no effect here.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings7_2Byte()
					{
					}

					public static Par_ActorSettings7_2Byte Create()
					{
		    			Par_ActorSettings7_2Byte param = new Par_ActorSettings7_2Byte();
						
						// Index-7 _2Byte call, keeping the shared argument order with 2434 and
						// index 7.
						param.Initialize(2434, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 7, 0, true, new System.Guid("2EF4C42C-071B-4909-B09C-371F1A6477CD"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="EE481E51-E0BB-4E39-9DA2-B0756751CDFD", Conditional = true )]
				public partial class Par_ActorSettings8OnOff: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Index 8 requires a count of at least 8 and group type 8 equal to 0. Example:
					/// count 8 and group type 8 at 0 give true.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings8OnOff()
					{
					}

					public static Par_ActorSettings8OnOff Create()
					{
		    			Par_ActorSettings8OnOff param = new Par_ActorSettings8OnOff();
						
						// Index 8 uses 2439 as its first argument, following the step of 5.
						param.Initialize(2439, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 8, 0, true, new System.Guid("EE481E51-E0BB-4E39-9DA2-B0756751CDFD"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="A35AF710-1595-460C-ACA0-36C295F7EC2E", Conditional = true )]
				public partial class Par_ActorSettings8Percent: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 1 at index 8 for the percent variant.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings8Percent()
					{
					}

					public static Par_ActorSettings8Percent Create()
					{
		    			Par_ActorSettings8Percent param = new Par_ActorSettings8Percent();
						
						// Index-8 percent call, first number 2439, index 8.
						param.Initialize(2439, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 8, 0, true, new System.Guid("A35AF710-1595-460C-ACA0-36C295F7EC2E"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="594FE1AC-6171-42C2-B6CF-2AFA6620EC52", Conditional = true )]
				public partial class Par_ActorSettings8_0_255: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 2 at index 8; the count condition alone fails for any count up to 7.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings8_0_255()
					{
					}

					public static Par_ActorSettings8_0_255 Create()
					{
		    			Par_ActorSettings8_0_255 param = new Par_ActorSettings8_0_255();
						
						// Index-8 _0_255 call with 2439 and its own Guid.
						param.Initialize(2439, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 8, 0, true, new System.Guid("594FE1AC-6171-42C2-B6CF-2AFA6620EC52"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="A9B2628A-7D80-4E46-8EB6-474F7062D4FE", Conditional = true )]
				public partial class Par_ActorSettings8_Lichtszenenummer: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 4 at index 8, the last _Lichtszenenummer gate in this file.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings8_Lichtszenenummer()
					{
					}

					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
		    			Par_ActorSettings8_Lichtszenenummer param = new Par_ActorSettings8_Lichtszenenummer();
						
						// Index-8 _Lichtszenenummer call with 2439 and index 8.
						param.Initialize(2439, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 8, 0, true, new System.Guid("A9B2628A-7D80-4E46-8EB6-474F7062D4FE"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="27017FB3-C066-40EB-83FA-97DB12D683BA", Conditional = true )]
				public partial class Par_ActorSettings8_2Byte: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 3 at index 8. Example: count 10 and group type 8 at 3 give true.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings8_2Byte()
					{
					}

					public static Par_ActorSettings8_2Byte Create()
					{
		    			Par_ActorSettings8_2Byte param = new Par_ActorSettings8_2Byte();
						
						// Index-8 _2Byte call with 2439 and format key "Var_Float20_100".
						param.Initialize(2439, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 8, 0, true, new System.Guid("27017FB3-C066-40EB-83FA-97DB12D683BA"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="26170B83-E5B4-4705-B018-34B61A234B62", Conditional = true )]
				public partial class Par_ActorSettings9OnOff: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Index 9 has the highest threshold here, so only a count of 9 or more can
					/// enable any index-9 gate.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings9OnOff()
					{
					}

					public static Par_ActorSettings9OnOff Create()
					{
		    			Par_ActorSettings9OnOff param = new Par_ActorSettings9OnOff();
						
						// Index 9 uses 2444, five above index 8's 2439, and the on/off format key.
						param.Initialize(2444, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 9, 0, true, new System.Guid("26170B83-E5B4-4705-B018-34B61A234B62"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="1139AE41-CBDA-4875-A91C-D05AC07CFE70", Conditional = true )]
				public partial class Par_ActorSettings9Percent: MELMENEX.pp.ProductData.Parameter
				{
					/// <summary>
					/// Code 1 at index 9 for the percent variant; any other group type 9 value
					/// returns false.
					/// </summary>
					public static bool CanCreate()
					{
						if((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 ) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1 ))
						{
							return true;
						}
						
						return false;
					}

		            #region Constructors
					
					private Par_ActorSettings9Percent()
					{
					}

					public static Par_ActorSettings9Percent Create()
					{
		    			Par_ActorSettings9Percent param = new Par_ActorSettings9Percent();
						
						// Index-9 percent call, first number 2444, index 9, with the Guid from
						// this class's attribute.
						param.Initialize(2444, (AddrAttribute) 1, 5, 1099511627775, (Byte) 0, 1099511627775, (ParamType) 8, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 9, 0, true, new System.Guid("1139AE41-CBDA-4875-A91C-D05AC07CFE70"));
						
						return param;
					}
					#endregion


				}

				[Serializable]
				[Parameter(Guid="BB683B19-426A-4DB4-B961-C71B0EB50860", Conditional = true )]
				public partial class Par_ActorSettings9_0_255: MELMENEX.pp.ProductData.Parameter
				{
		            #region Constructors
					
					/// <summary>
					/// Private constructor: instances of this class can be made only from code
					/// inside the class itself.
					/// </summary>
					private Par_ActorSettings9_0_255()
					{
					}
					#endregion

				}

			   #endregion

			}
			#endregion
		}
	    
	}
}
