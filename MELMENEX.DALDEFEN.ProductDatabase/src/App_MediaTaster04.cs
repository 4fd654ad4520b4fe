using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using MELMENEX.DALDEFEN.ProductDatabase;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// App_MediaTaster04
	///
	/// This application represents the logic of the application Taster-Anwendung.
	/// It consists of the data structures, communication objects and function tables.
	/// </summary>
	[Serializable()]
	[MELMENEX.pp.ProductData.ApplicationAttribute("2C4DBF54-A807-4D70-960E-EB9EE32BB3E0", Conditional = false)]
	public class App_MediaTaster04 : Application
	{
		#region Parameter classes
		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("01C08969-1E5E-44CA-9AE5-DF72278319D4", Conditional = false)]
		public class Par_ObjectType : Parameter
		{
			private Par_ObjectType()
			{}

			/// <summary>
			/// creates the element Typ der Kommunikationsobjekt
			/// </summary>
			public static Par_ObjectType Create()
			{
				Par_ObjectType param = new Par_ObjectType();
				param.Initialize(0, AddrAttribute.WordAddr, 1, 255, 0, 1, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_ObjectType"), "Var_MediaTasterObjectType", 4, 0, true, new Guid(0x01c08969, (UInt16)0x1e5e, (UInt16)0x44ca, (byte)0x9a,(byte)0xe5, (byte)0xdf,(byte)0x72,(byte)0x27,(byte)0x83,(byte)0x19,(byte)0xd4));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("711D8582-369E-48ED-939E-ACEDA6719F34", Conditional = false)]
		public class Par_EnableObjectState : Parameter
		{
			private Par_EnableObjectState()
			{}

			/// <summary>
			/// creates the element Zustandsanzeige/Rueckmeldung des Kommunikationsobjektes
			/// </summary>
			public static Par_EnableObjectState Create()
			{
				Par_EnableObjectState param = new Par_EnableObjectState();
				param.Initialize(7, AddrAttribute.BitAddr, 1, 16, 4, 0, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 22, 0, true, new Guid(0x711d8582, (UInt16)0x369e, (UInt16)0x48ed, (byte)0x93,(byte)0x9e, (byte)0xac,(byte)0xed,(byte)0xa6,(byte)0x71,(byte)0x9f,(byte)0x34));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("2F3FCE4C-71A2-4FB8-8A62-9BA18C240ED2", Conditional = false)]
		public class Par_KindOfButton : Parameter
		{
			private Par_KindOfButton()
			{}

			/// <summary>
			/// creates the element Ein- Zweikanalbedienung
			/// </summary>
			public static Par_KindOfButton Create()
			{
				Par_KindOfButton param = new Par_KindOfButton();
				param.Initialize(5, AddrAttribute.BitAddr, 1, 1, 0, 0, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x2f3fce4c, (UInt16)0x71a2, (UInt16)0x4fb8, (byte)0x8a,(byte)0x62, (byte)0x9b,(byte)0xa1,(byte)0x8c,(byte)0x24,(byte)0x0e,(byte)0xd2));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("396F0E53-75D3-403D-879E-5B12464FA7FE", Conditional = false)]
		public class Par_NumberOfObjects : Parameter
		{
			private Par_NumberOfObjects()
			{}

			/// <summary>
			/// creates the element Anzahl Kommunikationsobjekt
			/// </summary>
			public static Par_NumberOfObjects Create()
			{
				Par_NumberOfObjects param = new Par_NumberOfObjects();
				param.Initialize(0, AddrAttribute.WordAddr, 1, 255, 0, 1, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2", 2, 0, true, new Guid(0x396f0e53, (UInt16)0x75d3, (UInt16)0x403d, (byte)0x87,(byte)0x9e, (byte)0x5b,(byte)0x12,(byte)0x46,(byte)0x4f,(byte)0xa7,(byte)0xfe));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :objecttype = 1
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("52DCDDDD-A975-4E93-A191-467F697237BA", Conditional = true)]
		public class Par_ObjectType_1Bit : Parameter
		{
			private Par_ObjectType_1Bit()
			{}
			/// <summary>
			/// Check the conditions in the Par_ObjectType_1Bit instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)1)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Typ der Kommunikationsobjekt
			/// </summary>
			public static Par_ObjectType_1Bit Create()
			{
				Par_ObjectType_1Bit param = new Par_ObjectType_1Bit();
				param.Initialize(7, AddrAttribute.BitAddr, 1, 3, 0, 0, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x52dcdddd, (UInt16)0xa975, (UInt16)0x4e93, (byte)0xa1,(byte)0x91, (byte)0x46,(byte)0x7f,(byte)0x69,(byte)0x72,(byte)0x37,(byte)0xba));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :objecttype = 2 or 3
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("15C09F3A-532B-4EFD-9A7B-41524428C7E0", Conditional = true)]
		public class Par_ObjectType_1Byte : Parameter
		{
			private Par_ObjectType_1Byte()
			{}
			/// <summary>
			/// Check the conditions in the Par_ObjectType_1Byte instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)2 ||
					ParameterValueList.List[(string)"Par_ObjectType"] == (long)3)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Typ der Kommunikationsobjekt
			/// </summary>
			public static Par_ObjectType_1Byte Create()
			{
				Par_ObjectType_1Byte param = new Par_ObjectType_1Byte();
				param.Initialize(7, AddrAttribute.BitAddr, 1, 3, 0, 1, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x15c09f3a, (UInt16)0x532b, (UInt16)0x4efd, (byte)0x9a,(byte)0x7b, (byte)0x41,(byte)0x52,(byte)0x44,(byte)0x28,(byte)0xc7,(byte)0xe0));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("6014F400-2FD2-4774-8A8B-E0261C741BE8", Conditional = false)]
		public class Par_EnableTouch : Parameter
		{
			private Par_EnableTouch()
			{}

			/// <summary>
			/// creates the element Zweikanal Beriruntgerkennung freigeben
			/// </summary>
			public static Par_EnableTouch Create()
			{
				Par_EnableTouch param = new Par_EnableTouch();
				param.Initialize(5, AddrAttribute.BitAddr, 1, 4, 2, 4, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x6014f400, (UInt16)0x2fd2, (UInt16)0x4774, (byte)0x8a,(byte)0x8b, (byte)0xe0,(byte)0x26,(byte)0x1c,(byte)0x74,(byte)0x1b,(byte)0xe8));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :typecommunicationobject in DPT 14
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("7DC45560-D85A-4260-BA80-06F9A841D5A5", Conditional = false)]
		public class Par_ButtonType : Parameter
		{
			private Par_ButtonType()
			{}

			/// <summary>
			/// creates the element Ein- Zweikanalbedienung
			/// </summary>
			public static Par_ButtonType Create()
			{
				Par_ButtonType param = new Par_ButtonType();
				param.Initialize(4, AddrAttribute.BitAddr, 1, 7, 0, 4, ParamType.ExternParam, null, "Var_ButtonType", 0, 0, false, new Guid(0x7dc45560, (UInt16)0xd85a, (UInt16)0x4260, (byte)0xba,(byte)0x80, (byte)0x06,(byte)0xf9,(byte)0xa8,(byte)0x41,(byte)0xd5,(byte)0xa5));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("EC180BEE-48EF-4E74-9916-B0E8259E4676", Conditional = true)]
		public class Par_Wert_1Bit : Parameter
		{
			private Par_Wert_1Bit()
			{}
			/// <summary>
			/// Check the conditions in the Par_Wert_1Bit instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)1)
						return true;
				return false;
			}
			/// <summary>
			/// creates the element WennKnopfGedruecktWird
			/// </summary>
			public static Par_Wert_1Bit Create()
			{
				Par_Wert_1Bit param = new Par_Wert_1Bit();
				param.Initialize(214, AddrAttribute.BitAddr, 4, (UInt32)0xffffffff, 0, (UInt32)0x1000000, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0xec180bee, (UInt16)0x48ef, (UInt16)0x4e74, (byte)0x99,(byte)0x16, (byte)0xb0,(byte)0xe8,(byte)0x25,(byte)0x9e,(byte)0x46,(byte)0x76));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :objecttype = 1 and numberofobject = 1
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("C17F11B5-80AD-4D45-92D0-FBFB85521705", Conditional = true)]
		public class Par_1_1Bit_Obj_Verhalten : Parameter
		{
			private Par_1_1Bit_Obj_Verhalten()
			{}
			/// <summary>
			/// Check the conditions in the Par_1_1Bit_Obj_Verhalten instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)1 &&
					ParameterValueList.List[(string)"Par_NumberOfObjects"] == (long)1)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Verhalten
			/// </summary>
			public static Par_1_1Bit_Obj_Verhalten Create()
			{
				Par_1_1Bit_Obj_Verhalten param = new Par_1_1Bit_Obj_Verhalten();
				param.Initialize(5, AddrAttribute.BitAddr, 1, 248, 0, 72, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 10, 0, true, new Guid(0xc17f11b5, (UInt16)0x80ad, (UInt16)0x4d45, (byte)0x92,(byte)0xd0, (byte)0xfb,(byte)0xfb,(byte)0x85,(byte)0x52,(byte)0x17,(byte)0x05));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item : objecttype = 1 and numberofobject = 2
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("B6D6A98E-D52C-4ACE-8327-9CC30FC058D5", Conditional = true)]
		public class Par_2_1Bit_Obj_Verhalten : Parameter
		{
			private Par_2_1Bit_Obj_Verhalten()
			{}
			/// <summary>
			/// Check the conditions in the Par_2_1Bit_Obj_Verhalten instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)1 &&
					ParameterValueList.List[(string)"Par_NumberOfObjects"] == (long)2)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Verhalten
			/// </summary>
			public static Par_2_1Bit_Obj_Verhalten Create()
			{
				Par_2_1Bit_Obj_Verhalten param = new Par_2_1Bit_Obj_Verhalten();
				param.Initialize(5, AddrAttribute.BitAddr, 1, 248, 0, 72, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 10, 0, true, new Guid(0xb6d6a98e, (UInt16)0xd52c, (UInt16)0x4ace, (byte)0x83,(byte)0x27, (byte)0x9c,(byte)0xc3,(byte)0x0f,(byte)0xc0,(byte)0x58,(byte)0xd5));
				return param;
			}
			/// <summary>
			/// Parameters of the stack item :
			/// </summary>
			[Serializable()]
			[MELMENEX.pp.ProductData.ParameterAttribute("B888880E-0343-4C1B-B96F-AA6A54D0EA35", Conditional = true)]
			public class Par_1Bit_Obj2_BeidenFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeEin()
				{}
				/// <summary>
				/// Check the conditions in the Par_1Bit_Obj2_BeidenFlankeEin instance.
				/// </summary>
				public static bool CanCreate()
				{
					if(ParameterValueList.List[(string)"Par_2_1Bit_Obj_Verhalten"] == (long)120)
						return true;
					return false;
				}
				/// <summary>
				/// creates the element :
				/// </summary>
				public static Par_1Bit_Obj2_BeidenFlankeEin Create()
				{
					Par_1Bit_Obj2_BeidenFlankeEin param = new Par_1Bit_Obj2_BeidenFlankeEin();
					param.Initialize(6, AddrAttribute.BitAddr, 1, 248, 0, 120, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0xb888880e, (UInt16)0x0343, (UInt16)0x4c1b, (byte)0xb9,(byte)0x6f, (byte)0xaa,(byte)0x6a,(byte)0x54,(byte)0xd0,(byte)0xea,(byte)0x35));
					return param;
				}
			}


			/// <summary>
			/// Parameters of the stack item :
			/// </summary>
			[Serializable()]
			[MELMENEX.pp.ProductData.ParameterAttribute("6FC7E63E-7803-4FA2-9349-0D289F312557", Conditional = true)]
			public class Par_1Bit_Obj2_BeidenFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_BeidenFlankeAus()
				{}
				/// <summary>
				/// Check the conditions in the Par_1Bit_Obj2_BeidenFlankeAus instance.
				/// </summary>
				public static bool CanCreate()
				{
					if(ParameterValueList.List[(string)"Par_2_1Bit_Obj_Verhalten"] == (long)56)
						return true;
					return false;
				}
				/// <summary>
				/// creates the element :
				/// </summary>
				public static Par_1Bit_Obj2_BeidenFlankeAus Create()
				{
					Par_1Bit_Obj2_BeidenFlankeAus param = new Par_1Bit_Obj2_BeidenFlankeAus();
					param.Initialize(6, AddrAttribute.BitAddr, 1, 248, 0, 24, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x6fc7e63e, (UInt16)0x7803, (UInt16)0x4fa2, (byte)0x93,(byte)0x49, (byte)0x0d,(byte)0x28,(byte)0x9f,(byte)0x31,(byte)0x25,(byte)0x57));
					return param;
				}
			}


			/// <summary>
			/// Parameters of the stack item :
			/// </summary>
			[Serializable()]
			[MELMENEX.pp.ProductData.ParameterAttribute("125D4DAD-911D-4CC0-8AE3-40CA6786B067", Conditional = true)]
			public class Par_1Bit_Obj2_FallendeFlankeAus : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeAus()
				{}
				/// <summary>
				/// Check the conditions in the Par_1Bit_Obj2_FallendeFlankeAus instance.
				/// </summary>
				public static bool CanCreate()
				{
					if(ParameterValueList.List[(string)"Par_2_1Bit_Obj_Verhalten"] == (long)72)
						return true;
					return false;
				}
				/// <summary>
				/// creates the element :
				/// </summary>
				public static Par_1Bit_Obj2_FallendeFlankeAus Create()
				{
					Par_1Bit_Obj2_FallendeFlankeAus param = new Par_1Bit_Obj2_FallendeFlankeAus();
					param.Initialize(6, AddrAttribute.BitAddr, 1, 248, 0, 16, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x125d4dad, (UInt16)0x911d, (UInt16)0x4cc0, (byte)0x8a,(byte)0xe3, (byte)0x40,(byte)0xca,(byte)0x67,(byte)0x86,(byte)0xb0,(byte)0x67));
					return param;
				}
			}


			/// <summary>
			/// Parameters of the stack item :
			/// </summary>
			[Serializable()]
			[MELMENEX.pp.ProductData.ParameterAttribute("3019855F-8654-41AE-9CDA-507D41729020", Conditional = true)]
			public class Par_1Bit_Obj2_FallendeFlankeEin : Parameter
			{
				private Par_1Bit_Obj2_FallendeFlankeEin()
				{}
				/// <summary>
				/// Check the conditions in the Par_1Bit_Obj2_FallendeFlankeEin instance.
				/// </summary>
				public static bool CanCreate()
				{
					if(ParameterValueList.List[(string)"Par_2_1Bit_Obj_Verhalten"] == (long)8)
						return true;
					return false;
				}
				/// <summary>
				/// creates the element :
				/// </summary>
				public static Par_1Bit_Obj2_FallendeFlankeEin Create()
				{
					Par_1Bit_Obj2_FallendeFlankeEin param = new Par_1Bit_Obj2_FallendeFlankeEin();
					param.Initialize(6, AddrAttribute.BitAddr, 1, 248, 0, 48, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x3019855f, (UInt16)0x8654, (UInt16)0x41ae, (byte)0x9c,(byte)0xda, (byte)0x50,(byte)0x7d,(byte)0x41,(byte)0x72,(byte)0x90,(byte)0x20));
					return param;
				}
			}


		}


		/// <summary>
		/// Parameters of the stack item :objecttype = 2 oder 3 and numberofobject = 1
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("2306FAE4-752B-4616-BBDE-24F8DC563398", Conditional = true)]
		public class Par_1Byte_Obj_Verhalten : Parameter
		{
			private Par_1Byte_Obj_Verhalten()
			{}
			/// <summary>
			/// Check the conditions in the Par_1Byte_Obj_Verhalten instance.
			/// </summary>
			public static bool CanCreate()
			{
				if((ParameterValueList.List[(string)"Par_ObjectType"] == (long)2 ||
					ParameterValueList.List[(string)"Par_ObjectType"] == (long)3) &&
					ParameterValueList.List[(string)"Par_NumberOfObjects"] == (long)1)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Verhalten
			/// </summary>
			public static Par_1Byte_Obj_Verhalten Create()
			{
				Par_1Byte_Obj_Verhalten param = new Par_1Byte_Obj_Verhalten();
				param.Initialize(5, AddrAttribute.BitAddr, 1, 248, 0, 8, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 10, 0, true, new Guid(0x2306fae4, (UInt16)0x752b, (UInt16)0x4616, (byte)0xbb,(byte)0xde, (byte)0x24,(byte)0xf8,(byte)0xdc,(byte)0x56,(byte)0x33,(byte)0x98));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :objecttype = 2 oder 3 and numberofobject = 2
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("8262736B-0ABD-433C-A342-66BC9D587A57", Conditional = true)]
		public class Par_2_1Byte_Obj_Verhalten : Parameter
		{
			private Par_2_1Byte_Obj_Verhalten()
			{}
			/// <summary>
			/// Check the conditions in the Par_2_1Byte_Obj_Verhalten instance.
			/// </summary>
			public static bool CanCreate()
			{
				if((ParameterValueList.List[(string)"Par_ObjectType"] == (long)2 ||
					ParameterValueList.List[(string)"Par_ObjectType"] == (long)3) &&
					ParameterValueList.List[(string)"Par_NumberOfObjects"] == (long)2)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Verhalten
			/// </summary>
			public static Par_2_1Byte_Obj_Verhalten Create()
			{
				Par_2_1Byte_Obj_Verhalten param = new Par_2_1Byte_Obj_Verhalten();
				param.Initialize(5, AddrAttribute.BitAddr, 1, 248, 0, 8, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 10, 0, true, new Guid(0x8262736b, (UInt16)0x0abd, (UInt16)0x433c, (byte)0xa3,(byte)0x42, (byte)0x66,(byte)0xbc,(byte)0x9d,(byte)0x58,(byte)0x7a,(byte)0x57));
				return param;
			}
			/// <summary>
			/// Parameters of the stack item :
			/// </summary>
			[Serializable()]
			[MELMENEX.pp.ProductData.ParameterAttribute("46D772A3-9AF0-4214-859C-2BEF43F10E39", Conditional = true)]
			public class Par_1Byte_Obj2_FallendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_FallendeVerhalten()
				{}
				/// <summary>
				/// Check the conditions in the Par_1Byte_Obj2_FallendeVerhalten instance.
				/// </summary>
				public static bool CanCreate()
				{
					if(ParameterValueList.List[(string)"Par_2_1Byte_Obj_Verhalten"] == (long)8)
						return true;
					return false;
				}
				/// <summary>
				/// creates the element :
				/// </summary>
				public static Par_1Byte_Obj2_FallendeVerhalten Create()
				{
					Par_1Byte_Obj2_FallendeVerhalten param = new Par_1Byte_Obj2_FallendeVerhalten();
					param.Initialize(6, AddrAttribute.BitAddr, 1, 248, 0, 48, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x46d772a3, (UInt16)0x9af0, (UInt16)0x4214, (byte)0x85,(byte)0x9c, (byte)0x2b,(byte)0xef,(byte)0x43,(byte)0xf1,(byte)0x0e,(byte)0x39));
					return param;
				}
			}


			/// <summary>
			/// Parameters of the stack item :
			/// </summary>
			[Serializable()]
			[MELMENEX.pp.ProductData.ParameterAttribute("B54EF2F8-47DF-4A55-A680-BAE33FDAA0EF", Conditional = true)]
			public class Par_1Byte_Obj2_SteigendeVerhalten : Parameter
			{
				private Par_1Byte_Obj2_SteigendeVerhalten()
				{}
				/// <summary>
				/// Check the conditions in the Par_1Byte_Obj2_SteigendeVerhalten instance.
				/// </summary>
				public static bool CanCreate()
				{
					if(ParameterValueList.List[(string)"Par_2_1Byte_Obj_Verhalten"] == (long)16)
						return true;
					return false;
				}
				/// <summary>
				/// creates the element :
				/// </summary>
				public static Par_1Byte_Obj2_SteigendeVerhalten Create()
				{
					Par_1Byte_Obj2_SteigendeVerhalten param = new Par_1Byte_Obj2_SteigendeVerhalten();
					param.Initialize(6, AddrAttribute.BitAddr, 1, 248, 0, 72, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0xb54ef2f8, (UInt16)0x47df, (UInt16)0x4a55, (byte)0xa6,(byte)0x80, (byte)0xba,(byte)0xe3,(byte)0x3f,(byte)0xda,(byte)0xa0,(byte)0xef));
					return param;
				}
			}


		}


		/// <summary>
		/// Parameters of the stack item : objecttype = 2
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("98AFD08D-6DE7-4D7D-AD5A-87E034E88AF2", Conditional = true)]
		public class Par_1Byte_Type_255 : Parameter
		{
			private Par_1Byte_Type_255()
			{}
			/// <summary>
			/// Check the conditions in the Par_1Byte_Type_255 instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)2)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Sendewert 0-255
			/// </summary>
			public static Par_1Byte_Type_255 Create()
			{
				Par_1Byte_Type_255 param = new Par_1Byte_Type_255();
				param.Initialize(6, AddrAttribute.BitAddr, 1, 4, 2, 4, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0x98afd08d, (UInt16)0x6de7, (UInt16)0x4d7d, (byte)0xad,(byte)0x5a, (byte)0x87,(byte)0xe0,(byte)0x34,(byte)0xe8,(byte)0x8a,(byte)0xf2));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :objecttype = 3
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("AA47FF5D-01ED-459A-9747-4F9C93681D1E", Conditional = true)]
		public class Par_1Byte_Type_Procent : Parameter
		{
			private Par_1Byte_Type_Procent()
			{}
			/// <summary>
			/// Check the conditions in the Par_1Byte_Type_Procent instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)3)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Sendewert 0-100 in %
			/// </summary>
			public static Par_1Byte_Type_Procent Create()
			{
				Par_1Byte_Type_Procent param = new Par_1Byte_Type_Procent();
				param.Initialize(6, AddrAttribute.BitAddr, 1, 4, 2, 0, ParamType.ExternParam, null, null, 0, 0, false, new Guid(0xaa47ff5d, (UInt16)0x01ed, (UInt16)0x459a, (byte)0x97,(byte)0x47, (byte)0x4f,(byte)0x9c,(byte)0x93,(byte)0x68,(byte)0x1d,(byte)0x1e));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :typecommunicationobject in DPT 16
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("174FAF68-9311-4052-97E0-03F0480EF237", Conditional = false)]
		public class Par_ButtonOK : Parameter
		{
			private Par_ButtonOK()
			{}

			/// <summary>
			/// creates the element :OK
			/// </summary>
			public static Par_ButtonOK Create()
			{
				Par_ButtonOK param = new Par_ButtonOK();
				param.Initialize(126, AddrAttribute.BitAddr, 16, 0, 0, 0, ParamType.FixedString, null, "Var_String5", 0, 0, false, new Guid(0x174faf68, (UInt16)0x9311, (UInt16)0x4052, (byte)0x97,(byte)0xe0, (byte)0x03,(byte)0xf0,(byte)0x48,(byte)0x0e,(byte)0xf2,(byte)0x37));
				param.StringValue = ResourceFactory.RManager.GetString("Text_OK");
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("54509689-2F50-4BFC-82E1-059654C0C26E", Conditional = true)]
		public class Par_Wert1_0_100 : Parameter
		{
			private Par_Wert1_0_100()
			{}
			/// <summary>
			/// Check the conditions in the Par_Wert1_0_100 instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)3)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Wert in %
			/// </summary>
			public static Par_Wert1_0_100 Create()
			{
				Par_Wert1_0_100 param = new Par_Wert1_0_100();
				param.Initialize(210, AddrAttribute.BitAddr, 4, (UInt32)0xffffffff, 0, 0, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 6, 0, true, new Guid(0x54509689, (UInt16)0x2f50, (UInt16)0x4bfc, (byte)0x82,(byte)0xe1, (byte)0x05,(byte)0x96,(byte)0x54,(byte)0xc0,(byte)0xc2,(byte)0x6e));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("80924E4D-13D3-4E0C-A3AF-3DA87F48142F", Conditional = true)]
		public class Par_Wert2_0_100 : Parameter
		{
			private Par_Wert2_0_100()
			{}
			/// <summary>
			/// Check the conditions in the Par_Wert2_0_100 instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)3 &&
					ParameterValueList.List[(string)"Par_NumberOfObjects"] == (long)2)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Wert in %
			/// </summary>
			public static Par_Wert2_0_100 Create()
			{
				Par_Wert2_0_100 param = new Par_Wert2_0_100();
				param.Initialize(214, AddrAttribute.BitAddr, 4, (UInt32)0xffffffff, 0, (UInt32)0xff000000, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 8, 0, true, new Guid(0x80924e4d, (UInt16)0x13d3, (UInt16)0x4e0c, (byte)0xa3,(byte)0xaf, (byte)0x3d,(byte)0xa8,(byte)0x7f,(byte)0x48,(byte)0x14,(byte)0x2f));
				return param;
			}
		}


		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("B77B1105-54F3-44C4-9864-4177379201A0", Conditional = true)]
		public class Par_Wert2_0_255 : Parameter
		{
			private Par_Wert2_0_255()
			{}
			/// <summary>
			/// Check the conditions in the Par_Wert2_0_255 instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)2 &&
					ParameterValueList.List[(string)"Par_NumberOfObjects"] == (long)2)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element WennKnopfGedruecktWird
			/// </summary>
			public static Par_Wert2_0_255 Create()
			{
				Par_Wert2_0_255 param = new Par_Wert2_0_255();
				param.Initialize(214, AddrAttribute.BitAddr, 4, (UInt32)0xffffffff, 0, (UInt32)0xff000000, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 8, 0, true, new Guid(0xb77b1105, (UInt16)0x54f3, (UInt16)0x44c4, (byte)0x98,(byte)0x64, (byte)0x41,(byte)0x77,(byte)0x37,(byte)0x92,(byte)0x01,(byte)0xa0));
				return param;
			}
		}

		/// <summary>
		/// Parameters of the stack item :
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ParameterAttribute("847FA6C0-FB66-4AB4-A103-7EB2E64A21DE", Conditional = true)]
		public class Par_Wert1_0_255 : Parameter
		{
			private Par_Wert1_0_255()
			{}
			/// <summary>
			/// Check the conditions in the Par_Wert1_0_255 instance.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)2)
					return true;
				return false;
			}
			/// <summary>
			/// creates the element Wert
			/// </summary>
			public static Par_Wert1_0_255 Create()
			{
				Par_Wert1_0_255 param = new Par_Wert1_0_255();
				param.Initialize(210, AddrAttribute.BitAddr, 4, (UInt32)0xffffffff, 0, 0, ParamType.ExternParam, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 6, 0, true, new Guid(0x847fa6c0, (UInt16)0xfb66, (UInt16)0x4ab4, (byte)0xa1,(byte)0x03, (byte)0x7e,(byte)0xb2,(byte)0xe6,(byte)0x4a,(byte)0x21,(byte)0xde));
				return param;
			}
		}
		#endregion

		public override string[] ParametersUsedInConditions
		{
			get{
				return new string[] {"Par_NumberOfObjects","Par_ObjectType","Par_2_1Bit_Obj_Verhalten", "Par_2_1Byte_Obj_Verhalten","Par_EnableObjectState" };
			}
		}

		#region Object classes
		/// <summary>
		/// Object Schalten
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ObjectAttribute("5B5E583B-C7FB-4D33-9B69-217545A4E264", Conditional = true)]
		public class Obj_Schalten1 : ProdObject
		{
			private Obj_Schalten1()
			{}

			/// <summary>
			/// Check if the condition ( for the creation of instance ) is hold.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)1 )
					return true;
				return false;
			}
			/// <summary>
			/// Creates the the communication object Schalten .
			/// </summary>
			public static Obj_Schalten1 Create()
			{
				Obj_Schalten1 obj = new Obj_Schalten1();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Schalten1"), 0, 0, ObjectMemoryLocation.Application, true, true, true, false, 0, ObjectType.ObjectType_1Bit, new Guid(0x5B5E583B, 0xC7FB, 0x4D33, 0x9B, 0x69, 0x21, 0x75, 0x45, 0xA4, 0xE2, 0x64));
				return  obj;
			}
		}

		/// <summary>
		/// Object Schalten2
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ObjectAttribute("3DC82BF4-7852-457B-AD1D-3FA47CD506B9", Conditional = true)]
		public class Obj_Schalten2 : ProdObject
		{
			private Obj_Schalten2()
			{}

			/// <summary>
			/// Check if the condition ( for the creation of instance ) is hold.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)1 && ParameterValueList.List[(string)"Par_NumberOfObjects"] == (long)2)
					return true;
				return false;
			}
			/// <summary>
			/// Creates the the communication object Schalten2 .
			/// </summary>
			public static Obj_Schalten2 Create()
			{
				Obj_Schalten2 obj = new Obj_Schalten2();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Schalten2"), 1, 0, ObjectMemoryLocation.Application, true, true, true, false, 1, ObjectType.ObjectType_1Bit, new Guid(0x3DC82BF4, 0x7852, 0x457B, 0xAD, 0x1D, 0x3F, 0xA4, 0x7C, 0xD5, 0x06, 0xB9));
				return  obj;
			}
		}

		/// <summary>
		/// Kommunikationsobjekt
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ObjectAttribute("5093A2AF-B6E0-48FB-AB01-ECC63065D301", Conditional = true)]
		public class Obj_Wert1 : ProdObject
		{
			private Obj_Wert1()
			{}

			/// <summary>
			/// Check if the condition ( for the creation of instance ) is hold.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)2 || ParameterValueList.List[(string)"Par_ObjectType"] == (long)3)
					return true;
				return false;
			}
			/// <summary>
			/// Creates the the communication object Kommunikationsobjekt .
			/// </summary>
			public static Obj_Wert1 Create()
			{
				Obj_Wert1 obj = new Obj_Wert1();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Wert1"), 0, 0, ObjectMemoryLocation.Application, true, true, true, false, 0, ObjectType.ObjectType_14 , new Guid(0x5093A2AF, 0xB6E0, 0x48FB, 0xAB, 0x01, 0xEC, 0xC6, 0x30, 0x65, 0xD3, 0x01));
				return  obj;
			}
		}
		/// <summary>
		/// Kommunikationsobjekt
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ObjectAttribute("90ED6FAF-2CFB-4D0E-A870-5E3153782F17", Conditional = true)]
		public class Obj_Wert2 : ProdObject
		{
			private Obj_Wert2()
			{}

			/// <summary>
			/// Check if the condition ( for the creation of instance ) is hold.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List[(string)"Par_ObjectType"] == (long)2 || ParameterValueList.List[(string)"Par_ObjectType"] == (long)3)
					if(ParameterValueList.List["Par_NumberOfObjects"] == (long)2)
					return true;
				return false;
			}
			/// <summary>
			/// Creates the the communication object Kommunikationsobjekt .
			/// </summary>
			public static Obj_Wert2 Create()
			{
				Obj_Wert2 obj = new Obj_Wert2();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Wert2"), 1, 0, ObjectMemoryLocation.Application, true, true, true, false, 1, ObjectType.ObjectType_14 , new Guid(0x90ED6FAF, 0x2CFB, 0x4D0E, 0xA8, 0x70, 0x5E, 0x31, 0x53, 0x78, 0x2F, 0x17));
				return  obj;
			}
		}

		/// <summary>
		/// Kommunikationsobjekt
		/// </summary>
		[Serializable()]
		[MELMENEX.pp.ProductData.ObjectAttribute("6CDBB7D1-69BC-4217-9041-7F5E4954F8E7", Conditional = true)]
		public class Obj_Rueckmeldung : ProdObject
		{
			private Obj_Rueckmeldung()
			{}

			/// <summary>
			/// Check if the condition ( for the creation of instance ) is hold.
			/// </summary>
			public static bool CanCreate()
			{
				if(ParameterValueList.List["Par_EnableObjectState"] == (long)16)
					return true;
				return false;
			}

			public override ObjectType Type
			{
				get{
					if(ParameterValueList.List["Par_ObjectType"] == (long)1)
					return ObjectType.ObjectType_1Bit;

				return  ObjectType.ObjectType_14;
				}
			}
			/// <summary>
			/// Creates the the communication object Kommunikationsobjekt .
			/// </summary>
			public static Obj_Rueckmeldung Create()
			{
				Obj_Rueckmeldung obj = new Obj_Rueckmeldung();
				obj.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 2, 0, ObjectMemoryLocation.Application, true, false, true, false, 2, ObjectType.ObjectType_1Bit, new Guid(0x6CDBB7D1, 0x69BC, 0x4217, 0x90, 0x41, 0x7F, 0x5E, 0x49, 0x54, 0xF8, 0xE7));
			return  obj;
			}

			
		}
		#endregion
		private App_MediaTaster04()
		{}

		/// <summary>
		/// Creates an instance of the application Taster-Anwendung.
		/// </summary>
		public static App_MediaTaster04 Create()
		{
			App_MediaTaster04 app = new App_MediaTaster04();

			app.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), 0, 0, Status.Released, (AppType)AppType.Control, 6064, 0, false, false, new Guid(0x2c4dbf54, (UInt16)0xa807, (UInt16)0x4d70, (byte)0x96,(byte)0x0e, (byte)0xeb,(byte)0x9e,(byte)0xe3,(byte)0x2b,(byte)0xb3,(byte)0xe0));

			return app;
		}

		/// <summary>
		/// Creates the flash data image for the application.
		/// </summary>
		/// <param name="channelNumber">the channel number for which the image should be created</param>
		/// <param name="changeHint">Change hint to optimize the execution time of the method. Pass ChangeHint.NoHint to indicate that there are no hints.</param>
		public override void CompileImage(CreateImageContext ctxt, MELMENEX.pp.ProductData.CreateImageData data, UInt16 channelNumber, ChangeHint changeHint)
		{
			CreateImageData.ChannelData ch_data = data.Channels[channelNumber];
			CreateImageContext.GetTotalParameterSize(ref ch_data.ParameterData);

			// local parameters
			UInt32 funcParams;
			funcParams = ctxt.CreateStdParameters(218, ref ch_data.ParameterData,changeHint);

			// local communication objects
			UInt32 commObjs;
			commObjs = ctxt.CreateDaldefenCommunicationObjects(ref ch_data.CommunicationObjectData, ref data, changeHint);
			commObjs++;

			//function table entries
			UInt32 funcTabEntry0;
			funcTabEntry0 = ctxt.CreateStdFunctionTabEntry(funcParams, (byte)0x80, changeHint);

			// set parameters
			ctxt.ApplyWordParameter(funcParams, (UInt16)ch_data.ChannelNumber, true);
			ctxt.ApplyWordParameter(funcParams+2, (UInt16)commObjs, true);

			ctxt.FunctionTable[funcTabEntry0].ObjectIndexParameterOffset = 2;
		}
	}
}
