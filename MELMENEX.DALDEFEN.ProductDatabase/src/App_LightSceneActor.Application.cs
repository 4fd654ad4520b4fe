/*
 * Builds the light scene actor application and the parameters of its scene matrix. Create sets up
 * the application record, and CompileImage turns one channel's collected parameter and
 * communication object data into a parameter block, communication objects and a function table
 * entry in the image. Each nested Parameter class pairs a static CanCreate condition, read from
 * the parameter value lists, with a Create that initializes the parameter under a fixed Guid.
 * Entries whose condition is false are the ones hidden by the general page's counts, so the number
 * of objects decides how many actor type entries exist.
 */
using System;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
	/// <summary>
	/// The parts of the light scene actor that none of its generated files holds: its Create, its
	/// part of the image (written like the applications of the panel), the Create of the matrix,
	/// the declaration of scene 1's column and of scene 22's percent preset for actor 8 (their
	/// other parts are generated), and the actor type column whose values every actor setting's
	/// condition reads ("Matrix_LightScene+Col_ActorType+Par_ActorGroupTypeN", 0 on/off,
	/// 1 percent, 2 value 0-255, 3 two-byte value, 4 scene number, the keys of Var_ActorGroupType).
	/// </summary>
	public partial class App_LightSceneActor : Application
	{
		/// <summary>
		/// Private, so an instance only comes from Create, which also runs Initialize on it.
		/// </summary>
		private App_LightSceneActor()
		{
		}

		public static App_LightSceneActor Create()
		{
			App_LightSceneActor app = new App_LightSceneActor();
			app.Initialize("Lichtszenenaktor", 0, 0, Status.OK, AppType.DALDEFENScene, 0x0012, 0, false, false, new Guid("A83F8226-8406-4D01-80F5-AE4CF7C12D8D"));
			return app;
		}

		/// <summary>
		/// Works on data.Channels at channelNumber. It calls GetTotalParameterSize on the channel's
		/// parameter data, sizes the block, then creates the parameters and communication objects.
		/// It adds a function table entry at the block's offset and fills the block's first two
		/// words.
		/// </summary>
		public override void CompileImage(CreateImageContext ctxt, CreateImageData data, ushort channelNumber, ChangeHint changeHint)
		{
			CreateImageData.ChannelData channelData = data.Channels[channelNumber];
			CreateImageContext.GetTotalParameterSize(ref channelData.ParameterData);
			// The block holds the channel number (offset 0) and the object index (offset 2) written
			// below, then the scenes' presets at their offsets (from 4 on): it ends after the last one.
			uint size = 4;
			// Only relative parameters extend the block. For example, relative parameters at Addr
			// 4 size 1 and at Addr 20 size 2 give max(4, 5, 22) = 22 bytes. With no relative
			// parameter, size stays 4, just the two header words.
			foreach (CreateImageData.ParameterData p in channelData.ParameterData)
				if (p.Parameter.AddressAttribute == AddrAttribute.Relative)
					size = Math.Max(size, p.Parameter.Addr + p.Parameter.Size);
			// The returned offset is the start of the block. Both word writes below and the
			// function table entry are placed relative to it.
			uint parameterOffset = ctxt.CreateStdParameters(size, ref channelData.ParameterData, changeHint);
			uint objectIndex = ctxt.CreateDaldefenCommunicationObjects(ref channelData.CommunicationObjectData, ref data, changeHint);
			// The block stores the returned index plus one; a returned 5 is written as 6.
			objectIndex++;
			uint functionIndex = ctxt.CreateStdFunctionTabEntry(parameterOffset, 0x80, changeHint);
			// The casts to ushort keep only the low 16 bits of the channel number and of the
			// object index.
			ctxt.ApplyWordParameter(parameterOffset, (ushort)channelData.ChannelNumber, true);
			ctxt.ApplyWordParameter(parameterOffset + 2, (ushort)objectIndex, true);
			// Offset 2 must match the offset of the object index word written just above. Moving
			// that word means changing both places together.
			ctxt.FunctionTable[functionIndex].ObjectIndexParameterOffset = 2;
		}

		public partial class Matrix_LightScene : Parameter
		{
			/// <summary>
			/// The matrix has no address and type V_MATRIX. Its columns are the nested Col_
			/// classes, each with its own Create.
			/// </summary>
			public static Matrix_LightScene Create()
			{
				Matrix_LightScene d = new Matrix_LightScene();
				d.Initialize(0u, AddrAttribute.NoAddress, 0u, 0ul, (byte)0, 0L, ParamType.V_MATRIX, "Lichtszenen", "", 0, 0u, true, new Guid("754E80C9-0B4B-484F-A451-4ED1E78E3F4F"));
				return d;
			}

			[Serializable, Parameter("43EA1278-6B9A-4EA2-8B45-6ED5C0F60FF8", Conditional = true)]
			public partial class Col_LightScene1 : Parameter
			{
				private Col_LightScene1() { }

				/// <summary>
				/// A light scene count of 0 hides scene 1's column; any count of 1 or more shows
				/// it.
				/// </summary>
				public static bool CanCreate()
				{
					return ParameterValueList.GlobalList["Page_General+Par_NumberOfLightScenes"] >= 1;
				}

				public static Col_LightScene1 Create()
				{
					Col_LightScene1 d = new Col_LightScene1();
					// The column's heading and its initial StringValue come from the same resource
					// key, so the default text equals the heading.
					d.Initialize(0u, AddrAttribute.NoAddress, 118u, 0ul, (byte)0, 0L, ParamType.String, ResourceFactory.RManager.GetString("Text_Szene1"), "Var_String40", 1, 0u, true, new Guid("43EA1278-6B9A-4EA2-8B45-6ED5C0F60FF8"));
					d.StringValue = ResourceFactory.RManager.GetString("Text_Szene1");
					return d;
				}
			}

			public partial class Col_LightScene22 : Parameter
			{
				[Serializable, Parameter("FFF20758-CE3E-4557-B942-153487C4EFEC", Conditional = true)]
				public partial class Par_ActorSettings8Percent : Parameter
				{
					private Par_ActorSettings8Percent() { }

					/// <summary>
					/// Both parts must hold: at least 8 objects, and actor 8's type equal to 1
					/// (percent). The type is read from ParameterValueList.List, while the object
					/// count comes from GlobalList.
					/// </summary>
					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8 &&
							ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType8"] == 1;
					}
				}
			}

			/// <summary>
			/// Conditional = false, and the column itself has no CanCreate, unlike every actor
			/// entry it holds.
			/// </summary>
			[Serializable, Parameter("65A1E6DC-12AA-4FAE-AD06-9363F443521A", Conditional = false)]
			public class Col_ActorType : Parameter
			{
				private Col_ActorType() { }

				public static Col_ActorType Create()
				{
					Col_ActorType d = new Col_ActorType();
					d.Initialize(0u, AddrAttribute.NoAddress, 0u, 0ul, (byte)0, 0L, ParamType.V_COL, "Aktortyp", "", 0, 0u, true, new Guid("65A1E6DC-12AA-4FAE-AD06-9363F443521A"));
					return d;
				}

				/// <summary>
				/// Entries 1 to 10 share one pattern. Entry n's CanCreate needs at least n objects,
				/// and its Create passes the name "Aktor n", the Var_ActorGroupType value list and
				/// n after the list name. For example, with 6 objects, entries 1 to 6 exist and 7
				/// to 10 do not.
				/// </summary>
				[Serializable, Parameter("5A91C24B-C431-4D34-8411-51F860D113E6", Conditional = true)]
				public class Par_ActorGroupType1 : Parameter
				{
					private Par_ActorGroupType1() { }

					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 1;
					}

					public static Par_ActorGroupType1 Create()
					{
						Par_ActorGroupType1 d = new Par_ActorGroupType1();
						// Every entry passes 1u and 0xFF in the same positions. The entries differ
						// only in their name, the number after the value list and the Guid.
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 1", "Var_ActorGroupType", 1, 0u, true, new Guid("5A91C24B-C431-4D34-8411-51F860D113E6"));
						return d;
					}
				}

				[Serializable, Parameter("1BB2BEC9-8A05-4C60-9E8F-9A7D041BC678", Conditional = true)]
				public class Par_ActorGroupType2 : Parameter
				{
					private Par_ActorGroupType2() { }

					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 2;
					}

					public static Par_ActorGroupType2 Create()
					{
						Par_ActorGroupType2 d = new Par_ActorGroupType2();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 2", "Var_ActorGroupType", 2, 0u, true, new Guid("1BB2BEC9-8A05-4C60-9E8F-9A7D041BC678"));
						return d;
					}
				}

				[Serializable, Parameter("AF62189B-0B2D-4585-9823-40EA34505CBF", Conditional = true)]
				public class Par_ActorGroupType3 : Parameter
				{
					private Par_ActorGroupType3() { }

					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3;
					}

					public static Par_ActorGroupType3 Create()
					{
						Par_ActorGroupType3 d = new Par_ActorGroupType3();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 3", "Var_ActorGroupType", 3, 0u, true, new Guid("AF62189B-0B2D-4585-9823-40EA34505CBF"));
						return d;
					}
				}

				[Serializable, Parameter("42B729B8-CF25-4C21-B9C1-53751457D1D5", Conditional = true)]
				public class Par_ActorGroupType4 : Parameter
				{
					private Par_ActorGroupType4() { }

					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4;
					}

					public static Par_ActorGroupType4 Create()
					{
						Par_ActorGroupType4 d = new Par_ActorGroupType4();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 4", "Var_ActorGroupType", 4, 0u, true, new Guid("42B729B8-CF25-4C21-B9C1-53751457D1D5"));
						return d;
					}
				}

				[Serializable, Parameter("9EC730D0-0479-4630-92F5-01C1A5A2D2F2", Conditional = true)]
				public class Par_ActorGroupType5 : Parameter
				{
					private Par_ActorGroupType5() { }

					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5;
					}

					public static Par_ActorGroupType5 Create()
					{
						Par_ActorGroupType5 d = new Par_ActorGroupType5();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 5", "Var_ActorGroupType", 5, 0u, true, new Guid("9EC730D0-0479-4630-92F5-01C1A5A2D2F2"));
						return d;
					}
				}

				[Serializable, Parameter("7613EC4F-3E75-40E8-9E8D-656F715DCDE5", Conditional = true)]
				public class Par_ActorGroupType6 : Parameter
				{
					private Par_ActorGroupType6() { }

					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6;
					}

					public static Par_ActorGroupType6 Create()
					{
						Par_ActorGroupType6 d = new Par_ActorGroupType6();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 6", "Var_ActorGroupType", 6, 0u, true, new Guid("7613EC4F-3E75-40E8-9E8D-656F715DCDE5"));
						return d;
					}
				}

				[Serializable, Parameter("196FEADD-D54B-48E5-B36F-12D039D16042", Conditional = true)]
				public class Par_ActorGroupType7 : Parameter
				{
					private Par_ActorGroupType7() { }

					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7;
					}

					public static Par_ActorGroupType7 Create()
					{
						Par_ActorGroupType7 d = new Par_ActorGroupType7();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 7", "Var_ActorGroupType", 7, 0u, true, new Guid("196FEADD-D54B-48E5-B36F-12D039D16042"));
						return d;
					}
				}

				[Serializable, Parameter("385A4116-6953-4FDD-BBEB-F6E3BE8402C5", Conditional = true)]
				public class Par_ActorGroupType8 : Parameter
				{
					private Par_ActorGroupType8() { }

					public static bool CanCreate()
					{
						// This is also the entry whose value the scene 22 percent preset for actor
						// 8 reads in its condition.
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 8;
					}

					public static Par_ActorGroupType8 Create()
					{
						Par_ActorGroupType8 d = new Par_ActorGroupType8();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 8", "Var_ActorGroupType", 8, 0u, true, new Guid("385A4116-6953-4FDD-BBEB-F6E3BE8402C5"));
						return d;
					}
				}

				[Serializable, Parameter("88D60666-2B42-42CB-93DC-2C8B775E12A3", Conditional = true)]
				public class Par_ActorGroupType9 : Parameter
				{
					private Par_ActorGroupType9() { }

					public static bool CanCreate()
					{
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 9;
					}

					public static Par_ActorGroupType9 Create()
					{
						Par_ActorGroupType9 d = new Par_ActorGroupType9();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 9", "Var_ActorGroupType", 9, 0u, true, new Guid("88D60666-2B42-42CB-93DC-2C8B775E12A3"));
						return d;
					}
				}

				[Serializable, Parameter("69BB557C-B68B-4876-8139-9FA28F0E7BA7", Conditional = true)]
				public class Par_ActorGroupType10 : Parameter
				{
					private Par_ActorGroupType10() { }

					public static bool CanCreate()
					{
						// The last entry needs 10 objects. An object count above 10 adds no
						// further actor type entries here.
						return ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10;
					}

					public static Par_ActorGroupType10 Create()
					{
						Par_ActorGroupType10 d = new Par_ActorGroupType10();
						d.Initialize(0u, AddrAttribute.NoAddress, 1u, 0xFFul, (byte)0, 0L, ParamType.V_ENUM, "Aktor 10", "Var_ActorGroupType", 10, 0u, true, new Guid("69BB557C-B68B-4876-8139-9FA28F0E7BA7"));
						return d;
					}
				}
			}
		}
	}
}
