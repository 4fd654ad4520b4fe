/*
 * Defines the actor preset parameters for light scene 18, objects 7 to 10, and the scene-19 column
 * with its first object's presets. Each one is a nested Parameter class built through a static
 * Create factory. For objects 8 to 10 and scene 19's object 1, five sibling classes are gated by
 * CanCreate. The global object count must be at least the object number N, and the value stored
 * for Par_ActorGroupTypeN chooses one of 0 OnOff, 1 Percent, 2 0_255, 3 2Byte or 4
 * Lichtszenenummer. All siblings of one object pass the same address, length, masks and moID to
 * Initialize, and differ only in widget class and GUID. An address or length changed in one
 * therefore has to be matched in its siblings to keep them on the same slot.
 */
using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	public partial class App_LightSceneActor : Application
	{
		/// <summary>
		/// Parameter of type  <see cref="MELMENEX.pp.ProductData.Matrix"/>
		/// </summary>
		public partial class Matrix_LightScene : Parameter
		{
			/// <summary>
			/// Parameter of type  <see cref="MELMENEX.pp.ProductData.Matrix_Column"/>
			/// </summary>
			public partial class Col_LightScene18 : Parameter
			{
				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				public partial class Par_ActorSettings7_2Byte : Parameter
				{
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings7_2Byte Create()
					{
						// The instance is built and then configured by Initialize before Create
						// returns it, so Create never hands out an unconfigured parameter.
						Par_ActorSettings7_2Byte para = new Par_ActorSettings7_2Byte();
						// Object 7 of scene 18 sits at address 3434, and each following object is
						// 5 higher: 8 at 3439, 9 at 3444 and 10 at 3449. That step equals Len 5,
						// so consecutive objects' ranges touch without overlapping. The default
						// 0xFFFFFFFFFF has ten hex digits, which is 40 set bits or 5 × 8, and the
						// enabled value uses the same mask. moID 7 repeats the object number.
						para.Initialize(
							3434,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_Float20_100",		// widgetClassName
							7,						// moID
							0,						// defLen
							true,
							new Guid("FBEF11A5-C2EC-482A-BE47-0F95D4631FC0"));
						return para;
					}
				} // Class Par_ActorSettings7_2Byte


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("31EDB37A-0FB5-4975-B186-6666FB1A7EE3", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings8OnOff : Parameter
				{
					/// <summary>
					/// With the constructor private, code outside the class can only get an
					/// instance through Create, which always runs Initialize first.
					/// </summary>
					private Par_ActorSettings8OnOff() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Both tests must pass. If Par_NumberOfObjects is 7, this is false
						// whatever the actor type. At 8 or more, it is true only when
						// Par_ActorGroupType8 is 0. The other four object-8 classes compare the
						// same value against 1, 2, 3 and 4, so at most one of the five can be
						// created at a time, and a type outside 0 to 4 enables none.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 0 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings8OnOff Create()
					{
						Par_ActorSettings8OnOff para = new Par_ActorSettings8OnOff();
						// All five object-8 variants share address 3439 and the same length,
						// masks, type code 8 and moID 8. Only the widget class
						// Var_ActorSettingsOnOff and the GUID, which repeats the one in this
						// class's Parameter attribute, set this variant apart.
						para.Initialize(
							3439,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_ActorSettingsOnOff",		// widgetClassName
							8,						// moID
							0,						// defLen
							true,
							new Guid("31EDB37A-0FB5-4975-B186-6666FB1A7EE3"));
						return para;
					}
				} // Class Par_ActorSettings8OnOff


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("E8E41CAF-4A22-4639-9C23-FD7368FE425B", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings8Percent : Parameter
				{
					/// <summary>
					/// Private, as in the sibling classes, so instances come only from Create.
					/// </summary>
					private Par_ActorSettings8Percent() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 1 picks this Percent variant. For example, with
						// Par_NumberOfObjects 12 and Par_ActorGroupType8 equal to 1, this returns
						// true, while the OnOff, 0_255, 2Byte and Lichtszenenummer checks for
						// object 8 return false.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings8Percent Create()
					{
						Par_ActorSettings8Percent para = new Par_ActorSettings8Percent();
						// The slot and settings are identical to the OnOff variant at 3439.
						// Choosing Percent changes only the widget to Var_ActorSettingsPercent and
						// the GUID, so the stored bytes keep the same place and width.
						para.Initialize(
							3439,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_ActorSettingsPercent",		// widgetClassName
							8,						// moID
							0,						// defLen
							true,
							new Guid("E8E41CAF-4A22-4639-9C23-FD7368FE425B"));
						return para;
					}
				} // Class Par_ActorSettings8Percent


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("16EA8AEA-114E-42C4-8A5B-E74C7613035C", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings8_0_255 : Parameter
				{
					/// <summary>
					/// Private constructor, so Create is the only path to an instance.
					/// </summary>
					private Par_ActorSettings8_0_255() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 2 selects the 0_255 variant. The object-count test is the same >=
						// 8 used by all object-8 siblings, so lowering the count below 8 disables
						// all five together.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 2 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings8_0_255 Create()
					{
						Par_ActorSettings8_0_255 para = new Par_ActorSettings8_0_255();
						// Same address 3439 and length 5 as the other object-8 variants. The
						// widget class Var_Float_0_255 is the distinguishing setting.
						para.Initialize(
							3439,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_Float_0_255",		// widgetClassName
							8,						// moID
							0,						// defLen
							true,
							new Guid("16EA8AEA-114E-42C4-8A5B-E74C7613035C"));
						return para;
					}
				} // Class Par_ActorSettings8_0_255


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("17F4A8E6-133A-4310-9F87-ACC870B3FBB5", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings8_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Private constructor; instances come from Create.
					/// </summary>
					private Par_ActorSettings8_Lichtszenenummer() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// This class tests value 4 although it is declared before the 2Byte class,
						// which tests 3. The declaration order does not follow the type values, so
						// check the compared number rather than the position when matching a type
						// to a class.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 4 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings8_Lichtszenenummer Create()
					{
						Par_ActorSettings8_Lichtszenenummer para = new Par_ActorSettings8_Lichtszenenummer();
						// Shares slot 3439 with its siblings and uses the widget class
						// Var_FloatValue_1_32. The label is the same resource text as for every
						// actor preset in this file.
						para.Initialize(
							3439,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_FloatValue_1_32",		// widgetClassName
							8,						// moID
							0,						// defLen
							true,
							new Guid("17F4A8E6-133A-4310-9F87-ACC870B3FBB5"));
						return para;
					}
				} // Class Par_ActorSettings8_Lichtszenenummer


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("457AC669-1F9B-491B-999B-E34B4D713BD3", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings8_2Byte : Parameter
				{
					/// <summary>
					/// Private constructor; Create is the factory.
					/// </summary>
					private Par_ActorSettings8_2Byte() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 3 selects the 2Byte variant for object 8. Together with the checks
						// for 0, 1, 2 and 4, this covers every type value handled for this object.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 3 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings8_2Byte Create()
					{
						Par_ActorSettings8_2Byte para = new Par_ActorSettings8_2Byte();
						// Uses the widget class Var_Float20_100, the same one as
						// Par_ActorSettings7_2Byte, with object 8's address 3439 and moID 8.
						para.Initialize(
							3439,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_Float20_100",		// widgetClassName
							8,						// moID
							0,						// defLen
							true,
							new Guid("457AC669-1F9B-491B-999B-E34B4D713BD3"));
						return para;
					}
				} // Class Par_ActorSettings8_2Byte


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("D34C8713-83D2-4F12-B28E-0E73C7E42410", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings9OnOff : Parameter
				{
					/// <summary>
					/// Private constructor; instances come only from Create.
					/// </summary>
					private Par_ActorSettings9OnOff() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// The count threshold rises to 9 for object 9. With Par_NumberOfObjects at
						// 8, object 8's variants can still pass, but every object-9 class returns
						// false. The type value is now read from Par_ActorGroupType9, and 0
						// selects OnOff.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 0 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings9OnOff Create()
					{
						Par_ActorSettings9OnOff para = new Par_ActorSettings9OnOff();
						// Object 9 sits at 3444, which is 3439 + 5, with moID 9. The length,
						// masks, type code and label match object 8's presets.
						para.Initialize(
							3444,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_ActorSettingsOnOff",		// widgetClassName
							9,						// moID
							0,						// defLen
							true,
							new Guid("D34C8713-83D2-4F12-B28E-0E73C7E42410"));
						return para;
					}
				} // Class Par_ActorSettings9OnOff


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("289FB6A0-DA4A-4C10-B48B-CBA6CD55430C", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings9Percent : Parameter
				{
					/// <summary>
					/// Private constructor, as in each preset class.
					/// </summary>
					private Par_ActorSettings9Percent() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 1 of Par_ActorGroupType9 picks Percent, provided at least 9
						// objects are configured.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 1 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings9Percent Create()
					{
						Par_ActorSettings9Percent para = new Par_ActorSettings9Percent();
						// Same slot, 3444, as the other object-9 variants; only the widget
						// Var_ActorSettingsPercent and the GUID differ.
						para.Initialize(
							3444,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_ActorSettingsPercent",		// widgetClassName
							9,						// moID
							0,						// defLen
							true,
							new Guid("289FB6A0-DA4A-4C10-B48B-CBA6CD55430C"));
						return para;
					}
				} // Class Par_ActorSettings9Percent


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("C4C8DE03-335B-468B-BBF9-3F0E7044E323", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings9_0_255 : Parameter
				{
					/// <summary>
					/// Private constructor; use Create.
					/// </summary>
					private Par_ActorSettings9_0_255() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 2 selects the 0_255 variant for object 9. The count test is >= 9,
						// the same as in its siblings.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 2 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings9_0_255 Create()
					{
						Par_ActorSettings9_0_255 para = new Par_ActorSettings9_0_255();
						// Address 3444 and moID 9, with the widget class Var_Float_0_255.
						para.Initialize(
							3444,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_Float_0_255",		// widgetClassName
							9,						// moID
							0,						// defLen
							true,
							new Guid("C4C8DE03-335B-468B-BBF9-3F0E7044E323"));
						return para;
					}
				} // Class Par_ActorSettings9_0_255


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("DDB247F6-7A59-4E10-988C-4241EA284859", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings9_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Private constructor; use Create.
					/// </summary>
					private Par_ActorSettings9_Lichtszenenummer() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 4 selects the Lichtszenenummer variant for object 9, with the same
						// object-count condition as its siblings.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 4 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings9_Lichtszenenummer Create()
					{
						Par_ActorSettings9_Lichtszenenummer para = new Par_ActorSettings9_Lichtszenenummer();
						// Shares 3444 with the other object-9 variants and uses the widget class
						// Var_FloatValue_1_32.
						para.Initialize(
							3444,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_FloatValue_1_32",		// widgetClassName
							9,						// moID
							0,						// defLen
							true,
							new Guid("DDB247F6-7A59-4E10-988C-4241EA284859"));
						return para;
					}
				} // Class Par_ActorSettings9_Lichtszenenummer


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("93E81359-A9CA-4F9C-858D-A547A1404897", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings9_2Byte : Parameter
				{
					/// <summary>
					/// Private constructor; use Create.
					/// </summary>
					private Par_ActorSettings9_2Byte() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 3 selects the 2Byte variant for object 9.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType9"] == 3 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings9_2Byte Create()
					{
						Par_ActorSettings9_2Byte para = new Par_ActorSettings9_2Byte();
						// Object 9's 2Byte preset, at 3444 with the widget class Var_Float20_100,
						// mirroring objects 7 and 8.
						para.Initialize(
							3444,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_Float20_100",		// widgetClassName
							9,						// moID
							0,						// defLen
							true,
							new Guid("93E81359-A9CA-4F9C-858D-A547A1404897"));
						return para;
					}
				} // Class Par_ActorSettings9_2Byte


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("1D331F04-EA94-45CD-810A-DD52A8AAA764", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings10OnOff : Parameter
				{
					/// <summary>
					/// Private constructor; use Create.
					/// </summary>
					private Par_ActorSettings10OnOff() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Object 10 is the last object of scene 18 in this file. It needs
						// Par_NumberOfObjects of at least 10 and reads Par_ActorGroupType10, with
						// 0 selecting OnOff.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 0 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings10OnOff Create()
					{
						Par_ActorSettings10OnOff para = new Par_ActorSettings10OnOff();
						// Address 3449 is 3444 + 5. With Len 5, object 10's range ends just before
						// 3454.
						para.Initialize(
							3449,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_ActorSettingsOnOff",		// widgetClassName
							10,						// moID
							0,						// defLen
							true,
							new Guid("1D331F04-EA94-45CD-810A-DD52A8AAA764"));
						return para;
					}
				} // Class Par_ActorSettings10OnOff


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("7A9EEC43-02AD-4FD8-AA30-2A1D1D643EF7", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings10Percent : Parameter
				{
					private Par_ActorSettings10Percent() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 1 of Par_ActorGroupType10 picks Percent.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 1 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings10Percent Create()
					{
						Par_ActorSettings10Percent para = new Par_ActorSettings10Percent();
						// Same slot, 3449, and moID 10 as the other object-10 variants, with the
						// widget Var_ActorSettingsPercent.
						para.Initialize(
							3449,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_ActorSettingsPercent",		// widgetClassName
							10,						// moID
							0,						// defLen
							true,
							new Guid("7A9EEC43-02AD-4FD8-AA30-2A1D1D643EF7"));
						return para;
					}
				} // Class Par_ActorSettings10Percent


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("0C769B97-B60E-4648-8D47-33480200349E", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings10_0_255 : Parameter
				{
					private Par_ActorSettings10_0_255() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 2 selects the 0_255 variant for object 10.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 2 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings10_0_255 Create()
					{
						Par_ActorSettings10_0_255 para = new Par_ActorSettings10_0_255();
						// Object 10's 0_255 preset at 3449, with the widget Var_Float_0_255.
						para.Initialize(
							3449,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_Float_0_255",		// widgetClassName
							10,						// moID
							0,						// defLen
							true,
							new Guid("0C769B97-B60E-4648-8D47-33480200349E"));
						return para;
					}
				} // Class Par_ActorSettings10_0_255


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("1461F3F7-03C4-4FCE-A641-C07FE72C7B67", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings10_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings10_Lichtszenenummer() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 4 selects Lichtszenenummer for object 10.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 4 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings10_Lichtszenenummer Create()
					{
						Par_ActorSettings10_Lichtszenenummer para = new Par_ActorSettings10_Lichtszenenummer();
						// Object 10's Lichtszenenummer preset at 3449, with the widget
						// Var_FloatValue_1_32.
						para.Initialize(
							3449,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_FloatValue_1_32",		// widgetClassName
							10,						// moID
							0,						// defLen
							true,
							new Guid("1461F3F7-03C4-4FCE-A641-C07FE72C7B67"));
						return para;
					}
				} // Class Par_ActorSettings10_Lichtszenenummer


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("1F74371E-803D-4170-82E1-5EE14D0CEEBA", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings10_2Byte : Parameter
				{
					private Par_ActorSettings10_2Byte() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 3 selects the 2Byte variant for object 10.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings10_2Byte Create()
					{
						Par_ActorSettings10_2Byte para = new Par_ActorSettings10_2Byte();
						// Object 10's 2Byte preset at 3449, with the widget Var_Float20_100.
						para.Initialize(
							3449,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_Float20_100",		// widgetClassName
							10,						// moID
							0,						// defLen
							true,
							new Guid("1F74371E-803D-4170-82E1-5EE14D0CEEBA"));
						return para;
					}
				} // Class Par_ActorSettings10_2Byte
			} // Class Col_LightScene18


			/// <summary>
			/// Parameter of type  <see cref="MELMENEX.pp.ProductData.Matrix_Column"/>
			/// </summary>
			[Parameter("BF7B9898-8883-45B4-A000-A596AFD5E541", Conditional=true)]
			[Serializable]
			public partial class Col_LightScene19 : Parameter
			{
				/// <summary>
				/// Private constructor; the column is only built through Create.
				/// </summary>
				private Col_LightScene19() { }
				/// <summary>
				///  
				/// </summary>
				public static bool CanCreate()
				{
					// Only the number of light scenes gates this column. At 18 the column for
					// scene 19 is not created, and at 19 or more it is. The actor presets nested
					// inside add their own object-count and actor-type checks.
					if(ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 19)
						return true;
					else
						return false;
				}
				/// <summary>
				///  
				/// </summary>
				public static Col_LightScene19 Create()
				{
					Col_LightScene19 para = new Col_LightScene19();
					// Unlike the actor presets, the column passes address 0, address attribute 2,
					// length 118, zero default and enabled values, type code 25 and the widget
					// Var_String40. moID 19 repeats the scene number.
					para.Initialize(
						0,					// Addr
						(AddrAttribute)2,		// AddrAttr
						118,					// Len
						0x0000000000L,			// defaultValue
						(byte)0,				// bitPos
						0x0000000000L,			// enabled
						(ParamType)25,			// paramType
						ResourceFactory.RManager.GetString("Text_Szene19"),					// label
						"Var_String40",			// widgetClassName
						19,						// moID
						0,						// defLen
						true,
						new Guid("BF7B9898-8883-45B4-A000-A596AFD5E541"));
					// Once Initialize has run, the string value is set to the same resource text
					// used as the label. A new column therefore starts with the scene's name as
					// its text.
					para.StringValue = ResourceFactory.RManager.GetString("Text_Szene19");
					return para;
				}
				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("1DEE6CE5-52C1-4952-9511-F7C0F4F21158", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings1OnOff : Parameter
				{
					/// <summary>
					/// Private constructor; use Create.
					/// </summary>
					private Par_ActorSettings1OnOff() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// With object 1, any Par_NumberOfObjects of 1 or more passes, so in
						// practice Par_ActorGroupType1 alone decides. Value 0 selects this OnOff
						// variant.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 0 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings1OnOff Create()
					{
						Par_ActorSettings1OnOff para = new Par_ActorSettings1OnOff();
						// Scene 19's object 1 sits at 3604, which is 170 above scene 18's object 7
						// at 3434. moID goes back to 1 because it follows the object number, not
						// the scene. The length, masks, type code and label are the same as in
						// scene 18's presets.
						para.Initialize(
							3604,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_ActorSettingsOnOff",		// widgetClassName
							1,						// moID
							0,						// defLen
							true,
							new Guid("1DEE6CE5-52C1-4952-9511-F7C0F4F21158"));
						return para;
					}
				} // Class Par_ActorSettings1OnOff


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("EE7AC14F-BBF0-4CBD-B60D-728FD4CB82FF", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings1Percent : Parameter
				{
					private Par_ActorSettings1Percent() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 1 of Par_ActorGroupType1 picks Percent for scene 19's object 1.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 1 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings1Percent Create()
					{
						Par_ActorSettings1Percent para = new Par_ActorSettings1Percent();
						// Shares 3604 with the other object-1 variants; the widget
						// Var_ActorSettingsPercent sets it apart.
						para.Initialize(
							3604,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_ActorSettingsPercent",		// widgetClassName
							1,						// moID
							0,						// defLen
							true,
							new Guid("EE7AC14F-BBF0-4CBD-B60D-728FD4CB82FF"));
						return para;
					}
				} // Class Par_ActorSettings1Percent


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("AFFA1372-C1D6-4266-884F-3276EA4EBA8F", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings1_0_255 : Parameter
				{
					private Par_ActorSettings1_0_255() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 2 selects 0_255 for scene 19's object 1.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 2 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings1_0_255 Create()
					{
						Par_ActorSettings1_0_255 para = new Par_ActorSettings1_0_255();
						// Object 1's 0_255 preset at 3604, with the widget Var_Float_0_255.
						para.Initialize(
							3604,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_Float_0_255",		// widgetClassName
							1,						// moID
							0,						// defLen
							true,
							new Guid("AFFA1372-C1D6-4266-884F-3276EA4EBA8F"));
						return para;
					}
				} // Class Par_ActorSettings1_0_255


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("ECC337DC-9A1C-4158-A356-376D3DDD03AB", Conditional=true)]
				[Serializable]
				public class Par_ActorSettings1_Lichtszenenummer : Parameter
				{
					private Par_ActorSettings1_Lichtszenenummer() { }
					/// <summary>
					///  
					/// </summary>
					public static bool CanCreate()
					{
						// Value 4 selects Lichtszenenummer for scene 19's object 1.
						if(ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"] == 4 )
								return true;
						else
							return false;
					}
					/// <summary>
					///  
					/// </summary>
					public static Par_ActorSettings1_Lichtszenenummer Create()
					{
						Par_ActorSettings1_Lichtszenenummer para = new Par_ActorSettings1_Lichtszenenummer();
						// Object 1's Lichtszenenummer preset at 3604, with the widget
						// Var_FloatValue_1_32.
						para.Initialize(
							3604,					// Addr
							(AddrAttribute)1,		// AddrAttr
							5,						// Len
							0xFFFFFFFFFFL,			// defaultValue
							(byte)0,				// bitPos
							0xFFFFFFFFFFL,			// enabled
							(ParamType)8,			// paramType
							ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),		// label
							"Var_FloatValue_1_32",		// widgetClassName
							1,						// moID
							0,						// defLen
							true,
							new Guid("ECC337DC-9A1C-4158-A356-376D3DDD03AB"));
						return para;
					}
				} // Class Par_ActorSettings1_Lichtszenenummer


				/// <summary>
				/// Parameter of type  <see cref="MELMENEX.pp.ProductData.ParameterTreeNode"/>
				/// </summary>
				[Parameter("38DA08D0-CB7F-4E4B-89F8-D3CB397A105D", Conditional=true)]
				[Serializable]
				public partial class Par_ActorSettings1_2Byte : Parameter
				{
					/// <summary>
					/// The constructor is private, as in the sibling variants, so code outside this
					/// class cannot create an instance directly.
					/// </summary>
					private Par_ActorSettings1_2Byte() { }
				} // Class Par_ActorSettings1_2Byte
			} // Class Col_LightScene19
		} // Class Matrix_LightScene
	} // Class App_LightSceneActor
}
