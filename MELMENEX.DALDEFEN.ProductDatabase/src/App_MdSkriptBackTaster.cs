using System;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.ProductData;
using ProductData = MELMENEX.pp.ProductData;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// ProductDatabase item App_MdSkriptBackTaster
	/// </summary>
	[Serializable]
	[ApplicationAttribute("7A8BE52F-5E71-4E70-BC66-B8CEAE7C378A", Conditional=false)]
	public class App_MdSkriptBackTaster: ProductData.Application
	{
		/// <summary>
		/// Names every parameter that some CanCreate or Type getter in this class reads from
		/// ParameterValueList. A new condition that reads another parameter has to add its name
		/// here as well, or a change to that parameter may not trigger a re-evaluation of the
		/// dependent objects and parameters.
		/// </summary>
		public override string[] ParametersUsedInConditions
		{
			get
			{
				return new string[] {"Par_NumberOfObjects"
,"Par_ObjectType"
,"Par_2_1Bit_Obj_Verhalten"
,"Par_2_1Byte_Obj_Verhalten"
,"Par_EnableObjectState"};
			}
		}

		private App_MdSkriptBackTaster()
		{
		}

		/// <summary>
		/// Creation method for App_MdSkriptBackTaster
		/// </summary>
		/// <returns>The new instance</returns>
		public static App_MdSkriptBackTaster Create()
		{
			App_MdSkriptBackTaster prodObj = new App_MdSkriptBackTaster();

			prodObj.Initialize(
				global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_CtrlTaster"), // Name
				(uint) 0, // DescriptionID
				(uint) 0, // ProductImageData
				(Status) 0, // Status
				(AppType) 0x20, // AppType
				(ushort) 0x17B0, // Number
				(byte) 0x0, // Revision
				false, // Conditional
				false, // Obsolete
				new Guid(0x7a8be52f, 0x5e71, 0x4e70, 0xbc, 0x66, 0xb8, 0xce, 0xae, 0x7c, 0x37, 0x8a) // Guid
				);

			return prodObj;
		}

		/// <summary>
		/// Writes this channel's parameter block and communication objects into the image, then
		/// records a standard function-table entry. Writing the channel number and the object index
		/// into the first two words of the block, and setting the index parameter offset to 2, ties
		/// the entry to the word at _appData + 2.
		/// </summary>
		public override void CompileImage(ProductData.CreateImageContext ctxt, ProductData.CreateImageData data, ushort channelNumber, ProductData.ChangeHint changeHint)
		{
			ProductData.CreateImageData.ChannelData ci = data.Channels[channelNumber];

			// Calculate total parameter size
			ProductData.CreateImageContext.GetTotalParameterSize(ref ci.ParameterData);

			// Create parameters
			uint _appData = ctxt.CreateStdParameters(218, ref ci.ParameterData, changeHint);

			// Create group objects
			uint _coIndexOffset = ctxt.CreateDaldefenCommunicationObjects(ref ci.CommunicationObjectData, ref data, changeHint);
			// The value returned by CreateDaldefenCommunicationObjects is raised by one before it is
			// stored, so the word written at _appData + 2 is that result plus one. For example, a
			// returned 5 is stored as 6. Code that reads this word has to allow for the added one.
			_coIndexOffset += 1;

			// Create function table entry in the ETS standard function table
			uint functionIndex = ctxt.CreateStdFunctionTabEntry(_appData, (byte) 128, changeHint);
			// The channel number goes into the first word of the block created with size 218. The
			// object index follows in the next word, so the two writes take up bytes 0 to 3 of the
			// block.
			ctxt.ApplyWordParameter(_appData, (ushort) ci.ChannelNumber, true);
			ctxt.ApplyWordParameter(_appData + 2, (ushort) _coIndexOffset, true);
			// This offset matches the _appData + 2 write above, and the two must change together.
			// If the word is moved, this offset has to move with it.
			ctxt.FunctionTable[functionIndex].ObjectIndexParameterOffset = 2;
		}
		/// <summary>
		/// ProductDatabase item Obj_Schalten1
		/// </summary>
		[Serializable]
		[ObjectAttribute("7CF64BBC-B9E4-4A6A-A57C-4BC3C30DC1DA", Conditional=true)]
		public class Obj_Schalten1: ProductData.ProdObject
		{
			private Obj_Schalten1()
			{
			}

			/// <summary>
			/// Creation method for Obj_Schalten1
			/// </summary>
			/// <returns>The new instance</returns>
			public static Obj_Schalten1 Create()
			{
				Obj_Schalten1 prodObj = new Obj_Schalten1();

				// This object shares Number 0 with Obj_Wert1. That is possible only because their
				// CanCreate conditions rule each other out: Par_ObjectType 1 here, and 2 or 3
				// there.
				prodObj.Initialize(
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Schalten1"), // Name
					0x0, // Number
					0x0, // DescriptionID
					ObjectMemoryLocation.CreateReadableAndWritableWithDefault, // MemoryLocation
					true, // Transmit
					true, // Read
					true, // Write
					false, // LongTermAccess
					(byte) 0x0, // Priority
					ObjectType.Char, // Type
					new Guid(0x7cf64bbc, 0xb9e4, 0x4a6a, 0xa5, 0x7c, 0x4b, 0xc3, 0xc3, 0xd, 0xc1, 0xda) // Guid
				);

				return prodObj;
			}
			/// <summary>
			/// The first switching object exists only when Par_ObjectType is 1. It does not depend
			/// on Par_NumberOfObjects, so it is present whether one object or two are chosen.
			/// </summary>
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Obj_Schalten2
		/// </summary>
		[Serializable]
		[ObjectAttribute("A5E7D1CE-7B71-4FF5-BC0F-577AA06BD1DE", Conditional=true)]
		public class Obj_Schalten2: ProductData.ProdObject
		{
			private Obj_Schalten2()
			{
			}

			/// <summary>
			/// Creation method for Obj_Schalten2
			/// </summary>
			/// <returns>The new instance</returns>
			public static Obj_Schalten2 Create()
			{
				Obj_Schalten2 prodObj = new Obj_Schalten2();

				// Number 1 is shared with Obj_Wert2, and the same exclusion on Par_ObjectType
				// keeps the two from being present together.
				prodObj.Initialize(
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Schalten2"), // Name
					0x1, // Number
					0x0, // DescriptionID
					ObjectMemoryLocation.CreateReadableAndWritableWithDefault, // MemoryLocation
					true, // Transmit
					true, // Read
					true, // Write
					false, // LongTermAccess
					(byte) 0x1, // Priority
					ObjectType.Char, // Type
					new Guid(0xa5e7d1ce, 0x7b71, 0x4ff5, 0xbc, 0xf, 0x57, 0x7a, 0xa0, 0x6b, 0xd1, 0xde) // Guid
				);

				return prodObj;
			}
			/// <summary>
			/// Requires both Par_ObjectType 1 and Par_NumberOfObjects 2. With a single object, only
			/// Obj_Schalten1 is created.
			/// </summary>
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 1)
				{
					if ((long)ProductData.ParameterValueList.List["Par_NumberOfObjects"] == 2)
					{
						return true;
					}
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Obj_Wert1
		/// </summary>
		[Serializable]
		[ObjectAttribute("7B8CD2DC-0A1A-475B-BCA8-29E283D80100", Conditional=true)]
		public class Obj_Wert1: ProductData.ProdObject
		{
			private Obj_Wert1()
			{
			}

			/// <summary>
			/// Creation method for Obj_Wert1
			/// </summary>
			/// <returns>The new instance</returns>
			public static Obj_Wert1 Create()
			{
				Obj_Wert1 prodObj = new Obj_Wert1();

				prodObj.Initialize(
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Wert1"), // Name
					0x0, // Number
					0x0, // DescriptionID
					ObjectMemoryLocation.CreateReadableAndWritableWithDefault, // MemoryLocation
					true, // Transmit
					true, // Read
					true, // Write
					false, // LongTermAccess
					(byte) 0x0, // Priority
					ObjectType.DimmingMasterDataTypes, // Type
					new Guid(0x7b8cd2dc, 0xa1a, 0x475b, 0xbc, 0xa8, 0x29, 0xe2, 0x83, 0xd8, 0x1, 0x0) // Guid
				);

				return prodObj;
			}
			/// <summary>
			/// Par_ObjectType 2 and 3 both use this value object. The parameters Par_Wert1_0_255
			/// and Par_Wert1_0_100 below keep the two cases apart.
			/// </summary>
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 2 || (long)ProductData.ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Obj_Wert2
		/// </summary>
		[Serializable]
		[ObjectAttribute("562555A8-1EDF-4658-8A12-DF2BA70FD57A", Conditional=true)]
		public class Obj_Wert2: ProductData.ProdObject
		{
			private Obj_Wert2()
			{
			}

			/// <summary>
			/// Creation method for Obj_Wert2
			/// </summary>
			/// <returns>The new instance</returns>
			public static Obj_Wert2 Create()
			{
				Obj_Wert2 prodObj = new Obj_Wert2();

				prodObj.Initialize(
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Wert2"), // Name
					0x1, // Number
					0x0, // DescriptionID
					ObjectMemoryLocation.CreateReadableAndWritableWithDefault, // MemoryLocation
					true, // Transmit
					true, // Read
					true, // Write
					false, // LongTermAccess
					(byte) 0x1, // Priority
					ObjectType.DimmingMasterDataTypes, // Type
					new Guid(0x562555a8, 0x1edf, 0x4658, 0x8a, 0x12, 0xdf, 0x2b, 0xa7, 0xf, 0xd5, 0x7a) // Guid
				);

				return prodObj;
			}
			/// <summary>
			/// Requires a value type (Par_ObjectType 2 or 3) together with Par_NumberOfObjects 2.
			/// </summary>
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 2 || (long)ProductData.ParameterValueList.List["Par_ObjectType"] == 3)
				{
					if ((long)ProductData.ParameterValueList.List["Par_NumberOfObjects"] == 2)
					{
						return true;
					}
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Obj_Rueckmeldung
		/// </summary>
		[Serializable]
		[ObjectAttribute("13AB403E-39C3-4457-A366-0697950AE11B", Conditional=true)]
		public class Obj_Rueckmeldung: ProductData.ProdObject
		{
			private Obj_Rueckmeldung()
			{
			}

			/// <summary>
			/// Creation method for Obj_Rueckmeldung
			/// </summary>
			/// <returns>The new instance</returns>
			public static Obj_Rueckmeldung Create()
			{
				Obj_Rueckmeldung prodObj = new Obj_Rueckmeldung();

				// This object is transmit and write only; Read is false, unlike the other objects.
				// Its Number 2 comes after the 0 and 1 used by the first and second object.
				prodObj.Initialize(
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Rueckmeldung"), // Name
					0x2, // Number
					0x0, // DescriptionID
					ObjectMemoryLocation.CreateReadableAndWritableWithDefault, // MemoryLocation
					true, // Transmit
					false, // Read
					true, // Write
					false, // LongTermAccess
					(byte) 0x2, // Priority
					ObjectType.Char, // Type
					new Guid(0x13ab403e, 0x39c3, 0x4457, 0xa3, 0x66, 0x06, 0x97, 0x95, 0x0a, 0xe1, 0x1b) // Guid
				);

				return prodObj;
			}
			/// <summary>
			/// The test compares against 16, not 1. Par_EnableObjectState is masked with 0x10 at
			/// bit offset 4, so the stored value for "yes" is the mask value 16, and 0 means off.
			/// </summary>
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_EnableObjectState"] == 16)
				{
					return true;
				}

				return false;
			}

			/// <summary>
			/// The status object takes the same data type as the main objects. It is Char when
			/// Par_ObjectType is 1 and DimmingMasterDataTypes otherwise, so the feedback always
			/// matches the type of the objects being switched.
			/// </summary>
			public override ObjectType Type
			{
				get
				{
					if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 1)
					{
						return ObjectType.Char;
					}

					return ObjectType.DimmingMasterDataTypes;
				}
			}
		}
		/// <summary>
		/// ProductDatabase item Par_EnableObjectState
		/// </summary>
		[Serializable]
		[ParameterAttribute("0F59C985-B1F7-4001-9D7B-314777B8DCC9", Conditional=false)]
		public class Par_EnableObjectState: ProductData.Parameter
		{
			private Par_EnableObjectState()
			{
			}

			/// <summary>
			/// Creation method for Par_EnableObjectState
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_EnableObjectState Create()
			{
				Par_EnableObjectState prodObj = new Par_EnableObjectState();

				// This uses bit 4 (mask 0x10) of byte 7. Par_ObjectType_1Bit and
				// Par_ObjectType_1Byte use the low bits (mask 0x3) of the same byte, so the masks
				// must not overlap.
				prodObj.Initialize(
					(uint) 0x7, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0x10, // Mask
					(byte) 4, // Bit-Offset
					(long) 0, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), // Name
					"Var_YesNo", // EnumerationName
                    22, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0xf59c985, 0xb1f7, 0x4001, 0x9d, 0x7b, 0x31, 0x47, 0x77, 0xb8, 0xdc, 0xc9) // Guid
				);

				return prodObj;
			}
		}
		/// <summary>
		/// ProductDatabase item Par_NumberOfObjects
		/// </summary>
		[Serializable]
		[ParameterAttribute("83369A5D-2CF2-4ED8-B70A-F421C8D4D560", Conditional=false)]
		public class Par_NumberOfObjects: ProductData.Parameter
		{
			private Par_NumberOfObjects()
			{
			}

			/// <summary>
			/// Creation method for Par_NumberOfObjects
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_NumberOfObjects Create()
			{
				Par_NumberOfObjects prodObj = new Par_NumberOfObjects();

				// A virtual parameter with no address in the image. It only drives the CanCreate
				// conditions, taking the values 1 or 2.
				prodObj.Initialize(
					(uint) 0x0, // Offset
					AddrAttribute.Virtual, // AddrAttrib
					1, // Size [byte]
					(ulong) 0xFF, // Mask
					(byte) 0, // Bit-Offset
					(long) 1, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_NumberOfObjects"), // Name
					"Var_Value_1_2", // EnumerationName
                    2, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0x83369a5d, 0x2cf2, 0x4ed8, 0xb7, 0xa, 0xf4, 0x21, 0xc8, 0xd4, 0xd5, 0x60) // Guid
				);

				return prodObj;
			}
		}
		/// <summary>
		/// ProductDatabase item Par_ObjectType
		/// </summary>
		[Serializable]
		[ParameterAttribute("A454FB9A-B317-496E-A1E8-C3D30A41D470", Conditional=false)]
		public class Par_ObjectType: ProductData.Parameter
		{
			private Par_ObjectType()
			{
			}

			/// <summary>
			/// Creation method for Par_ObjectType
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_ObjectType Create()
			{
				Par_ObjectType prodObj = new Par_ObjectType();

				// A virtual selector: 1 means switching objects, 2 a 0..255 value and 3 a percent
				// value. Every conditional object and parameter in this class branches on it, so
				// adding a value means checking every CanCreate.
				prodObj.Initialize(
					(uint) 0x0, // Offset
					AddrAttribute.Virtual, // AddrAttrib
					1, // Size [byte]
					(ulong) 0xFF, // Mask
					(byte) 0, // Bit-Offset
					(long) 1, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_ObjectType"), // Name
					"Var_MediaTasterObjectType", // EnumerationName
                    4, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0xa454fb9a, 0xb317, 0x496e, 0xa1, 0xe8, 0xc3, 0xd3, 0xa, 0x41, 0xd4, 0x70) // Guid
				);

				return prodObj;
			}
		}
		/// <summary>
		/// ProductDatabase item Par_ObjectType_1Bit
		/// </summary>
		[Serializable]
		[ParameterAttribute("1B4ABD01-1A67-4DAC-B23C-2C8311F10F17", Conditional=true)]
		public class Par_ObjectType_1Bit: ProductData.Parameter
		{
			private Par_ObjectType_1Bit()
			{
			}

			/// <summary>
			/// Creation method for Par_ObjectType_1Bit
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_ObjectType_1Bit Create()
			{
				Par_ObjectType_1Bit prodObj = new Par_ObjectType_1Bit();

				// A hidden parameter that writes the object-type code into the low two bits of
				// byte 7. It defaults to 0 for the switching case, while Par_ObjectType_1Byte
				// writes 1 to the same bits for the value cases. Only one of the two is ever
				// created, so the byte holds just one code.
				prodObj.Initialize(
					(uint) 0x7, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0x3, // Mask
					(byte) 0, // Bit-Offset
					(long) 0, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					null, // Name
					null, // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0x1b4abd01, 0x1a67, 0x4dac, 0xb2, 0x3c, 0x2c, 0x83, 0x11, 0xf1, 0xf, 0x17) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_ObjectType_1Byte
		/// </summary>
		[Serializable]
		[ParameterAttribute("876FE1BD-BED0-44B6-B8C1-2A99D9DFF948", Conditional=true)]
		public class Par_ObjectType_1Byte: ProductData.Parameter
		{
			private Par_ObjectType_1Byte()
			{
			}

			/// <summary>
			/// Creation method for Par_ObjectType_1Byte
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_ObjectType_1Byte Create()
			{
				Par_ObjectType_1Byte prodObj = new Par_ObjectType_1Byte();

				prodObj.Initialize(
					(uint) 0x7, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0x3, // Mask
					(byte) 0, // Bit-Offset
					(long) 1, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					null, // Name
					null, // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0x876fe1bd, 0xbed0, 0x44b6, 0xb8, 0xc1, 0x2a, 0x99, 0xd9, 0xdf, 0xf9, 0x48) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 2 || (long)ProductData.ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_EnableTouch
		/// </summary>
		[Serializable]
		[ParameterAttribute("F81EED8D-4679-48C0-87AE-16883E08DFF7", Conditional=false)]
		public class Par_EnableTouch: ProductData.Parameter
		{
			private Par_EnableTouch()
			{
			}

			/// <summary>
			/// Creation method for Par_EnableTouch
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_EnableTouch Create()
			{
				Par_EnableTouch prodObj = new Par_EnableTouch();

				// Bit 2 (mask 0x4) of byte 5 has a default of 4, so the bit is set by default.
				// Byte 5 is shared with Par_KindOfButton (bit 0) and with the Verhalten parameters
				// (mask 0xF8).
				prodObj.Initialize(
					(uint) 0x5, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0x4, // Mask
					(byte) 2, // Bit-Offset
					(long) 4, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					null, // Name
					null, // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0xf81eed8d, 0x4679, 0x48c0, 0x87, 0xae, 0x16, 0x88, 0x3e, 0x8, 0xdf, 0xf7) // Guid
				);

				return prodObj;
			}
		}
		/// <summary>
		/// ProductDatabase item Par_KindOfButton
		/// </summary>
		[Serializable]
		[ParameterAttribute("F73C33EB-DA9F-4230-9345-BC3C723405FE", Conditional=false)]
		public class Par_KindOfButton: ProductData.Parameter
		{
			private Par_KindOfButton()
			{
			}

			/// <summary>
			/// Creation method for Par_KindOfButton
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_KindOfButton Create()
			{
				Par_KindOfButton prodObj = new Par_KindOfButton();

				// Bit 0 of byte 5, default 1. Its mask 0x1 stays clear of the bit used by
				// Par_EnableTouch and of the 0xF8 field.
				prodObj.Initialize(
					(uint) 0x5, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0x1, // Mask
					(byte) 0, // Bit-Offset
					(long) 1, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					null, // Name
					null, // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0xf73c33eb, 0xda9f, 0x4230, 0x93, 0x45, 0xbc, 0x3c, 0x72, 0x34, 0x5, 0xfe) // Guid
				);

				return prodObj;
			}
		}
		/// <summary>
		/// ProductDatabase item Par_Wert_1Bit
		/// </summary>
		[Serializable]
		[ParameterAttribute("5E6B285A-8A0D-4BEA-89B1-A7FD15F0BD64", Conditional=true)]
		public class Par_Wert_1Bit: ProductData.Parameter
		{
			private Par_Wert_1Bit()
			{
			}

			/// <summary>
			/// Creation method for Par_Wert_1Bit
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_Wert_1Bit Create()
			{
				Par_Wert_1Bit prodObj = new Par_Wert_1Bit();

				// This uses the same offset 0xD6 and the same 4 bytes as Par_Wert2_0_255 and
				// Par_Wert2_0_100. That works only because their conditions rule each other out.
				// The default 16777216 is 0x01000000, which sets only the highest byte of the
				// word.
				prodObj.Initialize(
					(uint) 0xD6, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					4, // Size [byte]
					(ulong) 0xFFFFFFFF, // Mask
					(byte) 0, // Bit-Offset
					(long) 16777216, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					null, // Name
					null, // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0x5e6b285a, 0x8a0d, 0x4bea, 0x89, 0xb1, 0xa7, 0xfd, 0x15, 0xf0, 0xbd, 0x64) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_Wert1_0_255
		/// </summary>
		[Serializable]
		[ParameterAttribute("47A34F1E-FCBE-4C95-96DF-599B188421AD", Conditional=true)]
		public class Par_Wert1_0_255: ProductData.Parameter
		{
			private Par_Wert1_0_255()
			{
			}

			/// <summary>
			/// Creation method for Par_Wert1_0_255
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_Wert1_0_255 Create()
			{
				Par_Wert1_0_255 prodObj = new Par_Wert1_0_255();

				// Value 1 takes the 4-byte word at 0xD2 and value 2 the one at 0xD6, so the two
				// words lie next to each other. Both the 0..255 and the percent variants of value
				// 1 share 0xD2.
				prodObj.Initialize(
					(uint) 0xD2, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					4, // Size [byte]
					(ulong) 0xFFFFFFFF, // Mask
					(byte) 0, // Bit-Offset
					(long) 0, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Wert1"), // Name
					"Var_Taster_Float_0_255", // EnumerationName
                    6, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0x47a34f1e, 0xfcbe, 0x4c95, 0x96, 0xdf, 0x59, 0x9b, 0x18, 0x84, 0x21, 0xad) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 2)
				{
					return true;
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_Wert2_0_255
		/// </summary>
		[Serializable]
		[ParameterAttribute("89C5E8FA-DE15-4D59-84F5-5F867889350A", Conditional=true)]
		public class Par_Wert2_0_255: ProductData.Parameter
		{
			private Par_Wert2_0_255()
			{
			}

			/// <summary>
			/// Creation method for Par_Wert2_0_255
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_Wert2_0_255 Create()
			{
				Par_Wert2_0_255 prodObj = new Par_Wert2_0_255();

				// The default 4278190080 is 0xFF000000, which sets only the highest byte of the
				// 4-byte word.
				prodObj.Initialize(
					(uint) 0xD6, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					4, // Size [byte]
					(ulong) 0xFFFFFFFF, // Mask
					(byte) 0, // Bit-Offset
					(long) 4278190080, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Wert2"), // Name
					"Var_Taster_Float_0_255", // EnumerationName
                    8, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0x89c5e8fa, 0xde15, 0x4d59, 0x84, 0xf5, 0x5f, 0x86, 0x78, 0x89, 0x35, 0xa) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 2)
				{
					if ((long)ProductData.ParameterValueList.List["Par_NumberOfObjects"] == 2)
					{
						return true;
					}
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_Wert1_0_100
		/// </summary>
		[Serializable]
		[ParameterAttribute("62AC496B-BED9-4DF7-A89F-C826B15FE04A", Conditional=true)]
		public class Par_Wert1_0_100: ProductData.Parameter
		{
			private Par_Wert1_0_100()
			{
			}

			/// <summary>
			/// Creation method for Par_Wert1_0_100
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_Wert1_0_100 Create()
			{
				Par_Wert1_0_100 prodObj = new Par_Wert1_0_100();

				// This shares offset 0xD2 with Par_Wert1_0_255. Par_ObjectType 3 here versus 2
				// there decides which one writes the word.
				prodObj.Initialize(
					(uint) 0xD2, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					4, // Size [byte]
					(ulong) 0xFFFFFFFF, // Mask
					(byte) 0, // Bit-Offset
					(long) 0, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Wert1"), // Name
					"Var_Taster_Float_Percent", // EnumerationName
                    6, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0x62ac496b, 0xbed9, 0x4df7, 0xa8, 0x9f, 0xc8, 0x26, 0xb1, 0x5f, 0xe0, 0x4a) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_Wert2_0_100
		/// </summary>
		[Serializable]
		[ParameterAttribute("7564BFF6-FCE1-4781-B90B-C08C513EA569", Conditional=true)]
		public class Par_Wert2_0_100: ProductData.Parameter
		{
			private Par_Wert2_0_100()
			{
			}

			/// <summary>
			/// Creation method for Par_Wert2_0_100
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_Wert2_0_100 Create()
			{
				Par_Wert2_0_100 prodObj = new Par_Wert2_0_100();

				prodObj.Initialize(
					(uint) 0xD6, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					4, // Size [byte]
					(ulong) 0xFFFFFFFF, // Mask
					(byte) 0, // Bit-Offset
					(long) 4278190080, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Wert2"), // Name
					"Var_Taster_Float_Percent", // EnumerationName
                    8, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0x7564bff6, 0xfce1, 0x4781, 0xb9, 0xb, 0xc0, 0x8c, 0x51, 0x3e, 0xa5, 0x69) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 3)
				{
					if ((long)ProductData.ParameterValueList.List["Par_NumberOfObjects"] == 2)
					{
						return true;
					}
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_1_1Bit_Obj_Verhalten
		/// </summary>
		[Serializable]
		[ParameterAttribute("4BDE8530-4745-41B5-AEBF-850E631D949F", Conditional=true)]
		public class Par_1_1Bit_Obj_Verhalten: ProductData.Parameter
		{
			private Par_1_1Bit_Obj_Verhalten()
			{
			}

			/// <summary>
			/// Creation method for Par_1_1Bit_Obj_Verhalten
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_1_1Bit_Obj_Verhalten Create()
			{
				Par_1_1Bit_Obj_Verhalten prodObj = new Par_1_1Bit_Obj_Verhalten();

				// Bits 3 to 7 (mask 0xF8) of byte 5. Values are stored already shifted, with a bit
				// offset of 0, so every choice is a multiple of 8; the default 72 is 9 shifted
				// left by 3. Par_2_1Bit_Obj_Verhalten, Par_1Byte_Obj_Verhalten and
				// Par_2_1Byte_Obj_Verhalten write the same field, and their conditions make sure
				// only one of them is present.
				prodObj.Initialize(
					(uint) 0x5, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0xF8, // Mask
					(byte) 0, // Bit-Offset
					(long) 72, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Verhalten"), // Name
					"Var_1Bit_Obj_Varhalten", // EnumerationName
                    10, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0x4bde8530, 0x4745, 0x41b5, 0xae, 0xbf, 0x85, 0xe, 0x63, 0x1d, 0x94, 0x9f) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 1)
				{
					if ((long)ProductData.ParameterValueList.List["Par_NumberOfObjects"] == 1)
					{
						return true;
					}
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_2_1Bit_Obj_Verhalten
		/// </summary>
		[Serializable]
		[ParameterAttribute("DDD521E4-FDFF-4439-8D55-3B3C8DB73E41", Conditional=true)]
		public class Par_2_1Bit_Obj_Verhalten: ProductData.Parameter
		{
			private Par_2_1Bit_Obj_Verhalten()
			{
			}

			/// <summary>
			/// Creation method for Par_2_1Bit_Obj_Verhalten
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_2_1Bit_Obj_Verhalten Create()
			{
				Par_2_1Bit_Obj_Verhalten prodObj = new Par_2_1Bit_Obj_Verhalten();

				prodObj.Initialize(
					(uint) 0x5, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0xF8, // Mask
					(byte) 0, // Bit-Offset
					(long) 72, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Verhalten"), // Name
					"Var_2_1Bit_Verhalten", // EnumerationName
                    10, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0xddd521e4, 0xfdff, 0x4439, 0x8d, 0x55, 0x3b, 0x3c, 0x8d, 0xb7, 0x3e, 0x41) // Guid
				);

				return prodObj;
			}
			/// <summary>
			/// Active only when there are two switching objects. Its selected value then decides
			/// which of the nested second-object edge parameters exists.
			/// </summary>
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 1)
				{
					if ((long)ProductData.ParameterValueList.List["Par_NumberOfObjects"] == 2)
					{
						return true;
					}
				}

				return false;
			}

			/// <summary>
			/// ProductDatabase item Par_1Bit_Obj2_BeidenFlankeEin
			/// </summary>
			[Serializable]
			[ParameterAttribute("F6C2A1D5-D532-489C-9998-D33A4EE0EAA8", Conditional=true)]
			public class Par_1Bit_Obj2_BeidenFlankeEin: ProductData.Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeEin()
				{
				}

				/// <summary>
				/// Creation method for Par_1Bit_Obj2_BeidenFlankeEin
				/// </summary>
				/// <returns>The new instance</returns>
				public static Par_1Bit_Obj2_BeidenFlankeEin Create()
				{
					Par_1Bit_Obj2_BeidenFlankeEin prodObj = new Par_1Bit_Obj2_BeidenFlankeEin();

					// Byte 6, mask 0xF8, holds the second object's behaviour. The four nested
					// parameters all write here, and each one appears for a different value of
					// Par_2_1Bit_Obj_Verhalten: 120, 56, 72 or 8. So at most one writes the field,
					// and it writes its own default.
					prodObj.Initialize(
						(uint) 0x6, // Offset
						AddrAttribute.BuildType, // AddrAttrib
						1, // Size [byte]
						(ulong) 0xF8, // Mask
						(byte) 0, // Bit-Offset
						(long) 120, // DefaultValue
						ParamType.ReferenceToEnumeration, // Type
						null, // Name
						null, // EnumerationName
                        0, // DescriptionID
						(uint) 0x0, // ConditionID
						false, // CheckBoxState
						new Guid(0xf6c2a1d5, 0xd532, 0x489c, 0x99, 0x98, 0xd3, 0x3a, 0x4e, 0xe0, 0xea, 0xa8) // Guid
					);

					return prodObj;
				}
				/// <summary>
				/// The literal 120 has to stay equal to a value in the Var_2_1Bit_Verhalten
				/// enumeration. If the enumeration values change, this parameter stops appearing.
				/// </summary>
				public static bool CanCreate()
				{
					if ((long)ProductData.ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 120)
					{
						return true;
					}

					return false;
				}

			}
			/// <summary>
			/// ProductDatabase item Par_1Bit_Obj2_BeidenFlankeAus
			/// </summary>
			[Serializable]
			[ParameterAttribute("C5A3C7E0-A72A-4D15-A47D-5D3D74387194", Conditional=true)]
			public class Par_1Bit_Obj2_BeidenFlankeAus: ProductData.Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeAus()
				{
				}

				/// <summary>
				/// Creation method for Par_1Bit_Obj2_BeidenFlankeAus
				/// </summary>
				/// <returns>The new instance</returns>
				public static Par_1Bit_Obj2_BeidenFlankeAus Create()
				{
					Par_1Bit_Obj2_BeidenFlankeAus prodObj = new Par_1Bit_Obj2_BeidenFlankeAus();

					prodObj.Initialize(
						(uint) 0x6, // Offset
						AddrAttribute.BuildType, // AddrAttrib
						1, // Size [byte]
						(ulong) 0xF8, // Mask
						(byte) 0, // Bit-Offset
						(long) 24, // DefaultValue
						ParamType.ReferenceToEnumeration, // Type
						null, // Name
						null, // EnumerationName
                        0, // DescriptionID
						(uint) 0x0, // ConditionID
						false, // CheckBoxState
						new Guid(0xc5a3c7e0, 0xa72a, 0x4d15, 0xa4, 0x7d, 0x5d, 0x3d, 0x74, 0x38, 0x71, 0x94) // Guid
					);

					return prodObj;
				}
				public static bool CanCreate()
				{
					// The test is for 56 but the default written is 24, so the value in byte 6 is
					// not the same as the value that triggers it.
					if ((long)ProductData.ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 56)
					{
						return true;
					}

					return false;
				}

			}
			/// <summary>
			/// ProductDatabase item Par_1Bit_Obj2_FallendeFlankeAus
			/// </summary>
			[Serializable]
			[ParameterAttribute("A490586B-D064-43C2-A9BF-45513C99976E", Conditional=true)]
			public class Par_1Bit_Obj2_FallendeFlankeAus: ProductData.Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeAus()
				{
				}

				/// <summary>
				/// Creation method for Par_1Bit_Obj2_FallendeFlankeAus
				/// </summary>
				/// <returns>The new instance</returns>
				public static Par_1Bit_Obj2_FallendeFlankeAus Create()
				{
					Par_1Bit_Obj2_FallendeFlankeAus prodObj = new Par_1Bit_Obj2_FallendeFlankeAus();

					prodObj.Initialize(
						(uint) 0x6, // Offset
						AddrAttribute.BuildType, // AddrAttrib
						1, // Size [byte]
						(ulong) 0xF8, // Mask
						(byte) 0, // Bit-Offset
						(long) 16, // DefaultValue
						ParamType.ReferenceToEnumeration, // Type
						null, // Name
						null, // EnumerationName
                        0, // DescriptionID
						(uint) 0x0, // ConditionID
						false, // CheckBoxState
						new Guid(0xa490586b, 0xd064, 0x43c2, 0xa9, 0xbf, 0x45, 0x51, 0x3c, 0x99, 0x97, 0x6e) // Guid
					);

					return prodObj;
				}
				public static bool CanCreate()
				{
					// The test is for 72, which is the default of Par_2_1Bit_Obj_Verhalten. With
					// default settings, this parameter is the one that writes byte 6.
					if ((long)ProductData.ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 72)
					{
						return true;
					}

					return false;
				}

			}
			/// <summary>
			/// ProductDatabase item Par_1Bit_Obj2_FallendeFlankeEin
			/// </summary>
			[Serializable]
			[ParameterAttribute("BE0AA09E-E719-4E21-9933-42F892F44660", Conditional=true)]
			public class Par_1Bit_Obj2_FallendeFlankeEin: ProductData.Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeEin()
				{
				}

				/// <summary>
				/// Creation method for Par_1Bit_Obj2_FallendeFlankeEin
				/// </summary>
				/// <returns>The new instance</returns>
				public static Par_1Bit_Obj2_FallendeFlankeEin Create()
				{
					Par_1Bit_Obj2_FallendeFlankeEin prodObj = new Par_1Bit_Obj2_FallendeFlankeEin();

					prodObj.Initialize(
						(uint) 0x6, // Offset
						AddrAttribute.BuildType, // AddrAttrib
						1, // Size [byte]
						(ulong) 0xF8, // Mask
						(byte) 0, // Bit-Offset
						(long) 48, // DefaultValue
						ParamType.ReferenceToEnumeration, // Type
						null, // Name
						null, // EnumerationName
                        0, // DescriptionID
						(uint) 0x0, // ConditionID
						false, // CheckBoxState
						new Guid(0xbe0aa09e, 0xe719, 0x4e21, 0x99, 0x33, 0x42, 0xf8, 0x92, 0xf4, 0x46, 0x60) // Guid
					);

					return prodObj;
				}
				public static bool CanCreate()
				{
					if ((long)ProductData.ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 8)
					{
						return true;
					}

					return false;
				}

			}
		}
		/// <summary>
		/// ProductDatabase item Par_1Byte_Obj_Verhalten
		/// </summary>
		[Serializable]
		[ParameterAttribute("E3F1E61C-74D4-48DA-A216-4021F7315D4D", Conditional=true)]
		public class Par_1Byte_Obj_Verhalten: ProductData.Parameter
		{
			private Par_1Byte_Obj_Verhalten()
			{
			}

			/// <summary>
			/// Creation method for Par_1Byte_Obj_Verhalten
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_1Byte_Obj_Verhalten Create()
			{
				Par_1Byte_Obj_Verhalten prodObj = new Par_1Byte_Obj_Verhalten();

				// This shares the 0xF8 field of byte 5 with the switching behaviour parameters and
				// defaults to 8, which is 1 shifted left by 3. It is present only for one value
				// object.
				prodObj.Initialize(
					(uint) 0x5, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0xF8, // Mask
					(byte) 0, // Bit-Offset
					(long) 8, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Verhalten"), // Name
					"Var_1Byte_Obj_Verhalten", // EnumerationName
                    10, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0xe3f1e61c, 0x74d4, 0x48da, 0xa2, 0x16, 0x40, 0x21, 0xf7, 0x31, 0x5d, 0x4d) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 2 || (long)ProductData.ParameterValueList.List["Par_ObjectType"] == 3)
				{
					if ((long)ProductData.ParameterValueList.List["Par_NumberOfObjects"] == 1)
					{
						return true;
					}
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_2_1Byte_Obj_Verhalten
		/// </summary>
		[Serializable]
		[ParameterAttribute("C4EEB048-5F30-46CB-A4C0-0C77296B0AB8", Conditional=true)]
		public class Par_2_1Byte_Obj_Verhalten: ProductData.Parameter
		{
			private Par_2_1Byte_Obj_Verhalten()
			{
			}

			/// <summary>
			/// Creation method for Par_2_1Byte_Obj_Verhalten
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_2_1Byte_Obj_Verhalten Create()
			{
				Par_2_1Byte_Obj_Verhalten prodObj = new Par_2_1Byte_Obj_Verhalten();

				prodObj.Initialize(
					(uint) 0x5, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0xF8, // Mask
					(byte) 0, // Bit-Offset
					(long) 8, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					global::MELMENEX.DALDEFEN.ProductDatabase.ResourceFactory.RManager.GetString("Text_Verhalten"), // Name
					"Var_2_1Byte_Obj_Verhalten", // EnumerationName
                    10, // DescriptionID
					(uint) 0x0, // ConditionID
					true, // CheckBoxState
					new Guid(0xc4eeb048, 0x5f30, 0x46cb, 0xa4, 0xc0, 0xc, 0x77, 0x29, 0x6b, 0xa, 0xb8) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 2 || (long)ProductData.ParameterValueList.List["Par_ObjectType"] == 3)
				{
					if ((long)ProductData.ParameterValueList.List["Par_NumberOfObjects"] == 2)
					{
						return true;
					}
				}

				return false;
			}

			/// <summary>
			/// ProductDatabase item Par_1Byte_Obj2_FallendeVerhalten
			/// </summary>
			[Serializable]
			[ParameterAttribute("94F52F36-F8BB-4494-8807-BA8810403FEC", Conditional=true)]
			public class Par_1Byte_Obj2_FallendeVerhalten: ProductData.Parameter
			{
				private Par_1Byte_Obj2_FallendeVerhalten()
				{
				}

				/// <summary>
				/// Creation method for Par_1Byte_Obj2_FallendeVerhalten
				/// </summary>
				/// <returns>The new instance</returns>
				public static Par_1Byte_Obj2_FallendeVerhalten Create()
				{
					Par_1Byte_Obj2_FallendeVerhalten prodObj = new Par_1Byte_Obj2_FallendeVerhalten();

					// Byte 6, mask 0xF8. It appears when Par_2_1Byte_Obj_Verhalten is 8, which is
					// that parameter's default.
					prodObj.Initialize(
						(uint) 0x6, // Offset
						AddrAttribute.BuildType, // AddrAttrib
						1, // Size [byte]
						(ulong) 0xF8, // Mask
						(byte) 0, // Bit-Offset
						(long) 48, // DefaultValue
						ParamType.ReferenceToEnumeration, // Type
						null, // Name
						null, // EnumerationName
                        0, // DescriptionID
						(uint) 0x0, // ConditionID
						false, // CheckBoxState
						new Guid(0x94f52f36, 0xf8bb, 0x4494, 0x88, 0x7, 0xba, 0x88, 0x10, 0x40, 0x3f, 0xec) // Guid
					);

					return prodObj;
				}
				public static bool CanCreate()
				{
					if ((long)ProductData.ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 8)
					{
						return true;
					}

					return false;
				}

			}
			/// <summary>
			/// ProductDatabase item Par_1Byte_Obj2_SteigendeVerhalten
			/// </summary>
			[Serializable]
			[ParameterAttribute("5AD4AA5F-0AC9-4EB9-8A22-7E35BDA5F9AD", Conditional=true)]
			public class Par_1Byte_Obj2_SteigendeVerhalten: ProductData.Parameter
			{
				private Par_1Byte_Obj2_SteigendeVerhalten()
				{
				}

				/// <summary>
				/// Creation method for Par_1Byte_Obj2_SteigendeVerhalten
				/// </summary>
				/// <returns>The new instance</returns>
				public static Par_1Byte_Obj2_SteigendeVerhalten Create()
				{
					Par_1Byte_Obj2_SteigendeVerhalten prodObj = new Par_1Byte_Obj2_SteigendeVerhalten();

					// This shares the same field as Par_1Byte_Obj2_FallendeVerhalten and appears
					// only for the value 16, so the two are never present together.
					prodObj.Initialize(
						(uint) 0x6, // Offset
						AddrAttribute.BuildType, // AddrAttrib
						1, // Size [byte]
						(ulong) 0xF8, // Mask
						(byte) 0, // Bit-Offset
						(long) 72, // DefaultValue
						ParamType.ReferenceToEnumeration, // Type
						null, // Name
						null, // EnumerationName
                        0, // DescriptionID
						(uint) 0x0, // ConditionID
						false, // CheckBoxState
						new Guid(0x5ad4aa5f, 0xac9, 0x4eb9, 0x8a, 0x22, 0x7e, 0x35, 0xbd, 0xa5, 0xf9, 0xad) // Guid
					);

					return prodObj;
				}
				public static bool CanCreate()
				{
					if ((long)ProductData.ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 16)
					{
						return true;
					}

					return false;
				}

			}
		}
		/// <summary>
		/// ProductDatabase item Par_ButtonType
		/// </summary>
		[Serializable]
		[ParameterAttribute("2D63A190-E9A9-4BE8-B1F9-8F5C2F578DD2", Conditional=false)]
		public class Par_ButtonType: ProductData.Parameter
		{
			private Par_ButtonType()
			{
			}

			/// <summary>
			/// Creation method for Par_ButtonType
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_ButtonType Create()
			{
				Par_ButtonType prodObj = new Par_ButtonType();

				// The button type uses the low three bits (mask 0x7) of byte 4 and defaults to 4.
				prodObj.Initialize(
					(uint) 0x4, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0x7, // Mask
					(byte) 0, // Bit-Offset
					(long) 4, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					null, // Name
					"Var_ButtonType", // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0x2d63a190, 0xe9a9, 0x4be8, 0xb1, 0xf9, 0x8f, 0x5c, 0x2f, 0x57, 0x8d, 0xd2) // Guid
				);

				return prodObj;
			}
		}
		/// <summary>
		/// ProductDatabase item Par_ButtonBitmap
		/// </summary>
		[Serializable]
		[ParameterAttribute("114E8501-9DFD-40E3-ACF9-9843B9D6D4C0", Conditional=false)]
		public class Par_ButtonBitmap: ProductData.Parameter
		{
			private Par_ButtonBitmap()
			{
			}

			/// <summary>
			/// Creation method for Par_ButtonBitmap
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_ButtonBitmap Create()
			{
				Par_ButtonBitmap prodObj = new Par_ButtonBitmap();

				prodObj.Initialize(
					(uint) 0x7E, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0xFF, // Mask
					(byte) 0, // Bit-Offset
					(long) 63, // DefaultValue
					ParamType.ReferenceToBitmap, // Type
					null, // Name
					"Var_SymbolMedia", // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0x114e8501, 0x9dfd, 0x40e3, 0xac, 0xf9, 0x98, 0x43, 0xb9, 0xd6, 0xd4, 0xc0) // Guid
				);

				return prodObj;
			}
		}
		/// <summary>
		/// ProductDatabase item Par_1Byte_Type_Procent
		/// </summary>
		[Serializable]
		[ParameterAttribute("8C353909-47DC-452B-8B06-FE1EF38EB85E", Conditional=true)]
		public class Par_1Byte_Type_Procent: ProductData.Parameter
		{
			private Par_1Byte_Type_Procent()
			{
			}

			/// <summary>
			/// Creation method for Par_1Byte_Type_Procent
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_1Byte_Type_Procent Create()
			{
				Par_1Byte_Type_Procent prodObj = new Par_1Byte_Type_Procent();

				// Bit 2 (mask 0x4) of byte 6 marks the value range: 0 for percent, and 4 for
				// 0..255 in Par_1Byte_Type_255. The 0xF8 field of the same byte starts at bit 3,
				// so the two do not overlap.
				prodObj.Initialize(
					(uint) 0x6, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0x4, // Mask
					(byte) 2, // Bit-Offset
					(long) 0, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					null, // Name
					null, // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0x8c353909, 0x47dc, 0x452b, 0x8b, 0x6, 0xfe, 0x1e, 0xf3, 0x8e, 0xb8, 0x5e) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}

				return false;
			}

		}
		/// <summary>
		/// ProductDatabase item Par_1Byte_Type_255
		/// </summary>
		[Serializable]
		[ParameterAttribute("4CABF105-81D0-4EF2-8B06-C85BBEB2A6EF", Conditional=true)]
		public class Par_1Byte_Type_255: ProductData.Parameter
		{
			private Par_1Byte_Type_255()
			{
			}

			/// <summary>
			/// Creation method for Par_1Byte_Type_255
			/// </summary>
			/// <returns>The new instance</returns>
			public static Par_1Byte_Type_255 Create()
			{
				Par_1Byte_Type_255 prodObj = new Par_1Byte_Type_255();

				// The same bit as Par_1Byte_Type_Procent. The two are told apart by
				// Par_ObjectType, 2 here and 3 there, so exactly one of them sets the bit whenever
				// a value type is chosen.
				prodObj.Initialize(
					(uint) 0x6, // Offset
					AddrAttribute.BuildType, // AddrAttrib
					1, // Size [byte]
					(ulong) 0x4, // Mask
					(byte) 2, // Bit-Offset
					(long) 4, // DefaultValue
					ParamType.ReferenceToEnumeration, // Type
					null, // Name
					null, // EnumerationName
                    0, // DescriptionID
					(uint) 0x0, // ConditionID
					false, // CheckBoxState
					new Guid(0x4cabf105, 0x81d0, 0x4ef2, 0x8b, 0x6, 0xc8, 0x5b, 0xbe, 0xb2, 0xa6, 0xef) // Guid
				);

				return prodObj;
			}
			public static bool CanCreate()
			{
				if ((long)ProductData.ParameterValueList.List["Par_ObjectType"] == 2)
				{
					return true;
				}

				return false;
			}

		}
	}
}
