/*
 * Defines one product-database application together with its communication objects and parameters,
 * each as a nested type with a private constructor and a static Create that calls Initialize with
 * fixed arguments and the same GUID as its class attribute. Types marked Conditional=true also
 * offer a static CanCreate that reads current parameter values by name from
 * ParameterValueList.List. Par_ObjectType (compared with 1, 2 and 3) and Par_NumberOfObjects
 * (compared with 1 and 2) decide most of them, and two behaviour parameters decide the settings
 * nested inside them. CompileImage writes the channel's parameter block, whose first two words
 * hold the channel number and a communication object index, and registers a function table entry
 * that points at that index.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using MELMENEX.pp;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Medientaster, Backrollerfunktion
	/// </summary>
	[Serializable, Application("25398F50-1D13-4719-B611-12D953A3D355", Conditional=false)]
	public class App_MdTitleBackTaster : MELMENEX.pp.ProductData.Application
	{
		/// <summary>
		/// These five names are exactly the ones read by the CanCreate methods in this class:
		/// Par_EnableObjectState by Obj_Rueckmeldung, and the two Verhalten names by the types
		/// nested in those parameters.
		/// </summary>
		public override string[] ParametersUsedInConditions
		{
			// A new array is built on each get, so a caller that changes the returned array does
			// not change what later calls return.
			get { return new string[]{ "Par_NumberOfObjects", "Par_ObjectType", "Par_2_1Bit_Obj_Verhalten", "Par_2_1Byte_Obj_Verhalten", "Par_EnableObjectState" }; }
		}

		/// <summary>
		/// Private, like every constructor in this class, so instances come only from Create, which
		/// runs Initialize before returning.
		/// </summary>
		private App_MdTitleBackTaster()
		{
		}

		public static App_MdTitleBackTaster Create()
		{
			App_MdTitleBackTaster retVal = new App_MdTitleBackTaster();
			// Initialize takes the display text from the resource manager under Text_CtrlTaster
			// and the same GUID that the Application attribute carries; editing one of the two
			// GUIDs alone makes them differ.
			retVal.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), 0, 0, Status.Live, AppType.ApplicatonModuleExtended5, 6064, 0, false, false, new System.Guid("25398F50-1D13-4719-B611-12D953A3D355"));
			return retVal;
		}

		/// <summary>
		/// The steps run in a fixed order: the parameter block comes first because parOffset feeds
		/// both the function table entry and the two word writes, and coIndex must be known before
		/// it is written at parOffset+2.
		/// </summary>
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{
			uint parOffset;
			// The entry is the one for the channelNumber argument; its ParameterData and
			// CommunicationObjectData are handed by ref to the context calls below.
			CreateImageData.ChannelData channelData = data.Channels[channelNumber];

			// The size passed on on the next line is the one returned here.
			uint parameterSize = CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);
			// The size is cast to ushort, so a total above 65535 would wrap. For example, a size
			// of 10 requests 14 bytes, and the two words go at parOffset+0 and parOffset+2.
			parOffset = ctxt.CreateStdParameters((ushort) (parameterSize+4), ref channelData.ParameterData, changeHint);

			// The returned index is taken before the increment below, so the stored value is
			// always one past what CreateDaldefenCommunicationObjects returned.
			uint coIndex = ctxt.CreateDaldefenCommunicationObjects(ref channelData.CommunicationObjectData, ref data, changeHint);
				coIndex++; //+1 wegen 'DaldefenTimer'

			// The function table entry is tied to the start of this channel's parameter block,
			// with 128 passed as a byte.
			uint funcTblOffset = ctxt.CreateStdFunctionTabEntry(parOffset, (byte) 128, changeHint);

			// Parameter anlegen

			ctxt.ApplyWordParameter(parOffset, (ushort) channelData.ChannelNumber, true);
			// The word above holds channelData.ChannelNumber, not the channelNumber argument used
			// to pick the entry; this second word holds the incremented coIndex.
			ctxt.ApplyWordParameter(parOffset+2, (ushort) coIndex, true);

			// The 2 is the byte offset at which coIndex was written above, so the entry is told
			// where its object index sits; moving that word means changing this value as well.
			ctxt.FunctionTable[funcTblOffset].ObjectIndexParameterOffset = 2;
		}

	#region ProdObjects

		/// <summary>
		/// Objekt (1 Bit): Schalten
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Object("72C797F9-66DB-4573-9679-C7D8CDE2A65C", Conditional=true)]
		public class Obj_Schalten1 : ProdObject
		{
			private Obj_Schalten1()
			{
			}

			/// <summary>
			/// True only for Par_ObjectType 1; values 2 and 3 create Obj_Wert1 instead, so the two
			/// never exist together.
			/// </summary>
			public static bool CanCreate()
			{
				if( ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}
				return false;
			}

			public static Obj_Schalten1 Create()
			{
				Obj_Schalten1 retVal = new Obj_Schalten1();
				// Passes 0 in the second and ninth positions, as Obj_Wert1 does; since the two are
				// exclusive, these values never meet in one configuration.
				retVal.Initialize(ResourceFactory.RManager.GetString("Text_Schalten1"), 0, 0, ObjectMemoryLocation.StandardAndInterface, true, true, true, false, 0, ObjectType.Bool1, new System.Guid("72C797F9-66DB-4573-9679-C7D8CDE2A65C"));
				return retVal;
			}
		}
		
		/// <summary>
		/// Objekt (1 Bit): Schalten
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Object("D6C0C439-9B54-4F9D-BBBE-197BE99ABFF5", Conditional=true)]
		public class Obj_Schalten2 : ProdObject
		{
			private Obj_Schalten2()
			{
			}

			public static bool CanCreate()
			{
				// Both conditions must hold: type 1 with one object gives only Obj_Schalten1, type
				// 1 with two objects gives both.
				if( ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
				return false;
			}

			public static Obj_Schalten2 Create()
			{
				Obj_Schalten2 retVal = new Obj_Schalten2();
				// Uses 1 where Obj_Schalten1 uses 0 in the same two positions, the same numbers as
				// Obj_Wert2, which is exclusive with it through Par_ObjectType.
				retVal.Initialize(ResourceFactory.RManager.GetString("Text_Schalten2"), 1, 0, ObjectMemoryLocation.StandardAndInterface, true, true, true, false, 1, ObjectType.Bool1, new System.Guid("D6C0C439-9B54-4F9D-BBBE-197BE99ABFF5"));
				return retVal;
			}
		}

		/// <summary>
		/// Objekt (4 oder 8 Bit): Wert
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Object("47683409-8C24-42EF-92E6-A3CBCEA6AA2A", Conditional=true)]
		public class Obj_Wert1 : ProdObject
		{
			private Obj_Wert1()
			{
			}

			public static bool CanCreate()
			{
				// Types 2 and 3 both give this object; they differ only in which value parameter
				// exists, Par_Wert1_0_255 or Par_Wert1_0_100.
				if( ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}
				return false;
			}
			
			public static Obj_Wert1 Create()
			{
				Obj_Wert1 retVal = new Obj_Wert1();
				// Always Count8, whether Par_ObjectType is 2 or 3.
				retVal.Initialize(ResourceFactory.RManager.GetString("Text_Wert1"), 0, 0, ObjectMemoryLocation.StandardAndInterface, true, true, true, false, 0, ObjectType.Count8, new System.Guid("47683409-8C24-42EF-92E6-A3CBCEA6AA2A"));
				return retVal;
			}
			
		}

		/// <summary>
		/// Objekt (4 oder 8 Bit): Wert
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Object("C0697E33-4FD9-4E46-A82D-58617ECC81A6", Conditional=true)]
		public class Obj_Wert2 : ProdObject
		{
			private Obj_Wert2()
			{
			}

			public static bool CanCreate()
			{
				// The nested ifs equal (type 2 or 3) and two objects; for example, type 3 with one
				// object returns false.
				if( ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
				{
					if(ParameterValueList.List["Par_NumberOfObjects"] == 2) return true;
				}
				return false;
			}
			
			public static Obj_Wert2 Create()
			{
				Obj_Wert2 retVal = new Obj_Wert2();
				retVal.Initialize(ResourceFactory.RManager.GetString("Text_Wert2"), 1, 0, ObjectMemoryLocation.StandardAndInterface, true, true, true, false, 1, ObjectType.Count8, new System.Guid("C0697E33-4FD9-4E46-A82D-58617ECC81A6"));
				return retVal;
			}
			
		}

		/// <summary>
		/// Objekt (1, 4 oder 8 Bit): Rückmeldung
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Object("6D81E631-B10B-4905-B55A-F497682CD13E", Conditional=true)]
		public class Obj_Rueckmeldung : ProdObject
		{
			private Obj_Rueckmeldung()
			{
			}

			/// <summary>
			/// Depends only on Par_EnableObjectState, not on the object type, so it can exist
			/// beside either kind of object.
			/// </summary>
			public static bool CanCreate()
			{
				// 16 is also the number passed as the fourth argument of
				// Par_EnableObjectState.Create.
				if( ParameterValueList.List["Par_EnableObjectState"] == 16)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Computed from Par_ObjectType on each read instead of using the Bool1 given to
			/// Initialize: 1 yields Bool1, while 2, 3 or any other value yields Count8, the same
			/// split as Obj_Schalten and Obj_Wert.
			/// </summary>
			public override ObjectType Type
			{
				get
				{
					if( ParameterValueList.List["Par_ObjectType"] == 1)
					{
						return ObjectType.Bool1;
					}
					else
					{
						return ObjectType.Count8;
					}
				}
			}
			
			public static Obj_Rueckmeldung Create()
			{
				Obj_Rueckmeldung retVal = new Obj_Rueckmeldung();
				// The second flag after ObjectMemoryLocation is false here, while every other
				// object in this class passes true; 2 follows the 0 and 1 used by the first and
				// second objects.
				retVal.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 2, 0, ObjectMemoryLocation.StandardAndInterface, true, false, true, false, 2, ObjectType.Bool1, new System.Guid("6D81E631-B10B-4905-B55A-F497682CD13E"));
				return retVal;
			}
		}
	#endregion

	#region ProdParameters

		/// <summary>
		/// Ein/Ausschalten: Zustandsanzeige (1 Bit) oder Rückmeldung (1 oder 4 Byte)
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("0714AE0F-882A-4807-9E0E-6AE7123AFEDD", Conditional=false)]
		public class Par_EnableObjectState : Parameter
		{
			private Par_EnableObjectState()
			{
			}

			public static Par_EnableObjectState Create()
			{
				Par_EnableObjectState retVal = new Par_EnableObjectState();
				// Shown with Text_ZustandsanzeigeRueckmeldung and the Var_YesNo choices;
				// Obj_Rueckmeldung is created only when this value is 16.
				retVal.Initialize(7, AddrAttribute.Update, 1, 16, 4, 0, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 22, 0, true, new System.Guid("0714AE0F-882A-4807-9E0E-6AE7123AFEDD"));
				return retVal;
			}
		}
		
		/// <summary>
		/// Anzahl Objekte: 1, 2
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("0DB23299-04D0-46C8-9AA2-114841075699", Conditional=false)]
		public class Par_NumberOfObjects : Parameter
		{
			private Par_NumberOfObjects()
			{
			}

			public static Par_NumberOfObjects Create()
			{
				Par_NumberOfObjects retVal = new Par_NumberOfObjects();
				// Unconditional, so it always exists; the CanCreate checks compare its value with
				// 1 and 2 to split single-object from two-object types.
				retVal.Initialize(0, AddrAttribute.Display, 1, 255, 0, 1, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2", 2, 0, true, new System.Guid("0DB23299-04D0-46C8-9AA2-114841075699"));
				return retVal;
			}
		}

		/// <summary>
		/// Objekte-Typ: 1Bit, 8 Bit und in %
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("54D7480B-70CC-49FF-BD17-8EC1D9DAF0EA", Conditional=false)]
		public class Par_ObjectType : Parameter
		{
			private Par_ObjectType()
			{
			}

			public static Par_ObjectType Create()
			{
				Par_ObjectType retVal = new Par_ObjectType();
				// Unconditional; choices come from Var_MediaTasterObjectType, and the checks in
				// this class compare the value with 1, 2 and 3.
				retVal.Initialize(0, AddrAttribute.Display, 1, 255, 0, 1, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_ObjectType"), "Var_MediaTasterObjectType", 4, 0, true, new System.Guid("54D7480B-70CC-49FF-BD17-8EC1D9DAF0EA"));
				return retVal;
			}
		}

		/// <summary>
		/// Objekt (1 Bit)
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("1A14ED0B-AF47-491E-A17B-E4185EE334B9", Conditional=true)]
		public class Par_ObjectType_1Bit : Parameter
		{
			private Par_ObjectType_1Bit()
			{
			}

			public static bool CanCreate()
			{
				// Par_ObjectType_1Byte covers 2 and 3, so for each of the three values exactly one
				// of the two exists.
				if( ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}
				return false;
			}

			public static Par_ObjectType_1Bit Create()
			{
				Par_ObjectType_1Bit retVal = new Par_ObjectType_1Bit();
				// Passes no text and no variable and false, and 0 in the sixth position where
				// Par_ObjectType_1Byte passes 1; every other argument is the same.
				retVal.Initialize(7, AddrAttribute.Update, 1, 3, 0, 0, ParamType.DaldefenAddr, null, null,0, 0, false, new System.Guid("1A14ED0B-AF47-491E-A17B-E4185EE334B9"));
				return retVal;
			}
		}
		
		/// <summary>
		/// Objekt (1 Byte)
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("CBA1A824-F6A7-47D9-9328-AE851926946A", Conditional=true)]
		public class Par_ObjectType_1Byte : Parameter
		{
			private Par_ObjectType_1Byte()
			{
			}

			public static bool CanCreate()
			{
				if( ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}
				return false;
			}

			public static Par_ObjectType_1Byte Create()
			{
				Par_ObjectType_1Byte retVal = new Par_ObjectType_1Byte();
				retVal.Initialize(7, AddrAttribute.Update, 1, 3, 0, 1, ParamType.DaldefenAddr, null, null,0, 0, false, new System.Guid("CBA1A824-F6A7-47D9-9328-AE851926946A"));
				return retVal;
			}
		}

		/// <summary>
		/// Einstellungen: Touch angewählt
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("A47E6B19-DE0A-4DCD-B192-4EACE0ED734E", Conditional=false)]
		public class Par_EnableTouch : Parameter
		{
			private Par_EnableTouch()
			{
			}

			public static Par_EnableTouch Create()
			{
				Par_EnableTouch retVal = new Par_EnableTouch();
				// Always created and has no text; from the second argument on, the numbers match
				// Par_1Byte_Type_255, only the first differs (5 against 6).
				retVal.Initialize(5, AddrAttribute.Update, 1, 4, 2, 4, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("A47E6B19-DE0A-4DCD-B192-4EACE0ED734E"));
				return retVal;
			}
		}

		/// <summary>
		/// Einstellungen: Buttontyp
		/// </summary>
        [Serializable, MELMENEX.pp.ProductData.Parameter("D6FFFCDB-DA55-464C-AE64-24F72DB5DA0F", Conditional=false)]
        
        public class Par_KindOfButton : Parameter
		{
			private Par_KindOfButton()
			{
			}

			public static Par_KindOfButton Create()
			{
				Par_KindOfButton retVal = new Par_KindOfButton();
				// Always created without text; Par_ButtonType carries the same summary but
				// different arguments and a Var_ButtonType name.
				retVal.Initialize(5, AddrAttribute.Update, 1, 1, 0, 1, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("D6FFFCDB-DA55-464C-AE64-24F72DB5DA0F"));
				return retVal;
			}
		}

		/// <summary>
		/// Allgemein: Wert
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("447E5F6B-2F99-442B-9E91-1A531228161C", Conditional=true)]
		public class Par_Wert_1Bit : Parameter
		{
			private Par_Wert_1Bit()
			{
			}

			public static bool CanCreate()
			{
				// Only for the 1-bit type; the byte types get Par_Wert1_0_255 or Par_Wert1_0_100
				// instead.
				if( ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert_1Bit Create()
			{
				Par_Wert_1Bit retVal = new Par_Wert_1Bit();
				// Shares the first argument 214 with Par_Wert2_0_255 and Par_Wert2_0_100, which
				// need type 2 or 3 and so never coexist with it; it passes 16777216 where they
				// pass 0xFF000000, and has no text.
				retVal.Initialize(214, AddrAttribute.Update, 4, 0xFFFFFFFF, 0, 16777216, ParamType.DaldefenAddr, null, null,0, 0, false, new System.Guid("447E5F6B-2F99-442B-9E91-1A531228161C"));
				return retVal;
			}
		}

		/// <summary>
		/// Allgemein: Wert
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("FF7CD468-5ADD-4D32-A2DB-CA5B35F9059A", Conditional=true)]
		public class Par_Wert1_0_255 : Parameter
		{
			private Par_Wert1_0_255()
			{
			}

			public static bool CanCreate()
			{
				// Type 2 only; type 3 gets Par_Wert1_0_100 at the same first argument 210.
				if( ParameterValueList.List["Par_ObjectType"] == 2)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert1_0_255 Create()
			{
				Par_Wert1_0_255 retVal = new Par_Wert1_0_255();
				// Apart from the variable name, Var_Taster_Float_0_255 against
				// Var_Taster_Float_Percent, the arguments equal those of Par_Wert1_0_100.
				retVal.Initialize(210, AddrAttribute.Update, 4, 0xFFFFFFFF, 0, 0, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 6, 0, true, new System.Guid("FF7CD468-5ADD-4D32-A2DB-CA5B35F9059A"));
				return retVal;

			}
		}

		/// <summary>
		/// Allgemein: Wert
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("C45E48FE-01EC-4080-8A43-8CF8D752803D", Conditional=true)]
		public class Par_Wert2_0_255 : Parameter
		{
			private Par_Wert2_0_255()
			{
			}

			public static bool CanCreate()
			{
				// Needs type 2 and two objects, the case of Obj_Wert2 limited to type 2.
				if( ParameterValueList.List["Par_ObjectType"] == 2 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert2_0_255 Create()
			{
				Par_Wert2_0_255 retVal = new Par_Wert2_0_255();
				// The second-value parameters pass 214, Text_Wert2 and 8 where the first-value
				// parameters pass 210, Text_Wert1 and 6.
				retVal.Initialize(214, AddrAttribute.Update, 4, 0xFFFFFFFF, 0, 0xFF000000, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 8, 0, true, new System.Guid("C45E48FE-01EC-4080-8A43-8CF8D752803D"));
				return retVal;

			}
		}
		
		/// <summary>
		/// Allgemein: Wert
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("20197BEB-CF96-40F4-917D-62966711896A", Conditional=true)]
		public class Par_Wert1_0_100 : Parameter
		{
			private Par_Wert1_0_100()
			{
			}

			public static bool CanCreate()
			{
				// Type 3 only; its twin for type 2 is Par_Wert1_0_255.
				if( ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert1_0_100 Create()
			{
				Par_Wert1_0_100 retVal = new Par_Wert1_0_100();
				retVal.Initialize(210, AddrAttribute.Update, 4, 0xFFFFFFFF, 0, 0, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 6, 0, true, new System.Guid("20197BEB-CF96-40F4-917D-62966711896A"));
				return retVal;

			}
		}

		/// <summary>
		/// Allgemein: Wert
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("36F44AE3-22F2-40E6-8D36-8AE4BEEAD931", Conditional=true)]
		public class Par_Wert2_0_100 : Parameter
		{
			private Par_Wert2_0_100()
			{
			}

			public static bool CanCreate()
			{
				// Type 3 with one object gets only Par_Wert1_0_100; this one is added for two
				// objects.
				if( ParameterValueList.List["Par_ObjectType"] == 3 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert2_0_100 Create()
			{
				Par_Wert2_0_100 retVal = new Par_Wert2_0_100();
				// Same arguments as Par_Wert2_0_255 except the Var_Taster_Float_Percent variable.
				retVal.Initialize(214, AddrAttribute.Update, 4, 0xFFFFFFFF, 0, 0xFF000000, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 8, 0, true, new System.Guid("36F44AE3-22F2-40E6-8D36-8AE4BEEAD931"));
				return retVal;

			}
		}

		/// <summary>
		/// Objektverhalten: bei 1-Bit, ein Objekt
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("6A92A08F-A3A5-4DD2-B3EF-E0A41E0B459E", Conditional=true)]
		public class Par_1_1Bit_Obj_Verhalten : Parameter
		{
			private Par_1_1Bit_Obj_Verhalten()
			{
			}

			public static bool CanCreate()
			{
				// One 1-bit object; exclusive with Par_2_1Bit_Obj_Verhalten, which needs two
				// objects.
				if ( ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 1 )
				{
					return true;
				}
				return false;
			}

			public static Par_1_1Bit_Obj_Verhalten Create()
			{
				Par_1_1Bit_Obj_Verhalten retVal = new Par_1_1Bit_Obj_Verhalten();
				// 68+4 is 72; the two-object variant passes the same number but lists its choices
				// in Var_2_1Bit_Verhalten.
				retVal.Initialize(5, AddrAttribute.Update, 1, 0xF8, 0, 68+4, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 10, 0, true, new System.Guid("6A92A08F-A3A5-4DD2-B3EF-E0A41E0B459E"));
				return retVal;
			}
		}

		/// <summary>
		/// Objektverhalten: bei 1-Bit, zwei Objekte
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("3A32A7D9-4BC1-4E13-ADE3-B20E16F6D140", Conditional=true)]
		public class Par_2_1Bit_Obj_Verhalten : Parameter
		{
			private Par_2_1Bit_Obj_Verhalten()
			{
			}

			public static bool CanCreate()
			{
				if ( ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2 )
				{
					return true;
				}
				return false;
			}

			public static Par_2_1Bit_Obj_Verhalten Create()
			{
				Par_2_1Bit_Obj_Verhalten retVal = new Par_2_1Bit_Obj_Verhalten();
				// The value picks the nested setting that exists: 120, 56, 72 and 8 each enable
				// exactly one, and any other value enables none; the 72 passed here is one of
				// them.
				retVal.Initialize(5, AddrAttribute.Update, 1, 0xF8, 0, 68+4, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 10, 0, true, new System.Guid("3A32A7D9-4BC1-4E13-ADE3-B20E16F6D140"));
				return retVal;
			}

			/// <summary>
			/// Einstellung für AuxObj, beide Flanken: Ein
			/// </summary>
			[Serializable, MELMENEX.pp.ProductData.Parameter("F95C9201-7FA1-4D1C-93A2-A9EADCA82FD9", Conditional=true)]
			public class Par_1Bit_Obj2_BeidenFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeEin()
				{
				}

				public static bool CanCreate()
				{
					// Created only when the parent value is 120.
					if ( ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 120)
					{
						return true;
					}
					return false;
				}

				public static Par_1Bit_Obj2_BeidenFlankeEin Create()
				{
					Par_1Bit_Obj2_BeidenFlankeEin retVal = new Par_1Bit_Obj2_BeidenFlankeEin();
					// All four nested settings pass 6 first and differ in the sixth argument: 120
					// here, then 24 (16+8), 16 and 48 (32+16) in the others.
					retVal.Initialize(6, AddrAttribute.Update, 1, 0xF8, 0, 120, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("F95C9201-7FA1-4D1C-93A2-A9EADCA82FD9"));
					return retVal;
				}
			}

			/// <summary>
			/// Einstellung für AuxObj, beide Flanken: Aus
			/// </summary>
			[Serializable, MELMENEX.pp.ProductData.Parameter("7D208593-D0D1-4F7E-B6B3-4B9B6A563CD9", Conditional=true)]
			public class Par_1Bit_Obj2_BeidenFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeAus()
				{
				}

				public static bool CanCreate()
				{
					// Created only when the parent value is 56.
					if ( ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 56)
					{
						return true;
					}
					return false;
				}

				public static Par_1Bit_Obj2_BeidenFlankeAus Create()
				{
					Par_1Bit_Obj2_BeidenFlankeAus retVal = new Par_1Bit_Obj2_BeidenFlankeAus();
					retVal.Initialize(6, AddrAttribute.Update, 1, 0xF8, 0, 16+8, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("7D208593-D0D1-4F7E-B6B3-4B9B6A563CD9"));
					return retVal;
				}
			}

			/// <summary>
			/// Einstellung für AuxObj, fallende Flanke: Aus
			/// </summary>
			[Serializable, MELMENEX.pp.ProductData.Parameter("F3017A47-B901-42B1-BF19-54D83D46BF1A", Conditional=true)]
			public class Par_1Bit_Obj2_FallendeFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeAus()
				{
				}

				public static bool CanCreate()
				{
					// Parent value 72, the same number passed in Par_2_1Bit_Obj_Verhalten.Create.
					if ( ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 72)
					{
						return true;
					}
					return false;
				}

				public static Par_1Bit_Obj2_FallendeFlankeAus Create()
				{
					Par_1Bit_Obj2_FallendeFlankeAus retVal = new Par_1Bit_Obj2_FallendeFlankeAus();
					retVal.Initialize(6, AddrAttribute.Update, 1, 0xF8, 0, 16, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("F3017A47-B901-42B1-BF19-54D83D46BF1A"));
					return retVal;
				}
			}

			/// <summary>
			/// Einstellung für AuxObj, fallende Flanke: Ein
			/// </summary>
			[Serializable, MELMENEX.pp.ProductData.Parameter("C0A35483-62D9-4E0E-9598-4C3242E0A8CC", Conditional=true)]
			public class Par_1Bit_Obj2_FallendeFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeEin()
				{
				}

				public static bool CanCreate()
				{
					// Created only when the parent value is 8.
					if ( ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 8)
					{
						return true;
					}
					return false;
				}

				public static Par_1Bit_Obj2_FallendeFlankeEin Create()
				{
					Par_1Bit_Obj2_FallendeFlankeEin retVal = new Par_1Bit_Obj2_FallendeFlankeEin();
					// 32+16 is 48, the same number Par_1Byte_Obj2_FallendeVerhalten passes.
					retVal.Initialize(6, AddrAttribute.Update, 1, 0xF8, 0, 32+16, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("C0A35483-62D9-4E0E-9598-4C3242E0A8CC"));
					return retVal;
				}
			}
		}

		/// <summary>
		/// Objektverhalten: bei einem 1-Byte
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("89D84AB6-9FAC-479C-999A-C028DE90DB49", Conditional=true)]
		public class Par_1Byte_Obj_Verhalten : Parameter
		{
			private Par_1Byte_Obj_Verhalten()
			{
			}

			public static bool CanCreate()
			{
				// The parentheses matter: without them && binds first, and type 2 would pass with
				// any object count.
				if ( (ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) && ParameterValueList.List["Par_NumberOfObjects"] == 1 )
				{
					return true;
				}
				return false;
			}

			public static Par_1Byte_Obj_Verhalten Create()
			{
				Par_1Byte_Obj_Verhalten retVal = new Par_1Byte_Obj_Verhalten();
				// 0+8 is 8; the two-object variant passes the same number with
				// Var_2_1Byte_Obj_Verhalten.
				retVal.Initialize(5, AddrAttribute.Update, 1, 0xF8, 0, 0+8, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 10, 0, true, new System.Guid("89D84AB6-9FAC-479C-999A-C028DE90DB49"));
				return retVal;
			}
		}

		/// <summary>
		/// Objektverhalten: bei zwei 1-Byte
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("E4C7A114-1F39-4846-9442-01F62E60083B", Conditional=true)]
		public class Par_2_1Byte_Obj_Verhalten : Parameter
		{
			private Par_2_1Byte_Obj_Verhalten()
			{
			}

			public static bool CanCreate()
			{
				// Same grouping as Par_1Byte_Obj_Verhalten, but for two objects, so the two never
				// coexist.
				if ( (ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) && ParameterValueList.List["Par_NumberOfObjects"] == 2 )
				{
					return true;
				}
				return false;
			}

			public static Par_2_1Byte_Obj_Verhalten Create()
			{
				Par_2_1Byte_Obj_Verhalten retVal = new Par_2_1Byte_Obj_Verhalten();
				// The value picks a nested setting: 8 enables Par_1Byte_Obj2_FallendeVerhalten, 16
				// enables Par_1Byte_Obj2_SteigendeVerhalten, any other value neither; the 8 passed
				// here is the first.
				retVal.Initialize(5, AddrAttribute.Update, 1, 0xF8, 0, 0+8, ParamType.DaldefenAddr, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 10, 0, true, new System.Guid("E4C7A114-1F39-4846-9442-01F62E60083B"));
				return retVal;
			}

			/// <summary>
			/// Einstellung für AuxObj, fallende Flanke
			/// </summary>
			[Serializable, MELMENEX.pp.ProductData.Parameter("DC7D2B07-78FF-4872-8A65-581D77AA10D8", Conditional=true)]
			public class Par_1Byte_Obj2_FallendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_FallendeVerhalten()
				{
				}

				public static bool CanCreate()
				{
					if ( ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 8)
					{
						return true;
					}
					return false;
				}

				public static Par_1Byte_Obj2_FallendeVerhalten Create()
				{
					Par_1Byte_Obj2_FallendeVerhalten retVal = new Par_1Byte_Obj2_FallendeVerhalten();
					// 0+16+32 is 48.
					retVal.Initialize(6, AddrAttribute.Update, 1, 0xF8, 0, 0+16+32, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("DC7D2B07-78FF-4872-8A65-581D77AA10D8"));
					return retVal;
				}
			}

			/// <summary>
			/// Einstellung für AuxObj, steigende Flanke
			/// </summary>
			[Serializable, MELMENEX.pp.ProductData.Parameter("92316718-4B6A-4D31-B67D-F7BCC2EBC0E9", Conditional=true)]
			public class Par_1Byte_Obj2_SteigendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_SteigendeVerhalten()
				{
				}

				public static bool CanCreate()
				{

					// Created only when the parent value is 16.
					if ( ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 16)
					{
						return true;
					}
					return false;
				}

				public static Par_1Byte_Obj2_SteigendeVerhalten Create()
				{
					Par_1Byte_Obj2_SteigendeVerhalten retVal = new Par_1Byte_Obj2_SteigendeVerhalten();
					// 64+8 is 72.
					retVal.Initialize(6, AddrAttribute.Update, 1, 0xF8, 0, 64+8, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("92316718-4B6A-4D31-B67D-F7BCC2EBC0E9"));
					return retVal;
				}
			}
		}

		/// <summary>
		/// Einstellungen: Buttontyp
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.ParameterAttribute("0E5F412D-C64D-47AE-9C93-57DF27154595", Conditional=false)]
		public class Par_ButtonType : Parameter
		{
			private Par_ButtonType()
			{}
			public static Par_ButtonType Create()
			{
				Par_ButtonType retVal = new Par_ButtonType();
				// Carries the Var_ButtonType variable but no resource text, and is created
				// unconditionally.
				retVal.Initialize(4, AddrAttribute.Update, 1, 7, 0, 4, ParamType.DaldefenAddr, null, "Var_ButtonType", 0, 0, false, new System.Guid("0E5F412D-C64D-47AE-9C93-57DF27154595"));
				return retVal;
			}
		} 
		
		/// <summary>
		/// Komponente für ParameterBitmap
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.ParameterAttribute("BBF68B97-2B3D-4B64-8DA7-FD936A3FBB1F", Conditional=false)]
		public class Par_ButtonBitmap : Parameter
		{
			private Par_ButtonBitmap()
			{}
			/// <summary>
			/// The qualified return type names this same nested class.
			/// </summary>
			public static App_MdTitleBackTaster.Par_ButtonBitmap Create()
			{
				App_MdTitleBackTaster.Par_ButtonBitmap retVal = new App_MdTitleBackTaster.Par_ButtonBitmap();
				// The only parameter in this class with ParamType.DaldefenBitmap; its choices come
				// from Var_SymbolMedia.
				retVal.Initialize(126, AddrAttribute.Update, 1, 0xFF, 0, 57, ParamType.DaldefenBitmap, null, "Var_SymbolMedia", 0, 0, false, new System.Guid("BBF68B97-2B3D-4B64-8DA7-FD936A3FBB1F"));
				return retVal;
			}
		}  
		

		/// <summary>
		/// Allgemein: Nur Prozent Objekt
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("0C951189-6BFD-4720-B317-0D57786FAA77", Conditional=true)]
		public class Par_1Byte_Type_Procent : Parameter
		{
			private Par_1Byte_Type_Procent()
			{
			}

			public static bool CanCreate()
			{
				// Type 3 only; Par_1Byte_Type_255 covers type 2, so for those two values exactly
				// one of the pair exists.
				if (ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}
				return false;
			}

			public static Par_1Byte_Type_Procent Create()
			{
				Par_1Byte_Type_Procent retVal = new Par_1Byte_Type_Procent();
				// Matches Par_1Byte_Type_255 in every argument except the sixth, 0 here against 4
				// there.
				retVal.Initialize(6, AddrAttribute.Update, 1, 4, 2, 0, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("0C951189-6BFD-4720-B317-0D57786FAA77"));
				return retVal;
			}
		}

		/// <summary>
		/// Allgemein: Nur Wert Objekt
		/// </summary>
		[Serializable, MELMENEX.pp.ProductData.Parameter("0A7ACA84-CC7B-48A1-A835-74B3D0569B99", Conditional=true)]
		public class Par_1Byte_Type_255 : Parameter
		{
			private Par_1Byte_Type_255()
			{
			}

			public static bool CanCreate()
			{
				if (ParameterValueList.List["Par_ObjectType"] == 2)
				{
					return true;
				}
				return false;
			}

			public static Par_1Byte_Type_255 Create()
			{
				Par_1Byte_Type_255 retVal = new Par_1Byte_Type_255();
				// The 4 here and the 0 in Par_1Byte_Type_Procent are the only difference, and
				// Par_ObjectType 2 or 3 chooses between them.
				retVal.Initialize(6, AddrAttribute.Update, 1, 4, 2, 4, ParamType.DaldefenAddr, null, null, 0, 0, false, new System.Guid("0A7ACA84-CC7B-48A1-A835-74B3D0569B99"));
				return retVal;
			}
		}
	#endregion
	}
}
