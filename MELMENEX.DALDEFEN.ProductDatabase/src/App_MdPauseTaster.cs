/*
 * Describes one channel application as a tree of nested parameter and communication-object
 * classes. Each class is built only through a static Create that passes its settings and its own
 * GUID to Initialize. Classes marked Conditional = true add a static CanCreate that reads current
 * values from ParameterValueList.List. Which of them apply is decided mainly by Par_ObjectType (1,
 * 2 or 3) and Par_NumberOfObjects (1 or 2), and one level deeper by Par_2_1Bit_Obj_Verhalten,
 * Par_2_1Byte_Obj_Verhalten or Par_EnableObjectState. CompileImage writes the channel's image by
 * chaining standard parameters, communication objects and a function-table entry through the
 * pointers each step returns.
 */
using System;
using System.Diagnostics;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// Registers the application under the same GUID that Create passes to Initialize. Every nested
	/// class below keeps this same pairing of attribute GUID and Initialize GUID, so change both
	/// strings together.
	/// </summary>
	[ApplicationAttribute("DC2A57F5-914B-4CF0-A810-CDCC946F31AC", Conditional = false)]
	[Serializable]
    public class App_MdPauseTaster : Application
    {
		/// <summary>
		/// Names exactly the five keys that this class's CanCreate checks and the
		/// Obj_Rueckmeldung.Type getter read from ParameterValueList.List. A new condition that
		/// reads another key needs that key added here too.
		/// </summary>
		public override String[] ParametersUsedInConditions 
		{
			get
			{
				// A fresh array is built on every get, so a caller that changes the returned array
				// does not affect later reads.
				return new String[] {
                                       "Par_NumberOfObjects"                 ,
                                       "Par_ObjectType"                      ,
                                       "Par_2_1Bit_Obj_Verhalten"            ,
                                       "Par_2_1Byte_Obj_Verhalten"           ,  
                                       "Par_EnableObjectState"};
			}
		}

        /// <summary>
        /// Private, so Create is the only way outside this class to build the application object.
        /// </summary>
        private App_MdPauseTaster()
        {
        }

        public static App_MdPauseTaster Create()
        {
                App_MdPauseTaster app = new App_MdPauseTaster();
            
                // Passes the localized Text_CtrlTaster string, AppType.PauseTaster and the class
                // GUID. The other literal arguments are fixed for this application.
                app.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), 0,
                    0, Status.Completed, AppType.PauseTaster, 6064,
                    (byte)0,
                    false, false,new System.Guid("DC2A57F5-914B-4CF0-A810-CDCC946F31AC"));
            return app;
        }

        /// <summary>
        /// Builds the image for the entry at channelNumber in data.Channels. The steps run in a
        /// fixed order because each later call uses a pointer returned by an earlier one.
        /// </summary>
        public override void CompileImage(CreateImageContext ctxt, CreateImageData data, UInt16 channelNumber, ChangeHint changeHint)
		{

			CreateImageData.ChannelData channelData = data.Channels[channelNumber];

			// Runs before CreateStdParameters, so that call receives the ParameterData as
			// GetTotalParameterSize left it through the ref argument.
			CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);

			// create the standard parameters depending on the entire parameter size
			UInt32 paramPointer = ctxt.CreateStdParameters(218, ref channelData.ParameterData, changeHint);

			// create the communication objects of applications
			// the first object is used for the reference to the application in channel level!!! 
			UInt32 objectPointer = ctxt.CreateDaldefenCommunicationObjects(ref channelData.CommunicationObjectData, ref data, changeHint);
            // Moves one past the pointer returned above, so the word written at paramPointer + 2
            // holds the next position. For example, a returned value of 5 is stored as 6.
            objectPointer++;
			// create the function table itself
			UInt32 functionTabPointer = ctxt.CreateStdFunctionTabEntry(paramPointer, (byte)(0x80), changeHint);

			// Appendix A.2.2.1 stdParametersChannel
			ctxt.ApplyWordParameter(paramPointer, (UInt16)channelData.ChannelNumber,true);
			// The two values fill consecutive two-byte words at paramPointer and paramPointer + 2.
			// Both are cast to UInt16, which in the default unchecked context keeps only the low
			// 16 bits. objectPointer must therefore stay below 65536 to be written unchanged;
			// 65537, for example, would be stored as 1.
			ctxt.ApplyWordParameter(paramPointer+2, (UInt16)objectPointer, true);

            // Once the function table entry has been created,
			// set the object index parameter, otherwise it will be changed by other changes!!!
			// Appendix A.2.2.2 FunctionTab
			ctxt.FunctionTable[functionTabPointer].ObjectIndexParameterOffset = 2;
		}

		#region ----- Application-----

		#region ------ Parameters -------

		//----------------------STD----------------------------
		
		[ParameterAttribute("26AE75A0-867D-47B0-8C6D-A3B4FAA2EDF5", Conditional = false)]
		[Serializable]
		public class Par_NumberOfObjects : Parameter
        {
            /// <summary>
            /// Like every parameter and object class here, the constructor is hidden so instances
            /// come only from the static Create.
            /// </summary>
            private Par_NumberOfObjects()
            {
            }

            public static Par_NumberOfObjects Create()
            {
                Par_NumberOfObjects parameter = new Par_NumberOfObjects();
                // Always created and, unlike the other parameters, stored with
                // AddrAttribute.Virtual. The conditions in this class test it only for 1 and 2;
                // any other value enables neither the one-object nor the two-object classes.
                parameter.Initialize(0, AddrAttribute.Virtual, 1, 255, 0x00, 1, ParamType.Enum, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2", 2, 0, true, new System.Guid("26AE75A0-867D-47B0-8C6D-A3B4FAA2EDF5"));
                return parameter;
            }
        }

        /// <summary>
        /// Always created; its value picks the branch. A value of 1 selects the 1Bit classes, 2 the
        /// _0_255 and Type_255 classes, and 3 the _0_100 and Type_Procent classes. Types 2 and 3
        /// share Obj_Wert1, Obj_Wert2 and the 1Byte behaviour parameters. A value outside 1 to 3
        /// leaves every type-dependent class out.
        /// </summary>
        [ParameterAttribute("6BC117DC-07C6-477A-974E-6388F2AA0E0B", Conditional = false)]
        [Serializable]
        public class Par_ObjectType : Parameter
        {
            private Par_ObjectType()
            {
            }
            public static Par_ObjectType Create()
            {
                Par_ObjectType parameter = new Par_ObjectType();
                parameter.Initialize(0, AddrAttribute.Virtual, 1, 255, 0x00, 1, ParamType.Enum, ResourceFactory.RManager.GetString("Text_ObjectType"), "Var_MediaTasterObjectType", 4, 0, true, new System.Guid("6BC117DC-07C6-477A-974E-6388F2AA0E0B"));
                return parameter;
            }
        }
		[ParameterAttribute("82BE71FE-36D8-4F04-AC17-59E7EE38C1FA", Conditional = true)]
        [Serializable]
		public class Par_ObjectType_1Bit : Parameter
		{
			private Par_ObjectType_1Bit()
			{

			}

			/// <summary>
			/// True only for Par_ObjectType 1. Par_ObjectType_1Byte covers 2 and 3, so for any
			/// given value at most one of the two is created.
			/// </summary>
			public static bool CanCreate()
			{
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==1)
				{
					return true;
				}
				return false;
			}

			public static Par_ObjectType_1Bit Create()
			{
				Par_ObjectType_1Bit parameter = new Par_ObjectType_1Bit();
                parameter.Initialize(7, AddrAttribute.NonVolatileForDevice, 1, 3, 0x00, 0, ParamType.Enum, null, null, 0, 0, false,new System.Guid("82BE71FE-36D8-4F04-AC17-59E7EE38C1FA"));
				return parameter;
			}
		}
		
		
		[ParameterAttribute("55DCE4A5-2AAB-48F2-90F9-69EBBE84834A", Conditional = true)]
        [Serializable]
		public class Par_ObjectType_1Byte : Parameter
		{
			private Par_ObjectType_1Byte()
			{

			}

			public static bool CanCreate()
			{
				// True for Par_ObjectType 2 or 3. The list is looked up once for each comparison.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==2 || (Int64)ParameterValueList.List["Par_ObjectType"]==3)
				{
					return true;
				}
				return false;
			}

			public static Par_ObjectType_1Byte Create()
			{
				Par_ObjectType_1Byte parameter = new Par_ObjectType_1Byte();
                // Its Initialize call matches that of Par_ObjectType_1Bit except for the sixth
                // argument, 1 here instead of 0, and the GUID.
                parameter.Initialize(7, AddrAttribute.NonVolatileForDevice, 1, 3, 0x00, 1, ParamType.Enum, null, null, 0, 0, false, new System.Guid("55DCE4A5-2AAB-48F2-90F9-69EBBE84834A"));
				return parameter;
			}
		}
		
		/// <summary>
		/// Always created, with no CanCreate. It passes null where other parameters pass a resource
		/// string and a Var_ name.
		/// </summary>
		[ParameterAttribute("E646FF31-E2C4-4AAF-A0A9-F4D7A1642CD7", Conditional = false)]
        [Serializable]
		public class Par_EnableTouch : Parameter
		{
			private Par_EnableTouch()
			{

			}

			public static Par_EnableTouch Create()
			{
				Par_EnableTouch parameter = new Par_EnableTouch();
                parameter.Initialize(5, AddrAttribute.NonVolatileForDevice, 1, 4, 0x02, 4, ParamType.Enum, null, null, 0, 0, false, new System.Guid("E646FF31-E2C4-4AAF-A0A9-F4D7A1642CD7"));
				return parameter;
			}
		}
		
		[ParameterAttribute("A002EE96-6068-4FA3-B4D0-1B56D1D5797F", Conditional = false)]
        [Serializable]
		public class Par_EnableObjectState : Parameter
		{
			private Par_EnableObjectState()
			{

			}

			public static Par_EnableObjectState Create()
			{
				Par_EnableObjectState parameter = new Par_EnableObjectState();
                // Obj_Rueckmeldung is created only when this parameter holds 16; any other value,
                // including the 0x04 passed here as the fifth argument, leaves it out.
                parameter.Initialize(7, AddrAttribute.NonVolatileForDevice, 1, 16, 0x04, 0, ParamType.Enum, ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 22, 0, true, new System.Guid("A002EE96-6068-4FA3-B4D0-1B56D1D5797F"));
				return parameter;
			}
		}

		[ParameterAttribute("D860F53A-6E03-4D65-BF78-E47020AC39C3", Conditional = false)]
        [Serializable]
		public class Par_KindOfButton : Parameter
		{
			private Par_KindOfButton()
			{

			}

			public static Par_KindOfButton Create()
			{
				Par_KindOfButton parameter = new Par_KindOfButton();
                // Passes the same first argument, 5, as Par_EnableTouch, and both are always
                // created. Sharing that number therefore does not by itself make two parameters
                // exclusive.
                parameter.Initialize(5, AddrAttribute.NonVolatileForDevice, 1, 1, 0x00, 1, ParamType.Enum, null, null, 0, 0, false, new System.Guid("D860F53A-6E03-4D65-BF78-E47020AC39C3"));
				return parameter;
			}
		}

		[ParameterAttribute("CE3FC37A-BE94-4D40-98E4-C3A6D2315A02", Conditional = false)]
        [Serializable]
		public class Par_ButtonBitmap : Parameter
		{
			private Par_ButtonBitmap()
			{

			}

			public static Par_ButtonBitmap Create()
			{
				Par_ButtonBitmap parameter = new Par_ButtonBitmap();
                // This is the only parameter in this class with ParamType.Picture. It names
                // Var_SymbolMedia but passes null for its resource text.
                parameter.Initialize(126, AddrAttribute.NonVolatileForDevice, 1, 255, 0x00, 61, ParamType.Picture, null, "Var_SymbolMedia", 0, 0, false, new System.Guid("CE3FC37A-BE94-4D40-98E4-C3A6D2315A02"));
				return parameter;
			}
		}

        [ParameterAttribute("5FE24604-A986-4C6C-BCD4-F4BDAAB0CA2B", Conditional = false)]
        [Serializable]
        public class Par_ButtonType : Parameter
        {
            private Par_ButtonType()
            {

            }

            public static Par_ButtonType Create()
            {
                Par_ButtonType parameter = new Par_ButtonType();
                parameter.Initialize(4, AddrAttribute.NonVolatileForDevice, 1, 7, 0x00, 4, ParamType.Enum, null, "Var_ButtonType", 0, 0, false, new System.Guid("5FE24604-A986-4C6C-BCD4-F4BDAAB0CA2B"));
                return parameter;
            }
        }

		#region ---------TYPE 1Bit1------------------------
		
		[ParameterAttribute("95EDAAFE-32CF-45A6-A771-84516B32059E", Conditional = true)]
        [Serializable]
		public class Par_Wert_1Bit : Parameter
		{
			private Par_Wert_1Bit()
			{

			}

			/// <summary>
			/// Uses the same test as Par_ObjectType_1Bit. This class shares the first argument 214
			/// with Par_Wert2_0_255 and Par_Wert2_0_100, whose conditions need type 2 or 3. At most
			/// one of the three is therefore created.
			/// </summary>
			public static bool CanCreate()
			{
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==1)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert_1Bit Create()
			{
				Par_Wert_1Bit parameter = new Par_Wert_1Bit();
                parameter.Initialize(214, AddrAttribute.NonVolatileForDevice, 4, 4294967295, 0x00, 0x01000000, ParamType.Enum, null, null, 0, 0, false, new System.Guid("95EDAAFE-32CF-45A6-A771-84516B32059E"));
				return parameter;
			}
		}

		[ParameterAttribute("386A1E02-8E4C-4F7D-943C-C33A30A8EBCA", Conditional = true)]
        [Serializable]
		public class Par_1_1Bit_Obj_Verhalten : Parameter
		{
			private Par_1_1Bit_Obj_Verhalten()
			{

			}

			public static bool CanCreate()
			{
				// Needs both Par_ObjectType 1 and Par_NumberOfObjects 1. Par_2_1Bit_Obj_Verhalten
				// takes the two-object case, so the two never coexist.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==1 && (Int64)ParameterValueList.List["Par_NumberOfObjects"]==1)
				{
					return true;
				}
				return false;
			}

			public static Par_1_1Bit_Obj_Verhalten Create()
			{
				Par_1_1Bit_Obj_Verhalten parameter = new Par_1_1Bit_Obj_Verhalten();
                parameter.Initialize(5, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 72, ParamType.Enum, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 10, 0, true, new System.Guid("386A1E02-8E4C-4F7D-943C-C33A30A8EBCA"));
				return parameter;
			}
		}

		[ParameterAttribute("2B1243EC-C37B-4595-BFDC-4E8BB8C62C8C", Conditional = true)]
        [Serializable]
		public class Par_2_1Bit_Obj_Verhalten : Parameter
		{
			private Par_2_1Bit_Obj_Verhalten()
			{

			}

			public static bool CanCreate()
			{
				// Tests the same pair, type 1 with two objects, as Obj_Schalten2, so this
				// parameter exists exactly when that object does.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==1 && (Int64)ParameterValueList.List["Par_NumberOfObjects"]==2)
				{
					return true;
				}
				return false;
			}

			public static Par_2_1Bit_Obj_Verhalten Create()
			{
				Par_2_1Bit_Obj_Verhalten parameter = new Par_2_1Bit_Obj_Verhalten();
                parameter.Initialize(5, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 72, ParamType.Enum, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 10, 0, true, new System.Guid("2B1243EC-C37B-4595-BFDC-4E8BB8C62C8C"));
				return parameter;
			}

			#region ---------Obj2------------------------

			/// <summary>
			/// The four nested classes each test Par_2_1Bit_Obj_Verhalten for one value: 8, 72, 56
			/// or 120. At most one of them is created, and any other value creates none. They test
			/// only that key, not Par_ObjectType or Par_NumberOfObjects.
			/// </summary>
			[ParameterAttribute("7DFAF5CF-09C3-464F-8D58-763DB8F0C9B2", Conditional = true)]
            [Serializable]
			public class Par_1Bit_Obj2_FallendeFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeEin()
				{

				}

				public static bool CanCreate()
				{
					if ((Int64)ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"]==8)
					{
						return true;
					}
					return false;
				}

				public static Par_1Bit_Obj2_FallendeFlankeEin Create()
				{
					Par_1Bit_Obj2_FallendeFlankeEin parameter = new Par_1Bit_Obj2_FallendeFlankeEin();
                    parameter.Initialize(6, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 48, ParamType.Enum, null, null, 0, 0, false, new System.Guid("7DFAF5CF-09C3-464F-8D58-763DB8F0C9B2"));
					return parameter;
				}
			}

			[ParameterAttribute("EEE7258F-1717-479E-A490-F9A92084F68C", Conditional = true)]
            [Serializable]
			public class Par_1Bit_Obj2_FallendeFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeAus()
				{

				}

				public static bool CanCreate()
				{
					// 72 is also the sixth Initialize argument of the enclosing
					// Par_2_1Bit_Obj_Verhalten.
					if ((Int64)ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"]==72)
					{
						return true;
					}
					return false;
				}

				public static Par_1Bit_Obj2_FallendeFlankeAus Create()
				{
					Par_1Bit_Obj2_FallendeFlankeAus parameter = new Par_1Bit_Obj2_FallendeFlankeAus();
                parameter.Initialize(6, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 16, ParamType.Enum, null, null, 0, 0, false, new System.Guid("EEE7258F-1717-479E-A490-F9A92084F68C"));
					return parameter;
				}
			}
			
			[ParameterAttribute("419DAC00-0923-4B4D-8E43-2FDE387D23BF", Conditional = true)]
            [Serializable]
			public class Par_1Bit_Obj2_BeidenFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeAus()
				{

				}

				public static bool CanCreate()
				{
					if ((Int64)ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"]==56)
					{
						return true;
					}
					return false;
				}

				public static Par_1Bit_Obj2_BeidenFlankeAus Create()
				{
					Par_1Bit_Obj2_BeidenFlankeAus parameter = new Par_1Bit_Obj2_BeidenFlankeAus();
                parameter.Initialize(6, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 24, ParamType.Enum, null, null, 0, 0, false, new System.Guid("419DAC00-0923-4B4D-8E43-2FDE387D23BF"));
					return parameter;
				}
			}

			[ParameterAttribute("76B13D27-4971-4E4E-BE4D-6CBF981BCB2E", Conditional = true)]
            [Serializable]
			public class Par_1Bit_Obj2_BeidenFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeEin()
				{

				}

				public static bool CanCreate()
				{
					if ((Int64)ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"]==120)
					{
						return true;
					}
					return false;
				}

				public static Par_1Bit_Obj2_BeidenFlankeEin Create()
				{
					Par_1Bit_Obj2_BeidenFlankeEin parameter = new Par_1Bit_Obj2_BeidenFlankeEin();
                parameter.Initialize(6, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 120, ParamType.Enum, null, null, 0, 0, false, new System.Guid("76B13D27-4971-4E4E-BE4D-6CBF981BCB2E"));
					return parameter;
				}
			}
			#endregion
		}

		#endregion
		
		#region ---------Type 1Byte------------------------	
		[ParameterAttribute("9CFA5AF4-8D2F-438A-93D1-E0D360711DC4", Conditional = true)]
        [Serializable]
		public class Par_Wert2_0_255 : Parameter
		{
			private Par_Wert2_0_255()
			{

			}

			public static bool CanCreate()
			{
				// Needs type 2 with two objects. Par_Wert2_0_100 is the type-3 counterpart; its
				// Initialize call differs only in the variable name Var_Taster_Float_Percent and
				// the GUID.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==2 && (Int64)ParameterValueList.List["Par_NumberOfObjects"]==2)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert2_0_255 Create()
			{
				Par_Wert2_0_255 parameter = new Par_Wert2_0_255();
                parameter.Initialize(214, AddrAttribute.NonVolatileForDevice, 4, 4294967295, 0x00, 0xff000000, ParamType.Enum, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 8, 0, true, new System.Guid("9CFA5AF4-8D2F-438A-93D1-E0D360711DC4"));
				return parameter;
			}
		}

		[ParameterAttribute("8F5291CB-3478-40DF-8D07-A0307E86FC67", Conditional = true)]
        [Serializable]
		public class Par_Wert2_0_100 : Parameter
		{
			private Par_Wert2_0_100()
			{

			}

			public static bool CanCreate()
			{
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==3 && (Int64)ParameterValueList.List["Par_NumberOfObjects"]==2)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert2_0_100 Create()
			{
				Par_Wert2_0_100 parameter = new Par_Wert2_0_100();
                parameter.Initialize(214, AddrAttribute.NonVolatileForDevice, 4, 4294967295, 0x00, 0xff000000, ParamType.Enum, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 8, 0, true, new System.Guid("8F5291CB-3478-40DF-8D07-A0307E86FC67"));
				return parameter;
			}
		}
		
		[ParameterAttribute("3388EAF6-3727-4648-8F2A-C320221474AC", Conditional = true)]
        [Serializable]
		public class Par_Wert1_0_255 : Parameter
		{
			private Par_Wert1_0_255()
			{

			}

			public static bool CanCreate()
			{
				// Type 2 only, whatever Par_NumberOfObjects holds, so it exists in both the
				// one-object and two-object cases. Par_Wert1_0_100 is its type-3 twin and differs
				// only in the variable name and the GUID.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==2)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert1_0_255 Create()
			{
				Par_Wert1_0_255 parameter = new Par_Wert1_0_255();
                parameter.Initialize(210, AddrAttribute.NonVolatileForDevice, 4, 4294967295, 0x00, 0x00000000, ParamType.Enum, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 6, 0, true, new System.Guid("3388EAF6-3727-4648-8F2A-C320221474AC"));
				return parameter;
			}
		}

		[ParameterAttribute("4D7F0267-CDC3-4D4E-A938-2A4411DF6D36", Conditional = true)]
        [Serializable]
		public class Par_Wert1_0_100 : Parameter
		{
			private Par_Wert1_0_100()
			{

			}

			public static bool CanCreate()
			{
				// Like Par_Wert1_0_255, it shares the first argument 210; the two conditions are
				// exclusive, so only one is created.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==3)
				{
					return true;
				}
				return false;
			}

			public static Par_Wert1_0_100 Create()
			{
				Par_Wert1_0_100 parameter = new Par_Wert1_0_100();
                parameter.Initialize(210, AddrAttribute.NonVolatileForDevice, 4, 4294967295, 0x00, 0x00000000, ParamType.Enum, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 6, 0, true, new System.Guid("4D7F0267-CDC3-4D4E-A938-2A4411DF6D36"));
				return parameter;
			}
		}

		[ParameterAttribute("2875D1E5-F0F0-4B10-8E38-B66C0A274366", Conditional = true)]
        [Serializable]
		public class Par_1Byte_Obj_Verhalten : Parameter
		{
			private Par_1Byte_Obj_Verhalten()
			{

			}

			public static bool CanCreate()
			{
				// The nested ifs amount to (type 2 or 3) and one object. For type 3 with two
				// objects, the outer test passes, the inner test fails, and the method falls
				// through to false.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==2 || (Int64)ParameterValueList.List["Par_ObjectType"]==3)
				{
					if ((Int64)ParameterValueList.List["Par_NumberOfObjects"]==1)
					{
						return true;
					}
				}
				return false;
			}

			public static Par_1Byte_Obj_Verhalten Create()
			{
				Par_1Byte_Obj_Verhalten parameter = new Par_1Byte_Obj_Verhalten();
                parameter.Initialize(5, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 8, ParamType.Enum, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 10, 0, true, new System.Guid("2875D1E5-F0F0-4B10-8E38-B66C0A274366"));
				return parameter;
			}
		}

		[ParameterAttribute("CC48081D-996D-4A5E-914E-BC9451DD450A", Conditional = true)]
        [Serializable]
		public class Par_2_1Byte_Obj_Verhalten : Parameter
		{
			private Par_2_1Byte_Obj_Verhalten()
			{

			}

			public static bool CanCreate()
			{
				// Same shape, but for two objects. Together with Par_1Byte_Obj_Verhalten it covers
				// counts 1 and 2 for types 2 and 3; other counts create neither.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==2 || (Int64)ParameterValueList.List["Par_ObjectType"]==3)
				{
					if ((Int64)ParameterValueList.List["Par_NumberOfObjects"]==2)
					{
						return true;
					}
				}
				return false;
			}

			public static Par_2_1Byte_Obj_Verhalten Create()
			{
				Par_2_1Byte_Obj_Verhalten parameter = new Par_2_1Byte_Obj_Verhalten();
                // Identical to Par_1Byte_Obj_Verhalten's Initialize call except for the variable
                // name and the GUID.
                parameter.Initialize(5, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 8, ParamType.Enum, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 10, 0, true, new System.Guid("CC48081D-996D-4A5E-914E-BC9451DD450A"));
				return parameter;
			}

			#region ---------Obj2------------------------

			/// <summary>
			/// The two nested classes test Par_2_1Byte_Obj_Verhalten for 16 and 8, so at most one
			/// is created. The value 8 equals the sixth Initialize argument of the enclosing class.
			/// </summary>
			[ParameterAttribute("F0974078-EB72-4A74-A370-0413A58D7ABE", Conditional = true)]
            [Serializable]
			public class Par_1Byte_Obj2_SteigendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_SteigendeVerhalten()
				{

				}

				public static bool CanCreate()
				{
					if ((Int64)ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"]==16)
					{
						return true;
					}
					return false;
				}

				public static Par_1Byte_Obj2_SteigendeVerhalten Create()
				{
					Par_1Byte_Obj2_SteigendeVerhalten parameter = new Par_1Byte_Obj2_SteigendeVerhalten();
                    parameter.Initialize(6, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 72, ParamType.Enum, null, null, 0, 0, false, new System.Guid("F0974078-EB72-4A74-A370-0413A58D7ABE"));
					return parameter;
				}
			}
			
			[ParameterAttribute("73BDE7C9-7DC8-4199-9640-1B8C736CEC62", Conditional = true)]
            [Serializable]
			public class Par_1Byte_Obj2_FallendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_FallendeVerhalten()
				{

				}

				public static bool CanCreate()
				{
					if ((Int64)ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"]==8)
					{
						return true;
					}
					return false;
				}

				public static Par_1Byte_Obj2_FallendeVerhalten Create()
				{
					Par_1Byte_Obj2_FallendeVerhalten parameter = new Par_1Byte_Obj2_FallendeVerhalten();
                    parameter.Initialize(6, AddrAttribute.NonVolatileForDevice, 1, 248, 0x00, 48, ParamType.Enum, null, null, 0, 0, false, new System.Guid("73BDE7C9-7DC8-4199-9640-1B8C736CEC62"));
					return parameter;
				}
			}
			
			#endregion
		}
		
		[ParameterAttribute("620E2A72-9F5D-4F19-BF4D-15A6217AFA17", Conditional = true)]
        [Serializable]
		public class Par_1Byte_Type_Procent : Parameter
		{
			private Par_1Byte_Type_Procent()
			{

			}

			public static bool CanCreate()
			{
				// Type 3 only, while Par_1Byte_Type_255 covers type 2. Both pass 6 and 0x02 but
				// differ in the sixth argument: 0 here, 4 there.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==3)
				{
					return true;
				}
				return false;
			}

			public static Par_1Byte_Type_Procent Create()
			{
				Par_1Byte_Type_Procent parameter = new Par_1Byte_Type_Procent();
                parameter.Initialize(6, AddrAttribute.NonVolatileForDevice, 1, 4, 0x02, 0, ParamType.Enum, null, null, 0, 0, false, new System.Guid("620E2A72-9F5D-4F19-BF4D-15A6217AFA17"));
				return parameter;
			}
		}

		[ParameterAttribute("617C2E7C-1C99-4B73-A56F-75EDC1642470", Conditional = true)]
        [Serializable]
		public class Par_1Byte_Type_255 : Parameter
		{
			private Par_1Byte_Type_255()
			{

			}

			public static bool CanCreate()
			{
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==2)
				{
					return true;
				}
				return false;
			}

			public static Par_1Byte_Type_255 Create()
			{
				Par_1Byte_Type_255 parameter = new Par_1Byte_Type_255();
                parameter.Initialize(6, AddrAttribute.NonVolatileForDevice, 1, 4, 0x02, 4, ParamType.Enum, null, null, 0, 0, false, new System.Guid("617C2E7C-1C99-4B73-A56F-75EDC1642470"));
				return parameter;
			}
		}

		#endregion		
		
		#endregion			

		#region ------- CommunicationObjects------

		#region ---------------TYPE 1Bit1-------------------

		[ObjectAttribute("1A6C32F9-6A9D-4750-9DB3-E1379C326709", Conditional = true)]
        [Serializable]
		public class Obj_Schalten1 : ProdObject
		{
			private Obj_Schalten1()
			{
			}
			
			public static bool CanCreate()
			{
				// Created for type 1 whatever the object count. It passes 0 as its second and
				// ninth arguments, as Obj_Wert1 does. Obj_Wert1 needs type 2 or 3, so the two
				// never coexist.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==1)
				{
					return true;
				}
				return false;
			}
			
			public static Obj_Schalten1 Create()
			{
                Obj_Schalten1 communicationObject = new Obj_Schalten1();

				communicationObject.Initialize(ResourceFactory.RManager.GetString("Text_Schalten1"), 0, 0, ObjectMemoryLocation.Ram, true, true, true, false, 0, ObjectType.Switching,new System.Guid("1A6C32F9-6A9D-4750-9DB3-E1379C326709"));

                return communicationObject;
			}
		}	


        [ObjectAttribute("9B397EC7-0324-48F4-B604-A2101AEED6E1", Conditional = true)]
        [Serializable]
		public class Obj_Schalten2 : ProdObject
		{
			private Obj_Schalten2()
			{

			}
			
			public static bool CanCreate()
			{
				// Needs type 1 with two objects. It uses 1 in the positions where Obj_Schalten1
				// uses 0, matching Obj_Wert2. Obj_Wert2 needs type 2 or 3, so again only one of
				// the pair is built.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==1 && (Int64)ParameterValueList.List["Par_NumberOfObjects"]==2)
				{
					return true;
				}
				return false;
			}
			
			public static Obj_Schalten2 Create()
			{
                Obj_Schalten2 communicationObject = new Obj_Schalten2();

				communicationObject.Initialize(ResourceFactory.RManager.GetString("Text_Schalten2"), 1, 0, ObjectMemoryLocation.Ram, true, true, true, false, 1, ObjectType.Switching, new System.Guid("9B397EC7-0324-48F4-B604-A2101AEED6E1"));

                return communicationObject;
			}
		}	
		#endregion
		
		#region-------Type1Byte---------------------------------------------

		[ObjectAttribute("80418B0E-03A9-43DC-89B2-0F5FF00708CA", Conditional = true)]
        [Serializable]
		public class Obj_Wert1 : ProdObject
		{
			private Obj_Wert1()
			{

			}

			public static bool CanCreate()
			{
				// One class serves both byte types, 2 and 3. Its type is fixed as Unsigned1Byte,
				// unlike the Switching type of the 1Bit objects.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==2 || (Int64)ParameterValueList.List["Par_ObjectType"]==3)
				{
					return true;
				}
				return false;
			}
			
			public static Obj_Wert1 Create()
			{
				Obj_Wert1 communicationObject = new Obj_Wert1();
				
				communicationObject.Initialize(ResourceFactory.RManager.GetString("Text_Wert1"), 0, 0, ObjectMemoryLocation.Ram, true, true, true, false, 0, ObjectType.Unsigned1Byte,new System.Guid("80418B0E-03A9-43DC-89B2-0F5FF00708CA"));
				return communicationObject;
			}
		}		
		

		[ObjectAttribute("61EA0F9B-1D29-4C02-B1EE-0B7495178802", Conditional = true)]
        [Serializable]
		public class Obj_Wert2 : ProdObject
		{
			private Obj_Wert2()
			{
			}

			public static bool CanCreate()
			{
				// The nested test amounts to (type 2 or 3) and two objects.
				if ((Int64)ParameterValueList.List["Par_ObjectType"]==2 || (Int64)ParameterValueList.List["Par_ObjectType"]==3)
				{
					if ((Int64)ParameterValueList.List["Par_NumberOfObjects"]==2)
					{
						return true;
					}
				}
				return false;
			}
			
			public static Obj_Wert2 Create()
			{
				Obj_Wert2 communicationObject = new Obj_Wert2();
				
                communicationObject.Initialize(ResourceFactory.RManager.GetString("Text_Wert2"), 1, 0, ObjectMemoryLocation.Ram, true, true, true, false, 1, ObjectType.Unsigned1Byte,new System.Guid("61EA0F9B-1D29-4C02-B1EE-0B7495178802"));
				return communicationObject;
			}
		}
		#endregion
		
		#region ---------------Rueckmeldung---------------------

		[ObjectAttribute("4F44CFF5-1646-4281-939C-B0CB18C32816", Conditional = true)]
        [Serializable]
		public class Obj_Rueckmeldung : ProdObject
		{
			private Obj_Rueckmeldung()
			{

			}

			public static bool CanCreate()
			{
				// Depends only on Par_EnableObjectState, not on Par_ObjectType or the object
				// count.
				if ((Int64)ParameterValueList.List["Par_EnableObjectState"]==16)
				{
					return true;
				}
				return false;
			}

			public override ObjectType Type
			{
				get
				{
					// Reads Par_ObjectType on every access rather than the Switching value passed
					// to Initialize. A value of 1 gives Switching, while 2, 3 or any other value
					// gives Unsigned1Byte.
					if ((Int64)ParameterValueList.List["Par_ObjectType"]==1)
					{
						return ObjectType.Switching;
					}
					return ObjectType.Unsigned1Byte;
				}
			}
			
			public static Obj_Rueckmeldung Create()
			{
                Obj_Rueckmeldung communicationObject = new Obj_Rueckmeldung();
				
                // Uses 2 in the positions where the other objects use 0 or 1. Its Initialize call
                // also differs from theirs in the second boolean, false instead of true.
                communicationObject.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 2, 0, ObjectMemoryLocation.Ram, true, false, true, false, 2, ObjectType.Switching,new System.Guid("4F44CFF5-1646-4281-939C-B0CB18C32816"));
				return communicationObject;
			}
		}
	
		#endregion

		#endregion

		#endregion
    }
}
