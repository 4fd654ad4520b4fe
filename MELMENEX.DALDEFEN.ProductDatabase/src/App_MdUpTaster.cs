/*
 * Describes one push-button application as a set of parameter classes and communication-object
 * classes. Each is built through a private constructor and a static Create that hands fixed values
 * and a Guid to the base Initialize. Conditional classes add a static CanCreate that reads current
 * values by parameter name from the shared static ParameterValueList.List, so Par_ObjectType (1, 2
 * or 3) and Par_NumberOfObjects (1 or 2) decide which value, behaviour and object classes exist.
 * The second-object behaviour parameters in turn gate their nested classes.
 * ParametersUsedInConditions names the parameters those checks read, and CompileImage lays out
 * this application's channel: standard parameters, then communication objects, then a function
 * table entry whose parameter words carry the channel number and first object number.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase 
{
	using MELMENEX.pp.ProductData;
	using MELMENEX.pp.PDBEnums;
	using System;
	using System.Resources;
	using System.Collections.Generic;
	using System.Diagnostics;

	/// <summary>
	/// This Programm-Types contain all Parameter of the Media-Taster.
	/// </summary>
	[ApplicationAttribute("16B8378F-DAEC-4A28-827D-8DE2DDE23948", Conditional=false)]
	[Serializable()]
	public class App_MdUpTaster : MELMENEX.pp.ProductData.Application
	{
		#region parameter classes

		/// <summary>
		/// Unconditional, so it has no CanCreate; the value stored under its class name in
		/// ParameterValueList.List is what Obj_Rueckmeldung.CanCreate compares with 16.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("27DBEC57-8D6B-415E-8A2E-8BFB03E87692", Conditional=false)]
		[Serializable()]
		public class Par_EnableObjectState : MELMENEX.pp.ProductData.Parameter
		{		
			/// <summary>
			/// The private constructor leaves Create as the only way to get an instance, so every
			/// instance has gone through Initialize before anyone sees it.
			/// </summary>
			private Par_EnableObjectState()  {}
			/// <summary>
			/// Each call builds a new instance; nothing is cached here, and the resource text is
			/// looked up again on every call.
			/// </summary>
			public static App_MdUpTaster.Par_EnableObjectState Create()
			{
				App_MdUpTaster.Par_EnableObjectState parameter = new App_MdUpTaster.Par_EnableObjectState();

				parameter.Initialize(7, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 16, 4, 0, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_ZustandsanzeigeRueckmeldung"), "Var_YesNo", 22, 0, true, new Guid("27DBEC57-8D6B-415E-8A2E-8BFB03E87692"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Conditions below compare its value only with 1 and 2: 1 selects the single-object
		/// behaviour classes, 2 adds the second value, second behaviour and second object classes,
		/// and no condition here tests any other value.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("299BBFBE-6611-4E8C-B5A4-E03D30211577", Conditional=false)]
		[Serializable()]
		public class Par_NumberOfObjects : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_NumberOfObjects()  {}
			public static App_MdUpTaster.Par_NumberOfObjects Create()
			{
				App_MdUpTaster.Par_NumberOfObjects parameter = new App_MdUpTaster.Par_NumberOfObjects();

				// Same numbers as Par_ObjectType apart from the text key, the string argument, the
				// number after it (2 here, 4 there) and the Guid; these two are the only
				// parameters here cast to AddrAttribute 2, all others use 1.
				parameter.Initialize(0, (MELMENEX.pp.PDBEnums.AddrAttribute)2, 1, 255, 0, 1, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_NumberOfObjects"), "Var_Value_1_2", 2, 0, true, new Guid("299BBFBE-6611-4E8C-B5A4-E03D30211577"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Central switch for this application: conditions compare it with 1 (the 1Bit classes and
		/// the switching objects), 2 (the 0_255 and Type_255 classes) and 3 (the 0_100 and Procent
		/// classes), and 2 or 3 together select the 1Byte classes and the value objects. With any
		/// other value none of the classes that test it is created, and Obj_Rueckmeldung.Type falls
		/// back to ValueStatus.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("8B5E0DDE-0607-455D-AB63-0A9E35EE49AB", Conditional=false)]
		[Serializable()]
		public class Par_ObjectType : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_ObjectType()  {}
			public static App_MdUpTaster.Par_ObjectType Create()
			{
				App_MdUpTaster.Par_ObjectType parameter = new App_MdUpTaster.Par_ObjectType();

				parameter.Initialize(0, (MELMENEX.pp.PDBEnums.AddrAttribute)2, 1, 255, 0, 1, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_ObjectType"), "Var_MediaTasterObjectType", 4, 0, true, new Guid("8B5E0DDE-0607-455D-AB63-0A9E35EE49AB"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Created only while Par_ObjectType is 1; Par_ObjectType_1Byte covers 2 and 3, so at most
		/// one of the two exists, and their Initialize calls differ only in the sixth argument (0
		/// here, 1 there) and the Guid.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("F5E13B67-0BB5-4D9F-BC54-2D5CD755EC55", Conditional=true)]
		[Serializable()]
		public class Par_ObjectType_1Bit : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_ObjectType_1Bit()  {}
			
			public static bool CanCreate() 
			{
				// The value is read at each call rather than stored, so the answer follows later
				// changes to Par_ObjectType.
				if(ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_ObjectType_1Bit Create()
			{
				App_MdUpTaster.Par_ObjectType_1Bit parameter = new App_MdUpTaster.Par_ObjectType_1Bit();

				parameter.Initialize(7, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 3, 0, 0, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("F5E13B67-0BB5-4D9F-BC54-2D5CD755EC55"));
				
				return parameter;
			}
		}

		[global::MELMENEX.pp.ProductData.ParameterAttribute("51781A3C-363E-480E-B243-E36522BF3535", Conditional=true)]
		[Serializable()]
		public class Par_ObjectType_1Byte : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_ObjectType_1Byte()  {}
			
			public static bool CanCreate() 
			{
				// Either 2 or 3 passes; 1 or any other value returns false.
				if(ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}           
				
				return false; 
			}

			public static App_MdUpTaster.Par_ObjectType_1Byte Create()
			{
				App_MdUpTaster.Par_ObjectType_1Byte parameter = new App_MdUpTaster.Par_ObjectType_1Byte();

				parameter.Initialize(7, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 3, 0, 1, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("51781A3C-363E-480E-B243-E36522BF3535"));
				
				return parameter;
			}
		}
		
		/// <summary>
		/// Unconditional; unlike Par_EnableObjectState it passes null for both string arguments, 0
		/// for the two numbers after them and false for the flag, the same pattern used by
		/// Par_KindOfButton, Par_ObjectType_1Bit/1Byte and the nested classes.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("9CEED82D-F212-4937-A86A-23649F4596FF", Conditional=false)]
		[Serializable()]
		public class Par_EnableTouch : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_EnableTouch()  {}
			
			public static App_MdUpTaster.Par_EnableTouch Create()
			{
				App_MdUpTaster.Par_EnableTouch parameter = new App_MdUpTaster.Par_EnableTouch();

				parameter.Initialize(5, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 4, 2, 4, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("9CEED82D-F212-4937-A86A-23649F4596FF"));
				
				return parameter;
			}
		}
		
		[global::MELMENEX.pp.ProductData.ParameterAttribute("4C230042-8419-4B98-B833-C057A049553F", Conditional=false)]
		[Serializable()]
		public class Par_KindOfButton : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_KindOfButton()  {}
			
			public static App_MdUpTaster.Par_KindOfButton Create()
			{
				App_MdUpTaster.Par_KindOfButton parameter = new App_MdUpTaster.Par_KindOfButton();

				parameter.Initialize(5, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 1, 0, 1, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("4C230042-8419-4B98-B833-C057A049553F"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Only for Par_ObjectType 1. Its first Initialize argument, 214, equals that of
		/// Par_Wert2_0_255 and Par_Wert2_0_100, which need Par_ObjectType 2 or 3, so the conditions
		/// keep these three from being created together.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("A95957C0-6B51-4836-AE8E-1765B767CC48", Conditional=true)]
		[Serializable()]
		public class Par_Wert_1Bit : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_Wert_1Bit()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_Wert_1Bit Create()
			{
				App_MdUpTaster.Par_Wert_1Bit parameter = new App_MdUpTaster.Par_Wert_1Bit();

				// 4294967295 is UInt32.MaxValue; the same value appears in all the Wert parameter
				// classes.
				parameter.Initialize(214, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 4, 4294967295, 0, 16777216, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("A95957C0-6B51-4836-AE8E-1765B767CC48"));
				
				return parameter;
			}
		}

		/// <summary>
		/// For Par_ObjectType 2 only; Par_Wert1_0_100 is its counterpart for 3 and passes identical
		/// numbers and text key, differing only in the string "Var_Taster_Float_Percent" and the
		/// Guid. Example: type 2 creates this one, type 3 the other, type 1 neither.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("E968F2D0-6934-48E5-BD80-EF54856B12E9", Conditional=true)]
		[Serializable()]
		public class Par_Wert1_0_255 : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_Wert1_0_255()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 2)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_Wert1_0_255 Create()
			{
				App_MdUpTaster.Par_Wert1_0_255 parameter = new App_MdUpTaster.Par_Wert1_0_255();

				parameter.Initialize(210, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 4, 4294967295, 0, 0, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_0_255", 6, 0, true, new Guid("E968F2D0-6934-48E5-BD80-EF54856B12E9"));
				
				return parameter;
			}
		}
				
		/// <summary>
		/// Needs both Par_ObjectType 2 and Par_NumberOfObjects 2. Trace for type 2 with one object:
		/// the first test is true, the second false, so the &amp;&amp; yields false and only
		/// Par_Wert1_0_255 remains.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("5B08B9F0-5458-4DC8-97E6-AC71B62F886E", Conditional=true)]
		[Serializable()]
		public class Par_Wert2_0_255 : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_Wert2_0_255()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 2 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_Wert2_0_255 Create()
			{
				App_MdUpTaster.Par_Wert2_0_255 parameter = new App_MdUpTaster.Par_Wert2_0_255();

				parameter.Initialize(214, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 4, 4294967295, 0, 0xFF000000, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_0_255", 8, 0, true, new Guid("5B08B9F0-5458-4DC8-97E6-AC71B62F886E"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Mirror of Par_Wert1_0_255 for Par_ObjectType 3; the pair excludes each other by their
		/// conditions.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("F4FB7756-EC49-4BE3-911C-E3ACE041918B", Conditional=true)]
		[Serializable()]
		public class Par_Wert1_0_100 : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_Wert1_0_100()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_Wert1_0_100 Create()
			{
				App_MdUpTaster.Par_Wert1_0_100 parameter = new App_MdUpTaster.Par_Wert1_0_100();

				parameter.Initialize(210, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 4, 4294967295, 0, 0, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_Wert1"), "Var_Taster_Float_Percent", 6, 0, true, new Guid("F4FB7756-EC49-4BE3-911C-E3ACE041918B"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Mirror of Par_Wert2_0_255 for Par_ObjectType 3, also requiring Par_NumberOfObjects 2,
		/// and differing from it only in the string argument and Guid.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("23F46C82-90E0-408C-A5F8-8063E39F4AD6", Conditional=true)]
		[Serializable()]
		public class Par_Wert2_0_100 : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_Wert2_0_100()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 3 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_Wert2_0_100 Create()
			{
				App_MdUpTaster.Par_Wert2_0_100 parameter = new App_MdUpTaster.Par_Wert2_0_100();

				parameter.Initialize(214, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 4, 4294967295, 0, 0xFF000000, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_Wert2"), "Var_Taster_Float_Percent", 8, 0, true, new Guid("23F46C82-90E0-408C-A5F8-8063E39F4AD6"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Single-object 1-bit behaviour; Par_2_1Bit_Obj_Verhalten takes the two-object case, so
		/// for Par_ObjectType 1 with a count of 1 or 2 exactly one of them is created. Both pass
		/// the same numbers and text key and differ in their string argument and Guid.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("187558CA-7CAE-4772-A694-012ECF9DFA80", Conditional=true)]
		[Serializable()]
		public class Par_1_1Bit_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_1_1Bit_Obj_Verhalten()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 1)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_1_1Bit_Obj_Verhalten Create()
			{
				App_MdUpTaster.Par_1_1Bit_Obj_Verhalten parameter = new App_MdUpTaster.Par_1_1Bit_Obj_Verhalten();

				parameter.Initialize(5, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 72, (MELMENEX.pp.PDBEnums.ParamType)8,  ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Bit_Obj_Varhalten", 10, 0, true, new Guid("187558CA-7CAE-4772-A694-012ECF9DFA80"));
				
				return parameter;
			}
		}

		/// <summary>
		/// This Programm-Types contains the Parameter 2 1Bit object if ObjectType1 1Bit and NumberOfObject2
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("69C73290-A50A-4BBE-BA8B-71690F4824B3", Conditional=true)]
		[Serializable()]
		public class Par_2_1Bit_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_2_1Bit_Obj_Verhalten()  {}
		
			/// <summary>
			/// The value of this parameter is also read by the four nested classes below under the
			/// key "Par_2_1Bit_Obj_Verhalten", which is why that name appears in
			/// ParametersUsedInConditions.
			/// </summary>
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
			
				return false; 
			}

			public static App_MdUpTaster.Par_2_1Bit_Obj_Verhalten Create()
			{
				App_MdUpTaster.Par_2_1Bit_Obj_Verhalten parameter = new App_MdUpTaster.Par_2_1Bit_Obj_Verhalten();

				parameter.Initialize(5, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 72, (MELMENEX.pp.PDBEnums.ParamType)8, ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Bit_Verhalten", 10, 0, true, new Guid("69C73290-A50A-4BBE-BA8B-71690F4824B3"));
			
				return parameter;
			}

			/// <summary>
			/// The four nested classes each test Par_2_1Bit_Obj_Verhalten for one distinct value
			/// (120, 56, 72 and 8), so for any value at most one of them is created and for any
			/// other value none. They do not test Par_ObjectType or Par_NumberOfObjects themselves.
			/// </summary>
			[global::MELMENEX.pp.ProductData.ParameterAttribute("922CDD91-E6C5-4A78-B868-6472202E0C3E", Conditional=true)]
			[Serializable()]
			public class Par_1Bit_Obj2_BeidenFlankeEin : MELMENEX.pp.ProductData.Parameter
			{		
				private Par_1Bit_Obj2_BeidenFlankeEin()  {}
		
				public static bool CanCreate() 
				{
					if(ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 120)
					{
						return true;
					}
			
					return false; 
				}

				public static App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_BeidenFlankeEin Create()
				{
					App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_BeidenFlankeEin parameter = new App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_BeidenFlankeEin();

					// All four nested siblings pass the same arguments except the sixth (120, 24,
					// 16 and 48 in declaration order) and the Guid.
					parameter.Initialize(6, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 120, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("922CDD91-E6C5-4A78-B868-6472202E0C3E"));
			
					return parameter;
				}
			}

			[global::MELMENEX.pp.ProductData.ParameterAttribute("479F52F9-4561-45E6-947F-AF9661651E72", Conditional=true)]
			[Serializable()]
			public class Par_1Bit_Obj2_BeidenFlankeAus : MELMENEX.pp.ProductData.Parameter
			{		
				private Par_1Bit_Obj2_BeidenFlankeAus()  {}
		
				public static bool CanCreate() 
				{
					if(ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 56)
					{
						return true;
					}
			
					return false; 
				}

				public static App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_BeidenFlankeAus Create()
				{
					App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_BeidenFlankeAus parameter = new App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_BeidenFlankeAus();

					parameter.Initialize(6, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 24, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("479F52F9-4561-45E6-947F-AF9661651E72"));
			
					return parameter;
				}
			}

			[global::MELMENEX.pp.ProductData.ParameterAttribute("6617B9CF-5BD1-4573-AF0D-43CDB38C9B8B", Conditional=true)]
			[Serializable()]
			public class Par_1Bit_Obj2_FallendeFlankeAus : MELMENEX.pp.ProductData.Parameter
			{		
				private Par_1Bit_Obj2_FallendeFlankeAus()  {}
		
				public static bool CanCreate() 
				{
					if(ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 72)
					{
						return true;
					}
			
					return false; 
				}

				public static App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_FallendeFlankeAus Create()
				{
					App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_FallendeFlankeAus parameter = new App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_FallendeFlankeAus();

					parameter.Initialize(6, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 16, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("6617B9CF-5BD1-4573-AF0D-43CDB38C9B8B"));
			
					return parameter;
				}
			}

			[global::MELMENEX.pp.ProductData.ParameterAttribute("8C90187C-9F72-409D-8F29-B0F609C036DF", Conditional=true)]
			[Serializable()]
			public class Par_1Bit_Obj2_FallendeFlankeEin : MELMENEX.pp.ProductData.Parameter
			{		
				private Par_1Bit_Obj2_FallendeFlankeEin()  {}
		
				public static bool CanCreate() 
				{
					if(ParameterValueList.List["Par_2_1Bit_Obj_Verhalten"] == 8)
					{
						return true;
					}
			
					return false; 
				}

				public static App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_FallendeFlankeEin Create()
				{
					App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_FallendeFlankeEin parameter = new App_MdUpTaster.Par_2_1Bit_Obj_Verhalten.Par_1Bit_Obj2_FallendeFlankeEin();

					parameter.Initialize(6, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 48, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("8C90187C-9F72-409D-8F29-B0F609C036DF"));
			
					return parameter;
				}
			}
		}

		/// <summary>
		/// Single-object counterpart of Par_2_1Byte_Obj_Verhalten for Par_ObjectType 2 or 3; both
		/// pass the same numbers and text key and differ in the string argument and Guid.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("E0102532-4897-4144-A4F4-DCA73B426FEE", Conditional=true)]
		[Serializable()]
		public class Par_1Byte_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_1Byte_Obj_Verhalten()  {}
			
			public static bool CanCreate() 
			{
				// The parentheses make the 2-or-3 test run before the count test. Without them &&
				// binds first, and type 2 with two objects would give 2 == 2 || (...), which is
				// true, instead of (true) && false, which is false.
				if((ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) && 
					ParameterValueList.List["Par_NumberOfObjects"] == 1)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_1Byte_Obj_Verhalten Create()
			{
				App_MdUpTaster.Par_1Byte_Obj_Verhalten parameter = new App_MdUpTaster.Par_1Byte_Obj_Verhalten();

				parameter.Initialize(5, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 8, (MELMENEX.pp.PDBEnums.ParamType)8,  ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_1Byte_Obj_Verhalten", 10, 0, true, new Guid("E0102532-4897-4144-A4F4-DCA73B426FEE"));
				
				return parameter;
			}
		}

		[global::MELMENEX.pp.ProductData.ParameterAttribute("7B2FB360-0735-471F-A9A5-67429C1FB365", Conditional=true)]
		[Serializable()]
		public class Par_2_1Byte_Obj_Verhalten : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_2_1Byte_Obj_Verhalten()  {}
			
			public static bool CanCreate() 
			{
				// Example: Par_ObjectType 3 with Par_NumberOfObjects 2 gives (false || true) &&
				// true, so the method returns true; type 1 fails the first group whatever the
				// count.
				if((ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) && 
					ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_2_1Byte_Obj_Verhalten Create()
			{
				App_MdUpTaster.Par_2_1Byte_Obj_Verhalten parameter = new App_MdUpTaster.Par_2_1Byte_Obj_Verhalten();

				parameter.Initialize(5, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 8, (MELMENEX.pp.PDBEnums.ParamType)8,  ResourceFactory.RManager.GetString("Text_Verhalten"), "Var_2_1Byte_Obj_Verhalten", 10, 0, true, new Guid("7B2FB360-0735-471F-A9A5-67429C1FB365"));
				
				return parameter;
			}

			/// <summary>
			/// This Programm-Types contains the Attributes 2 parameter 1Byte object if ObjectType 1or2Byte and NumberOfObject2
			/// </summary>
			[global::MELMENEX.pp.ProductData.ParameterAttribute("29EEDAEB-0114-41BC-8F30-DEB731A228FF", Conditional=true)]
			[Serializable()]
			public class Par_1Byte_Obj2_FallendeVerhalten : MELMENEX.pp.ProductData.Parameter
			{		
				private Par_1Byte_Obj2_FallendeVerhalten()  {}				
			
				public static bool CanCreate() 
				{
					// Tests its parent's value for 8, while the sibling below tests 16, so at most
					// one of the two exists and values other than 8 and 16 create neither.
					if(ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 8)
					{
						return true;
					}
				
					return false; 
				}

				public static App_MdUpTaster.Par_2_1Byte_Obj_Verhalten.Par_1Byte_Obj2_FallendeVerhalten Create()
				{
					App_MdUpTaster.Par_2_1Byte_Obj_Verhalten.Par_1Byte_Obj2_FallendeVerhalten parameter = new App_MdUpTaster.Par_2_1Byte_Obj_Verhalten.Par_1Byte_Obj2_FallendeVerhalten();

					parameter.Initialize(6, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 48, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("29EEDAEB-0114-41BC-8F30-DEB731A228FF"));
				
					return parameter;
				}
			}

			[global::MELMENEX.pp.ProductData.ParameterAttribute("A2576C25-6EF9-4C3C-A7C0-7968D64EA0C1", Conditional=true)]
			[Serializable()]
			public class Par_1Byte_Obj2_SteigendeVerhalten : MELMENEX.pp.ProductData.Parameter
			{		
				private Par_1Byte_Obj2_SteigendeVerhalten()  {}
			
				public static bool CanCreate() 
				{
					if(ParameterValueList.List["Par_2_1Byte_Obj_Verhalten"] == 16)
					{
						return true;
					}
				
					return false; 
				}

				public static App_MdUpTaster.Par_2_1Byte_Obj_Verhalten.Par_1Byte_Obj2_SteigendeVerhalten Create()
				{
					App_MdUpTaster.Par_2_1Byte_Obj_Verhalten.Par_1Byte_Obj2_SteigendeVerhalten parameter = new App_MdUpTaster.Par_2_1Byte_Obj_Verhalten.Par_1Byte_Obj2_SteigendeVerhalten();

					parameter.Initialize(6, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 248, 0, 72, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("A2576C25-6EF9-4C3C-A7C0-7968D64EA0C1"));
				
					return parameter;
				}
			}			
		}

		/// <summary>
		/// Unconditional; passes a string argument "Var_ButtonType" while leaving the text argument
		/// null, unlike the other entries that pass null for both.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("DF687B53-1EB1-428D-842F-72B6E0957FB2", Conditional=false)]
		[Serializable()]
		public class Par_ButtonType : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_ButtonType()  {}
			
			public static App_MdUpTaster.Par_ButtonType Create()
			{
				App_MdUpTaster.Par_ButtonType parameter = new App_MdUpTaster.Par_ButtonType();

				parameter.Initialize(4, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 7, 0, 4, (MELMENEX.pp.PDBEnums.ParamType)8, null, "Var_ButtonType", 0, 0, false, new Guid("DF687B53-1EB1-428D-842F-72B6E0957FB2"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Only parameter in this class created with ParamType 20 rather than 8; the cast value is
		/// passed through without any check here.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("8D852D8A-A0D4-4F55-8E0E-FD9C825A0E8A", Conditional=false)]
		[Serializable()]
		public class Par_ButtonBitmap : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_ButtonBitmap()  {}
			
			public static App_MdUpTaster.Par_ButtonBitmap Create()
			{
				App_MdUpTaster.Par_ButtonBitmap parameter = new App_MdUpTaster.Par_ButtonBitmap();

				parameter.Initialize(126, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 255, 0, 67, (MELMENEX.pp.PDBEnums.ParamType)20, null, "Var_SymbolMedia", 0, 0, false, new Guid("8D852D8A-A0D4-4F55-8E0E-FD9C825A0E8A"));
				
				return parameter;
			}
		}

		/// <summary>
		/// Created for Par_ObjectType 3, while Par_1Byte_Type_255 covers 2; the two differ only in
		/// the sixth Initialize argument (0 here, 4 there) and the Guid.
		/// </summary>
		[global::MELMENEX.pp.ProductData.ParameterAttribute("59776E8C-1865-4FBC-AA8D-1648CE4D88D1", Conditional=true)]
		[Serializable()]
		public class Par_1Byte_Type_Procent : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_1Byte_Type_Procent()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_1Byte_Type_Procent Create()
			{
				App_MdUpTaster.Par_1Byte_Type_Procent parameter = new App_MdUpTaster.Par_1Byte_Type_Procent();

				parameter.Initialize(6, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 4, 2, 0, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("59776E8C-1865-4FBC-AA8D-1648CE4D88D1"));
				
				return parameter;
			}
		}

		[global::MELMENEX.pp.ProductData.ParameterAttribute("A8E4DD80-DE73-48BE-B3C7-E69A88F8F6FA", Conditional=true)]
		[Serializable()]
		public class Par_1Byte_Type_255 : MELMENEX.pp.ProductData.Parameter
		{		
			private Par_1Byte_Type_255()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 2)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Par_1Byte_Type_255 Create()
			{
				App_MdUpTaster.Par_1Byte_Type_255 parameter = new App_MdUpTaster.Par_1Byte_Type_255();

				parameter.Initialize(6, (MELMENEX.pp.PDBEnums.AddrAttribute)1, 1, 4, 2, 4, (MELMENEX.pp.PDBEnums.ParamType)8, null, null, 0, 0, false, new Guid("A8E4DD80-DE73-48BE-B3C7-E69A88F8F6FA"));
				
				return parameter;
			}
		}

		#endregion

		#region classes

		/// <summary>
		/// This Programm-Types contains the Attributes of Sw_1 object
		/// </summary>
		[global::MELMENEX.pp.ProductData.ObjectAttribute("93E0643C-3B7C-405F-B5AA-7A920DD48C34", Conditional=true)]
		[Serializable()]
		public class Obj_Schalten1 : MELMENEX.pp.ProductData.ProdObject
		{		
			private Obj_Schalten1()  {}
			
			/// <summary>
			/// Created for Par_ObjectType 1 whatever Par_NumberOfObjects is, so a one-object 1-bit
			/// setup gets this object and not Obj_Schalten2.
			/// </summary>
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 1)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Obj_Schalten1 Create()
			{
				App_MdUpTaster.Obj_Schalten1 prodObject = new App_MdUpTaster.Obj_Schalten1();

				// Obj_Schalten1 and Obj_Wert1 exclude each other by their conditions, as do
				// Obj_Schalten2 and Obj_Wert2. Within each pair the Initialize calls agree in
				// every number and flag, differing only in text key, ObjectType cast (1 for
				// switching, 12 for value) and Guid.
				prodObject.Initialize(ResourceFactory.RManager.GetString("Text_Schalten1"), 0, 0, (MELMENEX.pp.PDBEnums.ObjectMemoryLocation) 1, true, true, true, false, 0, (MELMENEX.pp.PDBEnums.ObjectType) 1, new Guid("93E0643C-3B7C-405F-B5AA-7A920DD48C34"));
				
				return prodObject;
			}		
		}

		/// <summary>
		/// This Programm-Types contains the Attributes of Sw_2 object
		/// </summary>
		[global::MELMENEX.pp.ProductData.ObjectAttribute("706FFAB2-A38F-4521-8672-90D8CF8D15FE", Conditional=true)]
		[Serializable()]
		public class Obj_Schalten2 : MELMENEX.pp.ProductData.ProdObject
		{		
			private Obj_Schalten2()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 1 && ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Obj_Schalten2 Create()
			{
				App_MdUpTaster.Obj_Schalten2 prodObject = new App_MdUpTaster.Obj_Schalten2();

				prodObject.Initialize(ResourceFactory.RManager.GetString("Text_Schalten2"), 1, 0, (MELMENEX.pp.PDBEnums.ObjectMemoryLocation) 1, true, true, true, false, 1, (MELMENEX.pp.PDBEnums.ObjectType) 1, new Guid("706FFAB2-A38F-4521-8672-90D8CF8D15FE"));
				
				return prodObject;
			}	
		}

		/// <summary>
		/// This Programm-Types contains the Attributes of Wert1 object
		/// </summary>
		[global::MELMENEX.pp.ProductData.ObjectAttribute("6124C2E2-1EC0-4BF9-9028-0BEEEB356300", Conditional=true)]
		[Serializable()]
		public class Obj_Wert1 : MELMENEX.pp.ProductData.ProdObject
		{		
			private Obj_Wert1()  {}
			
			public static bool CanCreate() 
			{
				if(ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Obj_Wert1 Create()
			{
				App_MdUpTaster.Obj_Wert1 prodObject = new App_MdUpTaster.Obj_Wert1();

				prodObject.Initialize(ResourceFactory.RManager.GetString("Text_Wert1"), 0, 0, (ObjectMemoryLocation) 1, true, true, true, false, 0, (ObjectType) 12, new Guid("6124C2E2-1EC0-4BF9-9028-0BEEEB356300"));
				
				return prodObject;
			}			
		}

		/// <summary>
		/// This Programm-Types contains the Attributes of Wert2 object
		/// </summary>
		[global::MELMENEX.pp.ProductData.ObjectAttribute("A65B428C-27E5-42F5-8287-9E232B80E538", Conditional=true)]
		[Serializable()]
		public class Obj_Wert2 : MELMENEX.pp.ProductData.ProdObject
		{		
			private Obj_Wert2()  {}
			
			public static bool CanCreate() 
			{
				// Same grouping as Par_2_1Byte_Obj_Verhalten: type 2 or 3 first, then the count
				// must be 2.
				if((ParameterValueList.List["Par_ObjectType"] == 2 || ParameterValueList.List["Par_ObjectType"] == 3) && 
					ParameterValueList.List["Par_NumberOfObjects"] == 2)
				{
					return true;
				}
				
				return false; 
			}

			public static App_MdUpTaster.Obj_Wert2 Create()
			{
				App_MdUpTaster.Obj_Wert2 prodObject = new App_MdUpTaster.Obj_Wert2();

				prodObject.Initialize(ResourceFactory.RManager.GetString("Text_Wert2"), 1, 0, (ObjectMemoryLocation) 1, true, true, true, false, 1, (ObjectType) 12, new Guid("A65B428C-27E5-42F5-8287-9E232B80E538"));
				
				return prodObject;
			}	
		}
		
		/// <summary>
		/// This Programm-Types contains the Attributes of Rueckmeldung object
		/// </summary>
		[global::MELMENEX.pp.ProductData.ObjectAttribute("A9F39E7F-9C27-45A6-B2C7-0EDAD2A59B08", Conditional=true)]
		[Serializable()]
		public class Obj_Rueckmeldung : MELMENEX.pp.ProductData.ProdObject
		{		
			private Obj_Rueckmeldung()  {}
			
			public static bool CanCreate() 
			{
				// Depends only on Par_EnableObjectState, not on object type or count; 16 is the
				// only value that creates it.
				if(ParameterValueList.List["Par_EnableObjectState"] == 16)
				{
					return true;
				}
				
				return false; 
			}

			/// <summary>
			/// This Function return the Type of Object if ObjProgType1 is 1 Bit else 1/2 Byte
			/// </summary>
			public override ObjectType Type
			{
				get 
				{
					// Evaluated on every access, so it follows later changes to Par_ObjectType;
					// the ObjectType cast passed to Initialize in Create is not consulted by this
					// getter. Example: type 1 gives SwitchingMessage, while 2, 3 or any other
					// value gives ValueStatus.
					if(ParameterValueList.List["Par_ObjectType"] == 1)
					{
						return ObjectType.SwitchingMessage;
					}
                    return ObjectType.ValueStatus;					
				}
			}

			public static App_MdUpTaster.Obj_Rueckmeldung Create()
			{
				App_MdUpTaster.Obj_Rueckmeldung prodObject = new App_MdUpTaster.Obj_Rueckmeldung();

				// Differs from the other objects in passing 2 as the second and ninth arguments
				// and false as the second flag.
				prodObject.Initialize(ResourceFactory.RManager.GetString("Text_Rueckmeldung"), 2, 0, (ObjectMemoryLocation) 1, true, false, true, false, 2, (MELMENEX.pp.PDBEnums.ObjectType) 1, new Guid("A9F39E7F-9C27-45A6-B2C7-0EDAD2A59B08"));
				
				return prodObject;
			}		
		}
		#endregion

		public override String[] ParametersUsedInConditions
		{
			get 
			{
				// Holds exactly the five names read by the CanCreate methods and the Type getter
				// in this class; a condition added on another parameter without listing it here
				// would leave this list out of step. A new array is built on each get, so a caller
				// changing it does not affect later reads.
				string[] conditionRelevantParams = {
													   "Par_NumberOfObjects",
													   "Par_ObjectType",
													   "Par_2_1Bit_Obj_Verhalten", 
													   "Par_2_1Byte_Obj_Verhalten",
													   "Par_EnableObjectState"
												   };
				return conditionRelevantParams;
			}
		}

		private App_MdUpTaster()
		{
		}

		/// <summary>
		/// The Guid passed to Initialize is the same string as in the ApplicationAttribute on the
		/// class, and the display text comes from the resources under "Text_CtrlTaster".
		/// </summary>
		public static App_MdUpTaster Create()
		{
			App_MdUpTaster progStQu2 = new App_MdUpTaster();

			progStQu2.Initialize(ResourceFactory.RManager.GetString("Text_CtrlTaster"), 0, 0, (MELMENEX.pp.PDBEnums.Status) 0, MELMENEX.pp.PDBEnums.AppType.AppTypeStd,(UInt16) 6064, (Byte) 0, false, false, new Guid("16B8378F-DAEC-4A28-827D-8DE2DDE23948"));

			return progStQu2;
		}

		/// <summary>
		/// This Method defined the std-application of Productdatabase for the Kernel
		/// The std-application defined the parameter and function for the Kernel by default
		/// </summary>
		/// <param name="ctxt">context - containing method to create std parameter and command functions</param>
		/// <param name="data">the data containing the function and parameter header</param>
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, UInt16 channelNumber, ChangeHint changeHint)
		{
			// Works on the one channel picked by channelNumber, and the later steps rely on their
			// order: the standard parameters yield functionAddress, the communication objects
			// yield the object number, the function entry is built from functionAddress, and only
			// then are the words at functionAddress and functionAddress + 2 written. The UInt32
			// casts to UInt16 are unchecked by default, so 65536 would become 0. Example: object
			// creation returning 4 writes 5 at functionAddress + 2.
			CreateImageData.ChannelData channelData = data.Channels[channelNumber];

			// Calculate the total size of all ParameterData
			CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);

			// Create the std-parameter 
			UInt32 functionAddress = ctxt.CreateStdParameters(218, ref channelData.ParameterData, changeHint);

			// Create the std-objects
			UInt32 firstObjectNumber = ctxt.CreateDaldefenCommunicationObjects(ref channelData.CommunicationObjectData, ref data, changeHint);
			// in MediaTaster the created Std-Daldefen object is the first one so add 1 to move to the first application object
			firstObjectNumber = firstObjectNumber + 1;
			
			// Create the std-function entry
			UInt32 functionIndex = ctxt.CreateStdFunctionTabEntry(functionAddress, 128, changeHint);

			// Set the channel number in the parameter-data
			ctxt.ApplyWordParameter(functionAddress, (UInt16) channelData.ChannelNumber, true);

			// Set the 1st object number in the parameter-data
			ctxt.ApplyWordParameter(functionAddress + 2, (UInt16) firstObjectNumber, true);
		
			// 2 equals the byte offset at which the first object number was just written, two
			// bytes after the channel number word; changing either that write or this offset alone
			// would make them name different positions.
			ctxt.FunctionTable[functionIndex].ObjectIndexParameterOffset = 2;
		}
	}
}
