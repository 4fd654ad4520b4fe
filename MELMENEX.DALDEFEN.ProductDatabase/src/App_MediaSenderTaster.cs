using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Diagnostics;
using System.Resources;
using MELMENEX.pp.ProductData;
using PDBEnums = MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Anwendung: Medientaster
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Application("25F3BFBC-DA51-4299-9520-5351E7072166", Conditional = false)] 
	public class App_MediaSenderTaster : MELMENEX.pp.ProductData.Application
	{
	/// <summary>public override string[] ParametersUsedInConditions </summary>
	public override string[] ParametersUsedInConditions
	{
		// Every parameter name read by a CanCreate in this application appears in this list:
		// object count, object type, the two two-object behaviour selectors, status enable and
		// button labelling. A new CanCreate condition on another parameter needs its name added
		// here as well.
		get
		{
			// A new array is built on each call, so callers can change the result without touching
			// the list.
			return new string[]
			{
				"Par_NumberOfObjects",
				"Par_ObjectType",
				"Par_2_1Bit_Obj_Verhalten",
				"Par_2_1Byte_Obj_Verhalten",
				"Par_EnableObjectState",
				"Par_SchaltflaechenBeschriftung",
			};
		}
	} // public override string[] ParametersUsedInConditions


	#region constructor

	/// <summary>Private constructor that only allows the creation of this object by the static create method.
	/// </summary>
	private App_MediaSenderTaster()
	{
	} // private App_MediaSenderTaster()

	/// <summary>Static Create method, so we can handle errors during creation more professionally.
	/// </summary>
	/// <returns>The new object</returns>
	public static App_MediaSenderTaster Create()
	{
		// Objects are built through Create and the private constructor, so Initialize always runs
		// before the instance is returned.
		App_MediaSenderTaster app = new App_MediaSenderTaster();


		// The Guid passed here matches the one in the Application attribute on the class. Both
		// must change together.
		app.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), 
			0, 
			0, 
			MELMENEX.pp.PDBEnums.Status.Released, 
			MELMENEX.pp.PDBEnums.AppType.CYTEZA, 
			6064, 
			0, 
			false, 
			false, 
			new Guid("25F3BFBC-DA51-4299-9520-5351E7072166"));

		return app;
	} // public static App_MediaSenderTaster Create()
	#endregion // constructor

	#region Kompilation

	/// <summary> public override void CompileImage( CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint )</summary>
	public override void CompileImage( CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint )
	{
		// Channel data is looked up by channelNumber. The image is written through cd and data, so
		// this method depends on Channels already holding an entry for that number.
		CreateImageData.ChannelData cd = data.Channels[channelNumber];
		CreateImageContext.GetTotalParameterSize(ref cd.ParameterData);
		// The standard parameter block is created only after the total parameter size has been set
		// on the channel's parameter data. The returned address is the base for both word writes
		// below and for the function table entry.
		uint addrStdParameter = ctxt.CreateStdParameters(0xDA, ref cd.ParameterData, changeHint);

		// Communication objects are created before the function table entry and before the word
		// writes, so comObjectIndexBase is known when the second word is written.
		uint comObjectIndexBase = ctxt.CreateDaldefenCommunicationObjects(ref cd.CommunicationObjectData, ref data, changeHint);
		// The index returned for the created communication objects is raised by one before it is
		// written into the image. With a returned value of 4, the image holds 5.
		comObjectIndexBase++;

		// The function table entry is tied to addrStdParameter, so it must be created after the
		// standard parameters exist. Its index is used below to set the object index offset.
		uint addrFunctionTabEntry = ctxt.CreateStdFunctionTabEntry(addrStdParameter, (byte)0x80, changeHint); 

		// Both words are written with the same trailing flag. The channel number is narrowed to
		// ushort, so values above 65535 would be truncated.
		ctxt.ApplyWordParameter(addrStdParameter, (ushort)cd.ChannelNumber, true);
		// The comObjectIndexBase word goes two bytes after the channel number word.
		// ObjectIndexParameterOffset below is set to 2 to point at this same slot, so the offset
		// and this write must change together.
		ctxt.ApplyWordParameter(addrStdParameter + 2, (ushort)comObjectIndexBase, true);

		// This must equal the offset used for the comObjectIndexBase write above. If they differ,
		// the function table entry points at the channel number instead of the object index.
		ctxt.FunctionTable[addrFunctionTabEntry].ObjectIndexParameterOffset = 2; 
	} // public override void CompileImage( CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint )
	#endregion // Kompilation
	#region Objects

	/// <summary>
	/// Schalten 1 Bit
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Object("B7CCB3AD-6191-44AE-9B58-098DA605187A", Conditional = true)] 
	public class Obj_Schalten1 : MELMENEX.pp.ProductData.ProdObject
	{
		#region constructor

		/// <summary>Private constructor that only allows the creation of this object by the static create method.
		/// </summary>
		private Obj_Schalten1()
		{
		} // private Obj_Schalten1()

		/// <summary>
		/// Obj_Schalten1 and Obj_Wert1 depend on the object type alone, so the first object exists
		/// whether one or two objects are chosen.
		/// </summary>
		public static bool CanCreate()
		{
			// Legal-Path: "Obj_Schalten1/ValAfterProdObjConditions"
			//             "Par_ObjectType", Subset: Equal, Value: 1
			if (ParameterValueList.List["Par_ObjectType"] == 1) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()

		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Obj_Schalten1 Create()
		{
			Obj_Schalten1 obj = new Obj_Schalten1();

			obj.Initialize(
				ResourceFactory.RManager.GetString("Text_Schalten1"), 
				0, 
				0, 
				PDBEnums.ObjectMemoryLocation.Image, 
				true, 
				true, 
				true, 
				false, 
				0, 
				MELMENEX.pp.PDBEnums.ObjectType.Bit_1, 
				new Guid("B7CCB3AD-6191-44AE-9B58-098DA605187A"));
			
			return obj;
		} // public static Obj_Schalten1 Create()
		#endregion
	} // public class Obj_Schalten1 : MELMENEX.pp.ProductData.ProdObject

	/// <summary>
	/// Schalten 1 Bit
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Object("39464B5A-9960-4300-95C4-16DEBE600632", Conditional = true)] 
	public class Obj_Schalten2 : MELMENEX.pp.ProductData.ProdObject
	{
		#region constructor

		/// <summary>Private constructor that only allows the creation of this object by the static create method.
		/// </summary>
		private Obj_Schalten2()
		{
		} // private Obj_Schalten2()

		public static bool CanCreate()
		{
			// Legal-Path: "Obj_Schalten2/ValAfterProdObjConditions"
			//             "Par_ObjectType", Subset: Equal, Value: 1
			//			   "Par_NumberOfObjects", Subset: Equal, Value: 2
			if ( (ParameterValueList.List["Par_ObjectType"] == 1) &&
				(ParameterValueList.List["Par_NumberOfObjects"] == 2) )
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()

		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Obj_Schalten2 Create()
		{
			Obj_Schalten2 obj = new Obj_Schalten2();

			// The second switching object passes 1 in the two positions where Obj_Schalten1 passes
			// 0. Obj_Wert2 uses the same pattern.
			obj.Initialize(
				ResourceFactory.RManager.GetString("Text_Schalten2"), 
				1, 
				0, 
				PDBEnums.ObjectMemoryLocation.Image, 
				true, 
				true, 
				true, 
				false, 
				1, 
				MELMENEX.pp.PDBEnums.ObjectType.Bit_1, 
				new Guid("39464B5A-9960-4300-95C4-16DEBE600632"));
			
			return obj;
		} // public static Obj_Schalten2 Create()
		#endregion
	} // public class Obj_Schalten2 : MELMENEX.pp.ProductData.ProdObject
	/// <summary>
	/// Wert1 1 Byte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Object("0511F6E9-0237-4CEB-8F1C-9C98226AD0B6", Conditional = true)] 
	public class Obj_Wert1 : MELMENEX.pp.ProductData.ProdObject
	{
		#region constructor

		/// <summary>Private constructor that only allows the creation of this object by the static create method.
		/// </summary>
		private Obj_Wert1()
		{
		} // private Obj_Wert1()

		/// <summary>
		/// Types 2 and 3 both lead to the 1-byte value object. The parameters below tell the two
		/// apart.
		/// </summary>
		public static bool CanCreate()
		{
			// Legal-Path: "Obj_Wert1_1Byte/ValAfterProdObjConditions"
			//             "Par_ObjectType", Subset: Equal, Value: 2 oder 3
			
			if ( (ParameterValueList.List["Par_ObjectType"] == 2) ||
				(ParameterValueList.List["Par_ObjectType"] == 3) )
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()

		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Obj_Wert1 Create()
		{
			Obj_Wert1 obj = new Obj_Wert1();

			// Obj_Wert1 passes the same leading values as Obj_Schalten1, differing only in text,
			// ObjectType and Guid. Since the two depend on different object types, they never
			// exist together.
			obj.Initialize(
				ResourceFactory.RManager.GetString("Text_Wert1"), 
				0, 
				0, 
				PDBEnums.ObjectMemoryLocation.Image, 
				true, 
				true, 
				true, 
				false, 
				0, 
				MELMENEX.pp.PDBEnums.ObjectType.Byte_1, 
				new Guid("0511F6E9-0237-4CEB-8F1C-9C98226AD0B6"));
			
			return obj;
		} // public static Obj_Wert1 Create()
		#endregion
	} // public class Obj_Wert1 : MELMENEX.pp.ProductData.ProdObject

	/// <summary>
	/// Wert2 1 Byte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Object("19322102-39AE-44F1-900F-9728648222ED", Conditional = true)] 
	public class Obj_Wert2 : MELMENEX.pp.ProductData.ProdObject
	{
		#region constructor

		/// <summary>Private constructor that only allows the creation of this object by the static create method.
		/// </summary>
		private Obj_Wert2()
		{
		} // private Obj_Wert2()

		public static bool CanCreate()
		{
			// Legal-Path: "Obj_Wert2_1Byte/ValAfterProdObjConditions"
			//             "Par_ObjectType", Subset: Equal, Value: 2 oder 3
			//			   "Par_NumberOfObjects", Subset: Equal, Value: 2
			if ( (ParameterValueList.List["Par_ObjectType"] == 2 ||
				 ParameterValueList.List["Par_ObjectType"] == 3) &&
				(ParameterValueList.List["Par_NumberOfObjects"] == 2) )
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()

		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Obj_Wert2 Create()
		{
			Obj_Wert2 obj = new Obj_Wert2();

			obj.Initialize(
				ResourceFactory.RManager.GetString("Text_Wert2"), 
				1, 
				0, 
				PDBEnums.ObjectMemoryLocation.Image, 
				true, 
				true, 
				true, 
				false, 
				1, 
				MELMENEX.pp.PDBEnums.ObjectType.Byte_1, 
				new Guid("19322102-39AE-44F1-900F-9728648222ED"));
			
			return obj;
		} // public static Obj_Wert2 Create()
		#endregion
	} // public class Obj_Wert2 : MELMENEX.pp.ProductData.ProdObject

	/// <summary>
	/// Rueckmeldung
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Object("10A5D258-9CA3-4E33-B67F-2EC2B4D5E003", Conditional = true)] 
	public class Obj_Rueckmeldung : MELMENEX.pp.ProductData.ProdObject
	{
		#region constructor

		/// <summary>Private constructor that only allows the creation of this object by the static create method.
		/// </summary>
		private Obj_Rueckmeldung()
		{
		} // private Obj_Rueckmeldung()

		/// <summary>
		/// This condition reads only Par_EnableObjectState. The status object therefore appears for
		/// every object type and object count.
		/// </summary>
		public static bool CanCreate()
		{
			// Legal-Path: "Obj_Rueckmeldung/ValAfterProdObjConditions"
			//             "Par_EnableObjectState", Subset: Equal, Value: 16
			//				aktivieren des Objektes
			if (ParameterValueList.List["Par_EnableObjectState"] == 16) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()

		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Obj_Rueckmeldung Create()
		{
			Obj_Rueckmeldung obj = new Obj_Rueckmeldung();

			// The ObjectType given here is replaced at read time by the Type override below.
			// Unlike the switching and value objects, the status object passes false in the second
			// flag position.
			obj.Initialize(
				ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 
				2, 
				0, 
				PDBEnums.ObjectMemoryLocation.Image, 
				true, 
				false, 
				true, 
				false, 
				2, 
				MELMENEX.pp.PDBEnums.ObjectType.Bit_1, 
				new Guid("10A5D258-9CA3-4E33-B67F-2EC2B4D5E003"));
			
			return obj;
		} // public static Obj_Rueckmeldung Create()
		#endregion

		/// <summary>Properties: public override ObjectType Type</summary>
		[System.Xml.Serialization.XmlIgnoreAttribute]
		public override PDBEnums.ObjectType Type
		{
			// Type does not use the ObjectType passed to Initialize. It follows Par_ObjectType on
			// every read: 1 gives Bit_1, and any other value (2, 3 or an unexpected one) gives
			// Byte_1.
			get
			{
				// Only the value 1 selects the 1-bit form. Changing the numbering of
				// Par_ObjectType changes the type of the status object too.
				if ((ParameterValueList.List["Par_ObjectType"] == 1))

					return PDBEnums.ObjectType.Bit_1;

				return PDBEnums.ObjectType.Byte_1;
			}
		} // public override ObjectType Type
	} // public class Obj_Rueckmeldung : MELMENEX.pp.ProductData.ProdObject
	#endregion // Objects
	#region Parameter (und Parametervarianten)

	/// <summary>
	/// Zustandsanzeige Rueckmeldung
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("C6429702-FF64-436D-9A80-51B02E94FF36", Conditional = false)] 	
	public class Par_EnableObjectState : MELMENEX.pp.ProductData.Parameter
	{ 
		#region constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_EnableObjectState()
		{
		} // private Par_EnableObjectState()

		public static Par_EnableObjectState Create()
		{
			Par_EnableObjectState param = new Par_EnableObjectState();

			//value of combobox
			param.Initialize(7, PDBEnums.AddrAttribute.Bit, 1, 16, 4, 0, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 0x16, 0, true, new Guid("C6429702-FF64-436D-9A80-51B02E94FF36"));

			return param;
		} // public static Par_EnableObjectState Create()
		#endregion
	} // public class Par_EnableObjectState : MELMENEX.pp.ProductData.Parameter
 
	/// <summary>
	/// Schaltflächenbeschriftung
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("3E79536D-C751-4971-B8F9-F854D5375C42", Conditional = false)] 	
	public class Par_SchaltflaechenBeschriftung : MELMENEX.pp.ProductData.Parameter
	{ 
		#region constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_SchaltflaechenBeschriftung()
		{
		} // private Par_SchaltflaechenBeschriftung()

		public static Par_SchaltflaechenBeschriftung Create()
		{
			Par_SchaltflaechenBeschriftung param = new Par_SchaltflaechenBeschriftung();

			//value of combobox
			param.Initialize(0, PDBEnums.AddrAttribute.Byte, 1, 3, 0, 0, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_SchaltflaechenBeschriftung"), "Var_ButtonTypeBitmap", 2, 0, true, new Guid("3E79536D-C751-4971-B8F9-F854D5375C42"));

			// Only this parameter sets SubType to ComboBox; the others keep their default SubType.
			param.SubType = PDBEnums.ParameterSubType.ComboBox;

			return param;
		} // public static Par_SchaltflaechenBeschriftung Create()

		#endregion
		#region Parameter Varianten

		/// <summary>
		/// Text im Button
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.Parameter("932E957E-5B22-497E-B992-6DBE365E4858", Conditional = true)] 	
		public class Par_ButtonTypeText : MELMENEX.pp.ProductData.Parameter
		{ 
			#region Constructor

			/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
			/// </summary>
			private Par_ButtonTypeText()
			{
			} // private Par_ButtonTypeText()

			/// <summary>
			/// Par_ButtonTypeText tests == 0 and Par_ButtonTypeBitmap tests != 0. For any labelling
			/// value exactly one of the two is created.
			/// </summary>
			public static bool CanCreate()
			{
				// Legal-Path: "Par_ButtonTypeText/Conditions-Parameter"
				//             "Par_SchaltflaechenBeschriftung", Subset: Equal, Value: 0

				if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0) 
				{
					return true;
				}
				return false;
			} // public static bool CanCreate()


			/// <summary>Static Create method, so we can handle errors during creation more professionally.
			/// </summary>
			/// <returns>The new object</returns>
			public static Par_ButtonTypeText Create()
			{
				Par_ButtonTypeText param = new Par_ButtonTypeText();
				// Par_ButtonTypeText and Par_ButtonTypeBitmap share the same leading arguments and
				// differ in the sixth (0 against 1) and the tenth (0 against 2).
				param.Initialize(5, PDBEnums.AddrAttribute.Bit, 1, 1, 0, 0, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("932E957E-5B22-497E-B992-6DBE365E4858"));
				return param;
			} // public static Par_ButtonTypeText Create()
			#endregion
		} // public class Par_ButtonTypeText : MELMENEX.pp.ProductData.Parameter

		/// <summary>
		/// Symbol auf dem Button
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.Parameter("6C04486D-E3E9-4942-82E9-86897975B5C1", Conditional = true)] 	
		public class Par_ButtonTypeBitmap : MELMENEX.pp.ProductData.Parameter
		{ 
			#region Constructor

			/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
			/// </summary>
			private Par_ButtonTypeBitmap()
			{
			} // private Par_ButtonTypeBitmap()

			/// <summary>
			/// Every nonzero labelling value selects this variant, including values with no
			/// matching label parameter below.
			/// </summary>
			public static bool CanCreate()
			{
				// Legal-Path: "Par_ButtonTypeBitmap/Conditions-Parameter"
				//             "Par_SchaltflaechenBeschriftung", Subset: NotEqual, Value: 0
				if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] != 0) 
				{
					return true;
				}
				return false;
			} // public static bool CanCreate()


			/// <summary>Static Create method, so we can handle errors during creation more professionally.
			/// </summary>
			/// <returns>The new object</returns>
			public static Par_ButtonTypeBitmap Create()
			{
				Par_ButtonTypeBitmap param = new Par_ButtonTypeBitmap();
				param.Initialize( 5, PDBEnums.AddrAttribute.Bit, 1, 1, 0, 1, PDBEnums.ParamType.UnsignedInt, null, null, 2, 0, false, new Guid("6C04486D-E3E9-4942-82E9-86897975B5C1"));
				return param;
			} // public static Par_ButtonTypeBitmap Create()
			#endregion
		} // public class Par_ButtonTypeBitmap : MELMENEX.pp.ProductData.Parameter
		#endregion 
	} // public class Par_SchaltflaechenBeschriftung : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// BeschriftungTextEin
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("65B3370D-7799-46A7-8117-EF923DBC97C6", Conditional = true)] 	
	public class Par_BeschriftungTextEin : MELMENEX.pp.ProductData.Parameter
	{ 
		#region constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_BeschriftungTextEin()
		{
		} // private Par_BeschriftungTextEin()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_BeschriftungTextEin/Conditions-Parameter"
			//             "Par_SchaltflaechenBeschriftung", Subset: Equal, Value: 0
			if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 0) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_BeschriftungTextEin Create()
		{
			Par_BeschriftungTextEin param = new Par_BeschriftungTextEin();

			// The three label parameters pass the same first argument and AddrAttribute, and their
			// conditions never overlap. A given configuration creates at most one of them.
			param.Initialize(126, PDBEnums.AddrAttribute.Bit, 28, 0, 0, 0, PDBEnums.ParamType.String, ResourceFactory.RManager.GetString("Text_Text"), "Var_String10", 4, 0, true, new Guid("65B3370D-7799-46A7-8117-EF923DBC97C6"));
			// The default label text comes from resources, so it changes with the loaded resource
			// set.
			param.StringValue = ResourceFactory.RManager.GetString("Text_Sender");

			return param;
		} // public static Par_BeschriftungTextEin Create()
		#endregion
	} // public class Par_BeschriftungTextEin : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// BeschriftungSymbol
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("8A62206E-D443-43F7-B2BE-8203159587AF", Conditional = true)] 	
	public class Par_BeschriftungSymbol : MELMENEX.pp.ProductData.Parameter
	{ 
		#region constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_BeschriftungSymbol()
		{
		} // private Par_BeschriftungSymbol()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_BeschriftungSymbol/Conditions-Parameter"
			//             "Par_SchaltflaechenBeschriftung", Subset: Equal, Value: 1
			if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 1) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_BeschriftungSymbol Create()
		{
			Par_BeschriftungSymbol param = new Par_BeschriftungSymbol();

			// Unlike the text label, this parameter uses the HexByteArray type, and its default is
			// the sixth argument.
			param.Initialize(126, PDBEnums.AddrAttribute.Bit, 1, 255, 0, 57, PDBEnums.ParamType.HexByteArray, ResourceFactory.RManager.GetString("Text_Symbol"), "Var_SymbolMedia", 4, 0, true, new Guid("8A62206E-D443-43F7-B2BE-8203159587AF"));

			return param;
		} // public static Par_BeschriftungSymbol Create()
		#endregion
	} // public class Par_BeschriftungSymbol : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// BeschriftungEigenesSymbol
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("58B60507-593D-4B6F-87E9-DE3054424B6C", Conditional = true)] 	
	public class Par_BeschriftungUserSymbol : MELMENEX.pp.ProductData.Parameter
	{ 
		#region constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_BeschriftungUserSymbol()
		{
		} // private Par_BeschriftungUserSymbol()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_BeschriftungUserSymbol/Conditions-Parameter"
			//             "Par_SchaltflaechenBeschriftung", Subset: Equal, Value: 2
			if (ParameterValueList.List["Par_SchaltflaechenBeschriftung"] == 2) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_BeschriftungUserSymbol Create()
		{
			Par_BeschriftungUserSymbol param = new Par_BeschriftungUserSymbol();

			// The user symbol uses the UnsignedIntUser type, and its variable name differs from
			// the built-in symbol list.
			param.Initialize(126, PDBEnums.AddrAttribute.Bit, 1, 255, 0, 128, PDBEnums.ParamType.UnsignedIntUser, ResourceFactory.RManager.GetString("Text_UserSymbol"), "Var_UserBitmapUnsigned", 4, 0, true, new Guid("58B60507-593D-4B6F-87E9-DE3054424B6C"));

			return param;
		} // public static Par_BeschriftungUserSymbol Create()
		#endregion
	} // public class Par_BeschriftungUserSymbol : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// AnzahlDerObjekte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("03195DAB-C3AB-4E31-A190-87ECB997CE32", Conditional = false)] 	
	public class Par_NumberOfObjects : MELMENEX.pp.ProductData.Parameter
	{ 
		#region constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_NumberOfObjects()
		{
		} // private Par_NumberOfObjects()

		public static Par_NumberOfObjects Create()
		{
			Par_NumberOfObjects param = new Par_NumberOfObjects();

			// The offered choices come from Var_Value_1_2, which has only the keys 1 and 2. Every
			// CanCreate in this application tests the object count against exactly those two
			// values.
			param.Initialize(0, PDBEnums.AddrAttribute.Byte, 1, 255, 0, 1, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2", 6, 0, true, new Guid("03195DAB-C3AB-4E31-A190-87ECB997CE32"));

			return param;
		} // public static Par_NumberOfObjects Create()
		#endregion
	} // public class Par_NumberOfObjects : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// ObjectType
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("A4437B3B-53A1-49ED-A645-82B59417DD5A", Conditional = false)] 	
	public class Par_ObjectType : MELMENEX.pp.ProductData.Parameter
	{ 
		#region constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_ObjectType()
		{
		} // private Par_ObjectType()

		public static Par_ObjectType Create()
		{
			Par_ObjectType param = new Par_ObjectType();

			//value of combobox
			param.Initialize(0, PDBEnums.AddrAttribute.Byte, 1, 255, 0, 1, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_ObjectType"), "Var_MediaTasterObjectType", 8, 0, true, new Guid("A4437B3B-53A1-49ED-A645-82B59417DD5A"));

			return param;
		} // public static Par_ObjectType Create()
		#endregion
	} // public class Par_ObjectType : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// ObjectType_1Bit
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("380DC79C-A3FA-4DF4-85F0-0E00FEC4CE3A", Conditional = true)] 	
	public class Par_ObjectType_1Bit : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_ObjectType_1Bit()
		{
		} // private Par_ObjectType_1Bit()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_ObjectType_1Bit/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 1
			if (ParameterValueList.List["Par_ObjectType"] == 1)
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_ObjectType_1Bit Create()
		{
			Par_ObjectType_1Bit param = new Par_ObjectType_1Bit();
			param.Initialize(7, PDBEnums.AddrAttribute.Bit, 1, 3, 0, 0, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("380DC79C-A3FA-4DF4-85F0-0E00FEC4CE3A"));
			return param;
		} // public static Par_ObjectType_1Bit Create()
		#endregion
	} // public class Par_ObjectType_1Bit : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// ObjectType_1Byte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("52FA7BE9-8480-4E8E-B11B-24077DEA16D1", Conditional = true)] 	
	public class Par_ObjectType_1Byte : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_ObjectType_1Byte()
		{
		} // private Par_ObjectType_1Byte()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_ObjectType_1Byte/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 2 oder 3
			if ( (ParameterValueList.List["Par_ObjectType"] == 2) ||
				(ParameterValueList.List["Par_ObjectType"] == 3) )
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_ObjectType_1Byte Create()
		{
			Par_ObjectType_1Byte param = new Par_ObjectType_1Byte();
			// The sixth argument is the only one that differs from Par_ObjectType_1Bit (1 against
			// 0).
			param.Initialize(7, PDBEnums.AddrAttribute.Bit, 1, 3, 0, 1, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("52FA7BE9-8480-4E8E-B11B-24077DEA16D1"));
			return param;
		} // public static Par_ObjectType_1Byte Create()
		#endregion
	} // public class Par_ObjectType_1Byte : MELMENEX.pp.ProductData.Parameter
	
	/// <summary>
	/// Schaltflächenart
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("64BA8D72-4302-462A-84D8-96DC3A92381B", Conditional = false)] 	
	public class Par_ButtonType : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_ButtonType()
		{
		} // private Par_ButtonType()

		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_ButtonType Create()
		{
			Par_ButtonType param = new Par_ButtonType();

			// Par_ButtonType and Par_EnableTouch are unconditional, so both are created in every
			// configuration.
			param.Initialize( 4, PDBEnums.AddrAttribute.Bit, 1, 7, 0, 4, PDBEnums.ParamType.UnsignedInt, null, "Var_ButtonType", 0, 0, false, new Guid("64BA8D72-4302-462A-84D8-96DC3A92381B"));

			return param;
		} // public static Par_ButtonType Create()
		#endregion
	} // public class Par_ButtonType : MELMENEX.pp.ProductData.Parameter
	
	/// <summary>
	/// EnableTouch
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("AF077CB6-D847-4067-A9F3-72E1FB41ECFA", Conditional = false)] 	
	public class Par_EnableTouch : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_EnableTouch()
		{
		} // private Par_EnableTouch()

		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_EnableTouch Create()
		{
			Par_EnableTouch param = new Par_EnableTouch();

			param.Initialize( 5, PDBEnums.AddrAttribute.Bit, 1, 4, 2, 4, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("AF077CB6-D847-4067-A9F3-72E1FB41ECFA"));

			return param;
		} // public static Par_EnableTouch Create()
		#endregion
	} // public class Par_EnableTouch : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// Wert 1 Bit
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("0905CCA9-E1B5-4DF8-9954-BD038441D0B9", Conditional = true)] 	
	public class Par_Wert_1Bit : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_Wert_1Bit()
		{
		} // private Par_Wert_1Bit()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_Wert_1Bit/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 1
			if (ParameterValueList.List["Par_ObjectType"] == 1) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_Wert_1Bit Create()
		{
			Par_Wert_1Bit param = new Par_Wert_1Bit();
			// Par_Wert_1Bit uses the same first argument and size as Par_Wert2_0_255 and
			// Par_Wert2_0_100. Its condition (type 1) excludes both of them.
			param.Initialize(214, PDBEnums.AddrAttribute.Bit, 4, 0xFFFFFFFF, 0, 0x01000000, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("0905CCA9-E1B5-4DF8-9954-BD038441D0B9"));
			return param;
		} // public static Par_Wert_1Bit Create()
		#endregion
	} // public class Par_Wert_1Bit : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// Wert1 von 0..255
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("B5E57252-A4EE-43E1-8CC9-1E8DED33378F", Conditional = true)] 	
	public class Par_Wert1_0_255 : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_Wert1_0_255()
		{
		} // private Par_Wert1_0_255()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_Wert1_0_255/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 2
			if (ParameterValueList.List["Par_ObjectType"] == 2) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_Wert1_0_255 Create()
		{
			Par_Wert1_0_255 param = new Par_Wert1_0_255();

			// The first value parameter of both families passes 210. The second value parameter
			// passes 214, and its default (0xFF000000) differs from the first's default of 0.
			param.Initialize(210, PDBEnums.AddrAttribute.Bit, 4, 0xFFFFFFFF, 0, 0, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 10, 0, true, new Guid("B5E57252-A4EE-43E1-8CC9-1E8DED33378F"));

			return param;
		} // public static Par_Wert1_0_255 Create()
		#endregion
	} // public class Par_Wert1_0_255 : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// Wert2 von 0..255
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("414BD739-5777-415C-8580-1D8B4D590725", Conditional = true)] 	
	public class Par_Wert2_0_255 : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_Wert2_0_255()
		{
		} // private Par_Wert2_0_255()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_Wert2_0_255/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 2
			//				und
			//				"Par_NumberOfObjects", Subset: Equal, Value: 2
			if ( (ParameterValueList.List["Par_ObjectType"] == 2) &&
				(ParameterValueList.List["Par_NumberOfObjects"] == 2) )
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_Wert2_0_255 Create()
		{
			Par_Wert2_0_255 param = new Par_Wert2_0_255();
			param.Initialize(214, PDBEnums.AddrAttribute.Bit, 4, 0xFFFFFFFF, 0, 0xFF000000, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 12, 0, true, new Guid("414BD739-5777-415C-8580-1D8B4D590725"));
			return param;
		} // public static Par_Wert2_0_255 Create()
		#endregion
	} // public class Par_Wert2_0_255 : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// Wert von 0..100%
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("3787DCE1-04C1-4073-9C86-D80A72CD3478", Conditional = true)] 	
	public class Par_Wert1_0_100 : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_Wert1_0_100()
		{
		} // private Par_Wert1_0_100()

		public static bool CanCreate()
		{
			// Legal-Path: "Obj_Wert1_0_100/ValAfterProdObjConditions"
			//             "Par_ObjectType", Subset: Equal, Value: 3
			if (ParameterValueList.List["Par_ObjectType"] == 3) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_Wert1_0_100 Create()
		{
			Par_Wert1_0_100 param = new Par_Wert1_0_100();

			param.Initialize(210, PDBEnums.AddrAttribute.Bit, 4, 0xFFFFFFFF, 0, 0, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 10, 0, true, new Guid("3787DCE1-04C1-4073-9C86-D80A72CD3478"));

			return param;
		} // public static Par_Wert1_0_100 Create()
		#endregion
	} // public class Par_Wert1_0_100 : MELMENEX.pp.ProductData.Parameter

	/// <summary>
	/// Wert2 von 0..100%
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("D17E305B-BB8F-4A39-8236-45EA8751AD98", Conditional = true)] 	
	public class Par_Wert2_0_100 : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_Wert2_0_100()
		{
		} // private Par_Wert2_0_100()

		public static bool CanCreate()
		{
			// Legal-Path: "Obj_Wert2_0_100/ValAfterProdObjConditions"
			//             "Par_ObjectType", Subset: Equal, Value: 3
			//				und
			//				"Par_NumberOfObjects", Subset: Equal, Value: 2
			if ( (ParameterValueList.List["Par_ObjectType"] == 3) &&
				(ParameterValueList.List["Par_NumberOfObjects"] == 2) )
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_Wert2_0_100 Create()
		{
			Par_Wert2_0_100 param = new Par_Wert2_0_100();
			param.Initialize(214, PDBEnums.AddrAttribute.Bit, 4, 0xFFFFFFFF, 0, 0xFF000000, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 12, 0, true, new Guid("D17E305B-BB8F-4A39-8236-45EA8751AD98"));
			return param;
		} // public static Par_Wert2_0_100 Create()
		#endregion
	} // public class Par_Wert2_0_100 : MELMENEX.pp.ProductData.Parameter

	#region Verhalten 1 Bit Objekt

	/// <summary>
	/// Objektverhalten 1 Bit
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("BE9D0489-08C4-4814-BF8D-48F64CA7A370", Conditional = true)] 	
	public class Par_1_1Bit_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_1_1Bit_Obj_Verhalten()
		{
		} // private Par_1_1Bit_Obj_Verhalten()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_1_1Bit_Obj_Verhalten/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 1
			//				und
			//				"Par_NumberOfObjects", Subset: Equal, Value: 1
			if ( (ParameterValueList.List["Par_ObjectType"] == 1) &&
				(ParameterValueList.List["Par_NumberOfObjects"] == 1) )
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_1_1Bit_Obj_Verhalten Create()
		{
			Par_1_1Bit_Obj_Verhalten param = new Par_1_1Bit_Obj_Verhalten();
			// The default 72 is also one of the values that selects a sub-parameter of
			// Par_2_1Bit_Obj_Verhalten. That parameter is separate, so the match has no effect
			// here.
			param.Initialize(5, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 72, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 10, 0, true, new Guid("BE9D0489-08C4-4814-BF8D-48F64CA7A370"));
			return param;
		} // public static Par_1_1Bit_Obj_Verhalten Create()
		#endregion
	} // public class Par_1_1Bit_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
	#endregion // Verhalten 1 Bit Objekt

	#region Verhalten 2 Bit Objekt
	
	/// <summary>
	/// Objektverhalten 2 Bit
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("5F943A8F-ABC9-4EF3-9468-5BF24D45789A", Conditional = true)] 	
	public class Par_2_1Bit_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor
		/// <summary>
		/// Parameterdefinition für fallende Flanke beider Objekte ein
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.Parameter("ECF1CF20-B8B4-41C8-830C-FC4C067DEA25", Conditional = true)] 	
		public class Par_1Bit_Obj2_BeidenFlankeEin : MELMENEX.pp.ProductData.Parameter
		{ 
			#region Constructor
			/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
			/// </summary>
			private Par_1Bit_Obj2_BeidenFlankeEin()
			{
			} // private Par_1Bit_Obj2_BeidenFlankeEin()

			public static bool CanCreate()
			{
				// Legal-Path: "Par_1Bit_Obj2_BeidenFlankeEin/Conditions-Parameter"
				//				"Par_2_1Bit_Obj_Verhalten", Subset: Equal, Value: 120
				if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 120) 
				{
					return true;
				}
				return false;
			} // public static bool CanCreate()


			/// <summary>Static Create method, so we can handle errors during creation more professionally.
			/// </summary>
			/// <returns>The new object</returns>
			public static Par_1Bit_Obj2_BeidenFlankeEin Create()
			{
				Par_1Bit_Obj2_BeidenFlankeEin param = new Par_1Bit_Obj2_BeidenFlankeEin();
				// All four nested sub-parameters pass 6 as first argument and differ only in the
				// sixth argument and the Guid. The selector makes them mutually exclusive.
				param.Initialize(6, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 120, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("ECF1CF20-B8B4-41C8-830C-FC4C067DEA25"));
				return param;
			} // public static Par_1Bit_Obj2_BeidenFlankeEin Create()
			#endregion
		} // public class Par_1Bit_Obj2_BeidenFlankeEin : MELMENEX.pp.ProductData.Parameter
	
		/// <summary>
		/// Parameterdefinition für fallende Flanke beider Objekte aus
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.Parameter("BC554F37-B166-4BB0-8763-5F479D7168D3", Conditional = true)] 	
		public class Par_1Bit_Obj2_BeidenFlankeAus : MELMENEX.pp.ProductData.Parameter
		{ 
			#region Constructor
			/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
			/// </summary>
			private Par_1Bit_Obj2_BeidenFlankeAus()
			{
			} // private Par_1Bit_Obj2_BeidenFlankeAus()

			public static bool CanCreate()
			{
				// Legal-Path: "Par_1Bit_Obj2_BeidenFlankeAus/Conditions-Parameter"
				//				"Par_2_1Bit_Obj_Verhalten", Subset: Equal, Value: 56
				if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 56) 
				{
					return true;
				}
				return false;
			} // public static bool CanCreate()


			/// <summary>Static Create method, so we can handle errors during creation more professionally.
			/// </summary>
			/// <returns>The new object</returns>
			public static Par_1Bit_Obj2_BeidenFlankeAus Create()
			{
				Par_1Bit_Obj2_BeidenFlankeAus param = new Par_1Bit_Obj2_BeidenFlankeAus();
				param.Initialize(6, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 24, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("BC554F37-B166-4BB0-8763-5F479D7168D3"));
				return param;
			} // public static Par_1Bit_Obj2_BeidenFlankeAus Create()
			#endregion
		} // public class Par_1Bit_Obj2_BeidenFlankeAus : MELMENEX.pp.ProductData.Parameter

		/// <summary>
		/// Parameterdefinition für fallende Flanke aus
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.Parameter("EBE94B7C-689A-40EA-AF51-492267C693B9", Conditional = true)] 	
		public class Par_1Bit_Obj2_FallendeFlankeAus : MELMENEX.pp.ProductData.Parameter
		{ 
			#region Constructor
			/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
			/// </summary>
			private Par_1Bit_Obj2_FallendeFlankeAus()
			{
			} // private Par_1Bit_Obj2_FallendeFlankeAus()

			public static bool CanCreate()
			{
				// Legal-Path: "Par_1Bit_Obj2_FallendeFlankeAus/Conditions-Parameter"
				//				"Par_2_1Bit_Obj_Verhalten", Subset: Equal, Value: 72
				if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 72) 
				{
					return true;
				}
				return false;
			} // public static bool CanCreate()


			/// <summary>Static Create method, so we can handle errors during creation more professionally.
			/// </summary>
			/// <returns>The new object</returns>
			public static Par_1Bit_Obj2_FallendeFlankeAus Create()
			{
				Par_1Bit_Obj2_FallendeFlankeAus param = new Par_1Bit_Obj2_FallendeFlankeAus();
				param.Initialize(6, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 16, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("EBE94B7C-689A-40EA-AF51-492267C693B9"));
				return param;
			} // public static Par_1Bit_Obj2_FallendeFlankeAus Create()
			#endregion
		} // public class Par_1Bit_Obj2_FallendeFlankeAus : MELMENEX.pp.ProductData.Parameter
	
		/// <summary>
		/// Parameterdefinition für fallende Flanke ein
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.Parameter("355E53F8-2DDA-48B1-87CF-FC56E466774F", Conditional = true)] 	
		public class Par_1Bit_Obj2_FallendeFlankeEin : MELMENEX.pp.ProductData.Parameter
		{ 
			#region Constructor
			/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
			/// </summary>
			private Par_1Bit_Obj2_FallendeFlankeEin()
			{
			} // private Par_1Bit_Obj2_FallendeFlankeEin()

			public static bool CanCreate()
			{
				// Legal-Path: "Par_1Bit_Obj2_FallendeFlankeEin/Conditions-Parameter"
				//				"Par_2_1Bit_Obj_Verhalten", Subset: Equal, Value: 8
				if (ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 8) 
				{
					return true;
				}
				return false;
			} // public static bool CanCreate()


			/// <summary>Static Create method, so we can handle errors during creation more professionally.
			/// </summary>
			/// <returns>The new object</returns>
			public static Par_1Bit_Obj2_FallendeFlankeEin Create()
			{
				Par_1Bit_Obj2_FallendeFlankeEin param = new Par_1Bit_Obj2_FallendeFlankeEin();
				param.Initialize(6, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 48, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("355E53F8-2DDA-48B1-87CF-FC56E466774F"));
				return param;
			} // public static Par_1Bit_Obj2_FallendeFlankeEin Create()
			#endregion
		} // public class Par_1Bit_Obj2_FallendeFlankeEin : MELMENEX.pp.ProductData.Parameter

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_2_1Bit_Obj_Verhalten()
		{
		} // private Par_2_1Bit_Obj_Verhalten()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_2_1Bit_Obj_Verhalten/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 1
			//				und
			//				"Par_NumberOfObjects", Subset: Equal, Value: 2
			if ( (ParameterValueList.List["Par_ObjectType"] == 1) &&
				(ParameterValueList.List["Par_NumberOfObjects"] == 2) )
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_2_1Bit_Obj_Verhalten Create()
		{
			Par_2_1Bit_Obj_Verhalten param = new Par_2_1Bit_Obj_Verhalten();
			// The sub-parameters nested in this class test this parameter's value against 120, 56,
			// 72 and 8. Exactly one is created for those four values, and none for any other
			// value.
			param.Initialize(5, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 72, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 14, 0, true, new Guid("5F943A8F-ABC9-4EF3-9468-5BF24D45789A"));
			return param;
		} // public static Par_2_1Bit_Obj_Verhalten Create()
		#endregion
	} // public class Par_2_1Bit_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
	#endregion // Verhalten 2 Bit Objekt
	
	#region Verhalten 1 Byte Objekt

	/// <summary>
	/// Objektverhalten 1 Byte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("36D9E33C-5266-4A3C-9210-2791433B2661", Conditional = true)] 	
	public class Par_1Byte_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_1Byte_Obj_Verhalten()
		{
		} // private Par_1Byte_Obj_Verhalten()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_1Byte_Obj_Verhalten/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 2 oder 3
			//				und
			//				"Par_NumberOfObjects", Subset: Equal, Value: 1
			if ( (ParameterValueList.List["Par_ObjectType"] == 2) ||
				(ParameterValueList.List["Par_ObjectType"] == 3) )
			{
				if (ParameterValueList.List["Par_NumberOfObjects"] == 1) 
				{
					return true;
				}
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_1Byte_Obj_Verhalten Create()
		{
			Par_1Byte_Obj_Verhalten param = new Par_1Byte_Obj_Verhalten();
			param.Initialize(5, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 8, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 14, 0, true, new Guid("36D9E33C-5266-4A3C-9210-2791433B2661"));
			return param;
		} // public static Par_1Byte_Obj_Verhalten Create()
		#endregion
	} // public class Par_1Byte_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
	#endregion // Verhalten 1 Byte Objekt

	#region Verhalten 2 Byte Objekt
	
	/// <summary>
	/// Objektverhalten 2 Byte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("AE6DC922-BE94-44DD-BDC5-E292DAF7F99F", Conditional = true)] 	
	public class Par_2_1Byte_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor
		/// <summary>
		/// Parameterdefinition für fallende Flanke
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.Parameter("30C9EDE9-C445-428B-95EE-70C2C785E0D0", Conditional = true)] 	
		public class Par_1Byte_Obj2_FallendeVerhalten : MELMENEX.pp.ProductData.Parameter
		{ 
			#region Constructor
			/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
			/// </summary>
			private Par_1Byte_Obj2_FallendeVerhalten()
			{
			} // private Par_1Byte_Obj2_FallendeVerhalten()

			public static bool CanCreate()
			{
				// Legal-Path: "Par_1Byte_Obj2_FallendeVerhalten/Conditions-Parameter"
				//				"Par_2_1Byte_Obj_Verhalten", Subset: Equal, Value: 8
				if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 8) 
				{
					return true;
				}
				return false;
			} // public static bool CanCreate()


			/// <summary>Static Create method, so we can handle errors during creation more professionally.
			/// </summary>
			/// <returns>The new object</returns>
			public static Par_1Byte_Obj2_FallendeVerhalten Create()
			{
				Par_1Byte_Obj2_FallendeVerhalten param = new Par_1Byte_Obj2_FallendeVerhalten();
				param.Initialize(6, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 48, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("30C9EDE9-C445-428B-95EE-70C2C785E0D0"));
				return param;
			} // public static Par_1Byte_Obj2_FallendeVerhalten Create()
			#endregion
		} // public class Par_1Byte_Obj2_FallendeVerhalten : MELMENEX.pp.ProductData.Parameter
	
		/// <summary>
		/// Parameterdefinition für steigende Flanke
		/// </summary>
		[Serializable]
		[MELMENEX.pp.ProductData.Parameter("091EB096-6077-4B26-AC47-8943C75EEFAB", Conditional = true)] 	
		public class Par_1Byte_Obj2_SteigendeVerhalten : MELMENEX.pp.ProductData.Parameter
		{ 
			#region Constructor
			/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
			/// </summary>
			private Par_1Byte_Obj2_SteigendeVerhalten()
			{
			} // private Par_1Byte_Obj2_SteigendeVerhalten()

			public static bool CanCreate()
			{
				// Legal-Path: "Par_1Byte_Obj2_SteigendeVerhalten/Conditions-Parameter"
				//				"Par_2_1Byte_Obj_Verhalten", Subset: Equal, Value: 16
				if (ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 16) 
				{
					return true;
				}
				return false;
			} // public static bool CanCreate()


			/// <summary>Static Create method, so we can handle errors during creation more professionally.
			/// </summary>
			/// <returns>The new object</returns>
			public static Par_1Byte_Obj2_SteigendeVerhalten Create()
			{
				Par_1Byte_Obj2_SteigendeVerhalten param = new Par_1Byte_Obj2_SteigendeVerhalten();
				param.Initialize(6, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 72, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("091EB096-6077-4B26-AC47-8943C75EEFAB"));
				return param;
			} // public static Par_1Byte_Obj2_SteigendeVerhalten Create()
			#endregion
		} // public class Par_1Byte_Obj2_SteigendeVerhalten : MELMENEX.pp.ProductData.Parameter

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_2_1Byte_Obj_Verhalten()
		{
		} // private Par_2_1Byte_Obj_Verhalten()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_2_1Byte_Obj_Verhalten/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 2 oder 3
			//				und
			//				"Par_NumberOfObjects", Subset: Equal, Value: 2
			if ( (ParameterValueList.List["Par_ObjectType"] == 2) ||
				(ParameterValueList.List["Par_ObjectType"] == 3) )
			{
				if (ParameterValueList.List["Par_NumberOfObjects"] == 2) 
				{
					return true;
				}
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_2_1Byte_Obj_Verhalten Create()
		{
			Par_2_1Byte_Obj_Verhalten param = new Par_2_1Byte_Obj_Verhalten();
			// The default 8 equals the selector value of Par_1Byte_Obj2_FallendeVerhalten.
			param.Initialize(5, PDBEnums.AddrAttribute.Bit, 1, 0xF8, 0, 8, PDBEnums.ParamType.UnsignedInt, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 14, 0, true, new Guid("AE6DC922-BE94-44DD-BDC5-E292DAF7F99F"));
			return param;
		} // public static Par_2_1Byte_Obj_Verhalten Create()
		#endregion
	} // public class Par_2_1Byte_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
	#endregion // Verhalten 2 Byte Objekt
	#region Werte der 1 Byte Objekte

	/// <summary>
	/// Typ der Werte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("F4D6F2D9-7854-4683-B1B7-D5AB6A784E4E", Conditional = true)] 	
	public class Par_1Byte_Type_Procent : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_1Byte_Type_Procent()
		{
		} // private Par_1Byte_Type_Procent()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_1Byte_Type_Procent/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 3
			if (ParameterValueList.List["Par_ObjectType"] == 3) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_1Byte_Type_Procent Create()
		{
			Par_1Byte_Type_Procent param = new Par_1Byte_Type_Procent();

			param.Initialize(6, PDBEnums.AddrAttribute.Bit, 1, 4, 2, 0, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("F4D6F2D9-7854-4683-B1B7-D5AB6A784E4E"));

			return param;
		} // public static Par_1Byte_Type_Procent Create()
		#endregion
	} // public class Par_1Byte_Type_Procent : MELMENEX.pp.ProductData.Parameter
	
	/// <summary>
	/// Typ der Werte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Parameter("40C3CAE2-5D68-47B3-8A6F-C5D649E2B406", Conditional = true)] 	
	public class Par_1Byte_Type_255 : MELMENEX.pp.ProductData.Parameter
	{ 
		#region Constructor

		/// <summary>Private constructor that only allows the creation of this parameter by the static create method.
		/// </summary>
		private Par_1Byte_Type_255()
		{
		} // private Par_1Byte_Type_255()

		public static bool CanCreate()
		{
			// Legal-Path: "Par_1Byte_Type_255/Conditions-Parameter"
			//             "Par_ObjectType", Subset: Equal, Value: 2
			if (ParameterValueList.List["Par_ObjectType"] == 2) 
			{
				return true;
			}
			return false;
		} // public static bool CanCreate()


		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Par_1Byte_Type_255 Create()
		{
			Par_1Byte_Type_255 param = new Par_1Byte_Type_255();

			// The first argument 6 and AddrAttribute.Bit are also passed by the nested behaviour
			// sub-parameters, but those depend on other selectors.
			param.Initialize(6, PDBEnums.AddrAttribute.Bit, 1, 4, 2, 4, PDBEnums.ParamType.UnsignedInt, null, null, 0, 0, false, new Guid("40C3CAE2-5D68-47B3-8A6F-C5D649E2B406"));

			return param;
		} // public static Par_1Byte_Type_255 Create()
		#endregion
	} // public class Par_1Byte_Type_255 : MELMENEX.pp.ProductData.Parameter
	#endregion
	#endregion // Parameter (und Parametervarianten)
	#region Variablen

	#region Enumerationen

	/// <summary>
	/// Anzahl der Objekte
	/// </summary>
	[Serializable]
	[MELMENEX.pp.ProductData.Variable("DAB10406-9848-4088-973A-B21B18CB84FA")] 
	public class Var_Value_1_2 : MELMENEX.pp.ProductData.Variable_Enum
	{ 
		#region Constructors


		/// <summary>Private constructor that only allows the creation of this variable by the static create method.
		/// </summary>
		private Var_Value_1_2()
		{
		} // private Var_Value_1_2()

		/// <summary>Static Create method, so we can handle errors during creation more professionally.
		/// </summary>
		/// <returns>The new object</returns>
		public static Var_Value_1_2 Create()
		{
			Var_Value_1_2 var = new Var_Value_1_2();
			// Only keys 1 and 2 are filled. These are the values the object-count checks compare
			// against, so a new key needs matching CanCreate conditions.
			MELMENEX.pp.PDBEnums.OptionStruct value = new MELMENEX.pp.PDBEnums.OptionStruct();
			value[1] = ResourceFactory.RManager.GetString("Text_1");
			value[2] = ResourceFactory.RManager.GetString("Text_2");
			// The Guid passed here matches the one in this variable's attribute.
			var.Initialize(value, new Guid("DAB10406-9848-4088-973A-B21B18CB84FA"));
			return var;
		} // public static Var_Value_1_2 Create()
		#endregion
	} // public class Var_Value_1_2
	#endregion Enumerationen
	#endregion // Variables
	} // public class App_MediaSenderTaster : MELMENEX.pp.ProductData.Application
	
} // namespace MELMENEX.DALDEFEN.ProductDatabase
