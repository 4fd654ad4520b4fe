/*
 * Defines, inside the light-scene matrix parameter of App_LightSceneActor, column-2 parameter
 * types for actor groups 2 to 5 in five variants each (OnOff, Percent, 0_255, Lichtszenenummer,
 * 2Byte), plus the OnOff variant of group 6. Each type pairs a static CanCreate gate with a static
 * Create factory. CanCreate reads the global object count and that group's group-type value from
 * ParameterValueList. Create builds an instance through the private constructor and then calls
 * Initialize. Create never checks CanCreate, so calling the gate first is up to the caller. Within
 * a group the five gates compare one group-type key against the distinct values 0 to 4, so at most
 * one of them is true at a time.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
	using System;
	using System.Resources;
	using System.Text;
	
	using MELMENEX.pp.ProductData;
	using MELMENEX.pp.PDBEnums;
	
	/// <summary>
	/// <see cref="ApplicationAttribute"/> Attribute for application LightSceneActor
	/// </summary>
	public partial class App_LightSceneActor : Application
	{
		#region Parameter Matrix_LightScene
		/// <summary>
		/// Parameter Matrix_LightScene in AppNr. 2 <see cref="ParameterAttribute"/> Attribute for parameter Matrix_LightScene
		/// </summary>
		public partial class Matrix_LightScene : Parameter
		{
#region Column Col_LightScene2
			/// <summary>
			/// <see cref="ParameterColumnAttribute"/> Attribute for column for column Col_LightScene2
			/// </summary>
			public partial class Col_LightScene2 : Parameter
			{
#region Par_ActorSettings2OnOff
				/// <summary>
				/// Parameter Par_ActorSettings2OnOff <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings2OnOff in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("0C45C5BF-CD22-4839-B703-37CF9917CEB9", Conditional = true)]
				public class Par_ActorSettings2OnOff : Parameter
				{
					/// <summary>
					/// The constructor is private, so code outside this type can only get an
					/// instance through Create, which always calls Initialize right after
					/// construction.
					/// </summary>
					private Par_ActorSettings2OnOff()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings2OnOff
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Both tests must pass: the global object count must be at least 2 and
						// actor group 2's type must be exactly 0. Because && short-circuits, the
						// group-2 key in ParameterValueList.List is not read at all when the count
						// is below 2. Example: a count of 1 returns false at once; a count of 3
						// with group type 0 returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)2) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)0)) {
							// Only this variant of group 2 accepts group type 0; the four siblings
							// below test 1, 2, 4 and 3 on the same key.
							return true;
						}
						// Reached for a count below 2 or for any other group type, including
						// values outside 0 to 4, for which none of the five group-2 gates is true.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings2OnOff
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2OnOff Create() {
						// No condition is checked here, so an instance is built even when
						// CanCreate would return false.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2OnOff tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2OnOff();
						// The first argument, 209, is shared by every group-2 variant and rises by
						// 5 per group (214, 219, 224 below). The number after the variable name is
						// the group number, 2. The Guid repeats the one in this class's
						// ParameterAttribute and must stay identical to it. The caption is looked
						// up from the resource key Text_AktorVoreinstellung each time Create runs.
						tmp.Initialize(209, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 2, 0, true, new Guid("0C45C5BF-CD22-4839-B703-37CF9917CEB9"));
						// The instance is returned already initialized; callers receive no
						// uninitialized object from this type.
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings2Percent
				/// <summary>
				/// Parameter Par_ActorSettings2Percent <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings2Percent in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("F92A74F1-BAC1-4FF6-B29D-9F3ADECD1B0B", Conditional = true)]
				public class Par_ActorSettings2Percent : Parameter
				{
					/// <summary>
					/// Private for the same reason as in the OnOff variant: Create is the only way
					/// to obtain an initialized instance.
					/// </summary>
					private Par_ActorSettings2Percent()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings2Percent
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// The object-count threshold matches the other group-2 gates, but the
						// group-2 type must be 1. Example: with a count of 2 and group type 1,
						// this returns true while the OnOff, 0_255, Lichtszenenummer and 2Byte
						// gates of group 2 return false, since each compares the same key to a
						// different value.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)2) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)1)) {
							return true;
						}
						// Also returned when group type is 1 but the count is below 2, because the
						// count test comes first.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings2Percent
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2Percent Create() {
						// Like every Create in this file, this builds the instance without
						// consulting CanCreate.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2Percent tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2Percent();
						// The numeric arguments are those of the group-2 OnOff variant. Only the
						// variable name Var_ActorSettingsPercent and the Guid differ, and the Guid
						// must match this class's ParameterAttribute.
						tmp.Initialize(209, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 2, 0, true, new Guid("F92A74F1-BAC1-4FF6-B29D-9F3ADECD1B0B"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings2_0_255
				/// <summary>
				/// Parameter Par_ActorSettings2_0_255 <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings2_0_255 in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("BD43B5F0-28CE-4AAF-B2E2-443F1FFB76BC", Conditional = true)]
				public class Par_ActorSettings2_0_255 : Parameter
				{
					/// <summary>
					/// Instances are reachable only through Create, since nothing outside this type
					/// can call this constructor.
					/// </summary>
					private Par_ActorSettings2_0_255()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings2_0_255
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// The group-2 type must be 2 here. Example: a count of 5 with group type 2
						// returns true; a count of 1 returns false whatever the group type, and
						// the group-type key is then not read.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)2) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)2)) {
							return true;
						}
						// For any group-2 type other than 2, one of the sibling gates may hold
						// instead, or none if the value lies outside 0 to 4.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings2_0_255
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_0_255 Create() {
						// The instance is created and initialized with no check of the count or
						// group type.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_0_255 tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_0_255();
						// Uses the variable name Var_Float_0_255. The same name appears in the
						// 0_255 variants of groups 3 to 5, which are told apart by the first
						// argument and the group-number argument.
						tmp.Initialize(209, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 2, 0, true, new Guid("BD43B5F0-28CE-4AAF-B2E2-443F1FFB76BC"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings2_Lichtszenenummer
				/// <summary>
				/// Parameter Par_ActorSettings2_Lichtszenenummer <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings2_Lichtszenenummer in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("61EA3A5C-B29F-4752-8D25-08B2AA330CC8", Conditional = true)]
				public class Par_ActorSettings2_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Kept private so that an instance cannot exist without Initialize having run.
					/// </summary>
					private Par_ActorSettings2_Lichtszenenummer()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings2_Lichtszenenummer
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// This variant tests group type 4, while the 2Byte variant that follows
						// tests 3. The values therefore do not follow the order of the types in
						// this file, so changing one gate means checking the others keep distinct
						// values. Example: count 2 and group type 4 returns true here and false in
						// the 2Byte gate.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)2) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)4)) {
							return true;
						}
						// Group type 3 falls through to here and is accepted by the 2Byte gate
						// instead.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings2_Lichtszenenummer
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_Lichtszenenummer Create() {
						// As with the siblings, only the constructor call and Initialize happen
						// here; the gate is not re-evaluated.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_Lichtszenenummer tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_Lichtszenenummer();
						// Variable name Var_FloatValue_1_32. The first argument 209 and group
						// number 2 tie it to the same group as the other four group-2 variants.
						tmp.Initialize(209, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 2, 0, true, new Guid("61EA3A5C-B29F-4752-8D25-08B2AA330CC8"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings2_2Byte
				/// <summary>
				/// Parameter Par_ActorSettings2_2Byte <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings2_2Byte in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("E82C1EDF-E94D-4AC9-B464-03AFA2DA4608", Conditional = true)]
				public class Par_ActorSettings2_2Byte : Parameter
				{
					/// <summary>
					/// The constructor is private; Create below is the sole construction path.
					/// </summary>
					private Par_ActorSettings2_2Byte()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings2_2Byte
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group type 3 selects this variant. Together with the four gates above,
						// values 0, 1, 2, 4 and 3 cover group 2, so each value in 0 to 4 enables
						// exactly one type when the count is at least 2.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)2) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"] == (long)3)) {
							return true;
						}
						// Returned for a count below 2, or for a group type other than 3.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings2_2Byte
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_2Byte Create() {
						// The instance is created whether or not CanCreate holds for the current
						// values.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_2Byte tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings2_2Byte();
						// Variable name Var_Float20_100. This is the last group-2 variant using
						// 209 and group number 2; the group-3 types below switch to 214 and 3.
						tmp.Initialize(209, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 2, 0, true, new Guid("E82C1EDF-E94D-4AC9-B464-03AFA2DA4608"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings3OnOff
				/// <summary>
				/// Parameter Par_ActorSettings3OnOff <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings3OnOff in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("AA4601D4-3473-4F81-B98D-7D9B08CA02D0", Conditional = true)]
				public class Par_ActorSettings3OnOff : Parameter
				{
					/// <summary>
					/// Group-3 types follow the same pattern: a private constructor, with Create as
					/// the only public way to build and initialize.
					/// </summary>
					private Par_ActorSettings3OnOff()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings3OnOff
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// The count threshold rises to 3 and the key changes to
						// Par_ActorGroupType3. Example: a count of 2 returns false even when group
						// 3's type is 0, and that key is not read. A count of 3 with group type 0
						// returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)3) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == (long)0)) {
							return true;
						}
						// Also reached when group 3's type is 1 to 4, which enable the Percent,
						// 0_255, Lichtszenenummer and 2Byte variants of group 3.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings3OnOff
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3OnOff Create() {
						// No condition check; callers decide from CanCreate whether to build this
						// instance.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3OnOff tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3OnOff();
						// The first argument is 214, which is 209 plus 5, and the group-number
						// argument is 3. The variable name Var_ActorSettingsOnOff is the same as
						// in group 2. The Guid must match this class's ParameterAttribute.
						tmp.Initialize(214, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 3, 0, true, new Guid("AA4601D4-3473-4F81-B98D-7D9B08CA02D0"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings3Percent
				/// <summary>
				/// Parameter Par_ActorSettings3Percent <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings3Percent in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("54F09B35-6305-4157-9DF1-BD44E429545A", Conditional = true)]
				public class Par_ActorSettings3Percent : Parameter
				{
					/// <summary>
					/// Private constructor; instances come only from Create.
					/// </summary>
					private Par_ActorSettings3Percent()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings3Percent
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Requires at least 3 objects and group-3 type 1. Example: count 4 with
						// group-3 type 1 returns true; the group-2 Percent gate is unaffected
						// because it reads Par_ActorGroupType2.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)3) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == (long)1)) {
							return true;
						}
						// Returned when either test fails, including a count of 2 combined with
						// group-3 type 1.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings3Percent
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3Percent Create() {
						// Builds the group-3 Percent instance without evaluating its gate.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3Percent tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3Percent();
						// Same numbers as the other group-3 variants (214, group number 3); the
						// variable name Var_ActorSettingsPercent and the Guid set it apart.
						tmp.Initialize(214, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 3, 0, true, new Guid("54F09B35-6305-4157-9DF1-BD44E429545A"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings3_0_255
				/// <summary>
				/// Parameter Par_ActorSettings3_0_255 <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings3_0_255 in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("06FED3BC-135E-437C-BB44-ACC4227CA07D", Conditional = true)]
				public class Par_ActorSettings3_0_255 : Parameter
				{
					/// <summary>
					/// Construction is restricted to Create so that Initialize is always applied.
					/// </summary>
					private Par_ActorSettings3_0_255()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings3_0_255
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-3 type 2 with a count of at least 3. Example: count 3 and type 2
						// returns true; count 6 and type 0 returns false here but true in the
						// group-3 OnOff gate.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)3) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == (long)2)) {
							return true;
						}
						// Any other group-3 type, or fewer than 3 objects, ends here.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings3_0_255
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_0_255 Create() {
						// The gate is not consulted; an instance results on every call.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_0_255 tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_0_255();
						// Variable name Var_Float_0_255 with 214 and group number 3. The Guid must
						// match this class's attribute.
						tmp.Initialize(214, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 3, 0, true, new Guid("06FED3BC-135E-437C-BB44-ACC4227CA07D"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings3_Lichtszenenummer
				/// <summary>
				/// Parameter Par_ActorSettings3_Lichtszenenummer <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings3_Lichtszenenummer in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("39AF9E5E-1CD1-443F-9ECF-29B60925AF97", Conditional = true)]
				public class Par_ActorSettings3_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Only Create can call this private constructor.
					/// </summary>
					private Par_ActorSettings3_Lichtszenenummer()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings3_Lichtszenenummer
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-3 type 4 selects this variant, and type 3 selects the 2Byte
						// variant below, the same crossed mapping as in group 2. Example: count 3
						// and type 4 returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)3) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == (long)4)) {
							return true;
						}
						// Reached for group-3 type 3, which the next gate accepts instead.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings3_Lichtszenenummer
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_Lichtszenenummer Create() {
						// No gate check precedes construction.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_Lichtszenenummer tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_Lichtszenenummer();
						// Variable name Var_FloatValue_1_32 with 214 and group number 3.
						tmp.Initialize(214, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 3, 0, true, new Guid("39AF9E5E-1CD1-443F-9ECF-29B60925AF97"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings3_2Byte
				/// <summary>
				/// Parameter Par_ActorSettings3_2Byte <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings3_2Byte in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("B9AEC935-4083-4502-9A1E-D6AEB6E1A5BA", Conditional = true)]
				public class Par_ActorSettings3_2Byte : Parameter
				{
					/// <summary>
					/// The constructor is private; the instance always passes through Initialize in
					/// Create.
					/// </summary>
					private Par_ActorSettings3_2Byte()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings3_2Byte
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-3 type 3 with a count of at least 3. It completes the group-3 set,
						// so values 0 to 4 each map to one type and other values to none.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)3) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == (long)3)) {
							return true;
						}
						// Also returned for every count below 3, whatever group 3's type is.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings3_2Byte
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_2Byte Create() {
						// Construction proceeds even if CanCreate is false.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_2Byte tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings3_2Byte();
						// Variable name Var_Float20_100 with 214 and group number 3. This is the
						// last group-3 variant.
						tmp.Initialize(214, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 3, 0, true, new Guid("B9AEC935-4083-4502-9A1E-D6AEB6E1A5BA"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings4OnOff
				/// <summary>
				/// Parameter Par_ActorSettings4OnOff <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings4OnOff in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("2FC05521-A9FF-4322-984E-A6969B3DFC56", Conditional = true)]
				public class Par_ActorSettings4OnOff : Parameter
				{
					/// <summary>
					/// Group-4 types repeat the pattern with a private constructor and Create as
					/// the only entry.
					/// </summary>
					private Par_ActorSettings4OnOff()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings4OnOff
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// The threshold is 4 and the key is Par_ActorGroupType4, tested against 0.
						// Example: count 3 returns false without reading the key; count 4 with
						// type 0 returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)4) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == (long)0)) {
							return true;
						}
						// Group-4 types 1 to 4 land here and enable the sibling variants instead.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings4OnOff
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4OnOff Create() {
						// Creates the instance without evaluating the gate.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4OnOff tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4OnOff();
						// The first argument is 219 (214 plus 5) and the group-number argument is
						// 4. The Guid must equal the one in the ParameterAttribute.
						tmp.Initialize(219, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 4, 0, true, new Guid("2FC05521-A9FF-4322-984E-A6969B3DFC56"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings4Percent
				/// <summary>
				/// Parameter Par_ActorSettings4Percent <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings4Percent in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("5CBAFAFD-D38F-4DDD-BADC-62E69CBEA9E2", Conditional = true)]
				public class Par_ActorSettings4Percent : Parameter
				{
					/// <summary>
					/// Private so that every instance is produced and initialized by Create.
					/// </summary>
					private Par_ActorSettings4Percent()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings4Percent
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Requires at least 4 objects and group-4 type 1. Example: count 5 and
						// type 1 returns true; count 4 and type 2 returns false here and true in
						// the 0_255 gate.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)4) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == (long)1)) {
							return true;
						}
						// Returned whenever either condition fails.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings4Percent
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4Percent Create() {
						// No condition is checked before construction.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4Percent tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4Percent();
						// Variable name Var_ActorSettingsPercent with 219 and group number 4.
						tmp.Initialize(219, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 4, 0, true, new Guid("5CBAFAFD-D38F-4DDD-BADC-62E69CBEA9E2"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings4_0_255
				/// <summary>
				/// Parameter Par_ActorSettings4_0_255 <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings4_0_255 in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("6929A20C-FCCD-44C5-A6CD-8028D47D249B", Conditional = true)]
				public class Par_ActorSettings4_0_255 : Parameter
				{
					/// <summary>
					/// Instances exist only through Create.
					/// </summary>
					private Par_ActorSettings4_0_255()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings4_0_255
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-4 type 2 with a count of at least 4. Example: count 4 and type 2
						// returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)4) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == (long)2)) {
							return true;
						}
						// Any other group-4 type, or fewer than 4 objects, gives false.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings4_0_255
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_0_255 Create() {
						// Builds the instance unconditionally.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_0_255 tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_0_255();
						// Variable name Var_Float_0_255 with 219 and group number 4. The Guid
						// mirrors the class attribute.
						tmp.Initialize(219, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 4, 0, true, new Guid("6929A20C-FCCD-44C5-A6CD-8028D47D249B"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings4_Lichtszenenummer
				/// <summary>
				/// Parameter Par_ActorSettings4_Lichtszenenummer <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings4_Lichtszenenummer in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("F8230108-3D35-414B-B8F3-6865092AF7E2", Conditional = true)]
				public class Par_ActorSettings4_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Private constructor, reachable only through Create.
					/// </summary>
					private Par_ActorSettings4_Lichtszenenummer()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings4_Lichtszenenummer
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-4 type 4 selects this variant, and type 3 the 2Byte variant,
						// matching the mapping of groups 2 and 3. Example: count 6 and type 4
						// returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)4) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == (long)4)) {
							return true;
						}
						// Reached for a count below 4 or a group-4 type other than 4.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings4_Lichtszenenummer
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_Lichtszenenummer Create() {
						// No gate check here.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_Lichtszenenummer tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_Lichtszenenummer();
						// Variable name Var_FloatValue_1_32 with 219 and group number 4.
						tmp.Initialize(219, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 4, 0, true, new Guid("F8230108-3D35-414B-B8F3-6865092AF7E2"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings4_2Byte
				/// <summary>
				/// Parameter Par_ActorSettings4_2Byte <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings4_2Byte in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("1242EC36-E555-4CB0-A386-1D4D0C0E6162", Conditional = true)]
				public class Par_ActorSettings4_2Byte : Parameter
				{
					/// <summary>
					/// The constructor is private; Create is the only path.
					/// </summary>
					private Par_ActorSettings4_2Byte()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings4_2Byte
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-4 type 3 with a count of at least 4. It completes the group-4 set
						// of values 0 to 4.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)4) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == (long)3)) {
							return true;
						}
						// Also returned for group-4 types outside 0 to 4, for which no group-4
						// variant is enabled.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings4_2Byte
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_2Byte Create() {
						// Constructs without consulting CanCreate.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_2Byte tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings4_2Byte();
						// Variable name Var_Float20_100 with 219 and group number 4. This is the
						// last group-4 variant.
						tmp.Initialize(219, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 4, 0, true, new Guid("1242EC36-E555-4CB0-A386-1D4D0C0E6162"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings5OnOff
				/// <summary>
				/// Parameter Par_ActorSettings5OnOff <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings5OnOff in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("C0A8F17A-9ECA-4AD9-BEBA-C0D2D32EC747", Conditional = true)]
				public class Par_ActorSettings5OnOff : Parameter
				{
					/// <summary>
					/// Group-5 types use the same private-constructor pattern.
					/// </summary>
					private Par_ActorSettings5OnOff()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings5OnOff
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// The threshold is 5 and the key is Par_ActorGroupType5, tested against 0.
						// Example: count 4 returns false without reading the key; count 5 with
						// type 0 returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)5) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (long)0)) {
							return true;
						}
						// Group-5 types 1 to 4 fall through to here.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings5OnOff
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5OnOff Create() {
						// The instance is built whether or not the gate holds.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5OnOff tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5OnOff();
						// The first argument is 224 (219 plus 5) and the group-number argument is
						// 5. The Guid must match the ParameterAttribute.
						tmp.Initialize(224, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsOnOff", 5, 0, true, new Guid("C0A8F17A-9ECA-4AD9-BEBA-C0D2D32EC747"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings5Percent
				/// <summary>
				/// Parameter Par_ActorSettings5Percent <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings5Percent in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("DF8F69E4-B83E-43D4-A101-00D19B9444A3", Conditional = true)]
				public class Par_ActorSettings5Percent : Parameter
				{
					/// <summary>
					/// Only Create constructs this type.
					/// </summary>
					private Par_ActorSettings5Percent()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings5Percent
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Requires at least 5 objects and group-5 type 1. Example: count 5 and
						// type 1 returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)5) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (long)1)) {
							return true;
						}
						// Returned when the count is under 5 or group 5's type is not 1.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings5Percent
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5Percent Create() {
						// No gate evaluation before construction.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5Percent tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5Percent();
						// Variable name Var_ActorSettingsPercent with 224 and group number 5.
						tmp.Initialize(224, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_ActorSettingsPercent", 5, 0, true, new Guid("DF8F69E4-B83E-43D4-A101-00D19B9444A3"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings5_0_255
				/// <summary>
				/// Parameter Par_ActorSettings5_0_255 <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings5_0_255 in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("6EB164D6-BED9-40D6-95C0-C437137B2309", Conditional = true)]
				public class Par_ActorSettings5_0_255 : Parameter
				{
					/// <summary>
					/// The private constructor keeps construction inside Create.
					/// </summary>
					private Par_ActorSettings5_0_255()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings5_0_255
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-5 type 2 with a count of at least 5. Example: count 6 and type 2
						// returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)5) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (long)2)) {
							return true;
						}
						// Any other case returns false.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings5_0_255
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_0_255 Create() {
						// Built unconditionally; the caller is responsible for checking CanCreate.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_0_255 tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_0_255();
						// Variable name Var_Float_0_255 with 224 and group number 5.
						tmp.Initialize(224, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float_0_255", 5, 0, true, new Guid("6EB164D6-BED9-40D6-95C0-C437137B2309"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings5_Lichtszenenummer
				/// <summary>
				/// Parameter Par_ActorSettings5_Lichtszenenummer <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings5_Lichtszenenummer in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("CF458B0D-B00E-453D-B963-EDD7DFACB342", Conditional = true)]
				public class Par_ActorSettings5_Lichtszenenummer : Parameter
				{
					/// <summary>
					/// Only reachable through Create.
					/// </summary>
					private Par_ActorSettings5_Lichtszenenummer()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings5_Lichtszenenummer
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-5 type 4 selects this variant, and type 3 the 2Byte variant, the
						// same crossed mapping as in the earlier groups.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)5) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (long)4)) {
							return true;
						}
						// Reached for group-5 type 3 and for every other mismatch.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings5_Lichtszenenummer
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_Lichtszenenummer Create() {
						// Constructs without checking the gate.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_Lichtszenenummer tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_Lichtszenenummer();
						// Variable name Var_FloatValue_1_32 with 224 and group number 5.
						tmp.Initialize(224, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_FloatValue_1_32", 5, 0, true, new Guid("CF458B0D-B00E-453D-B963-EDD7DFACB342"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings5_2Byte
				/// <summary>
				/// Parameter Par_ActorSettings5_2Byte <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings5_2Byte in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("B6EB7479-50C4-4297-BC9C-2E91B70C42EB", Conditional = true)]
				public class Par_ActorSettings5_2Byte : Parameter
				{
					/// <summary>
					/// Private constructor; Create is the only entry.
					/// </summary>
					private Par_ActorSettings5_2Byte()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings5_2Byte
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// Group-5 type 3 with a count of at least 5, completing the group-5 values
						// 0 to 4.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)5) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == (long)3)) {
							return true;
						}
						// Also returned for any count below 5.
						return false;
					}

					/// <summary>
					/// Creates instance for Par_ActorSettings5_2Byte
					/// </summary>
					/// <returns>instance</returns>
					public static App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_2Byte Create() {
						// No condition is checked before construction.
						App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_2Byte tmp = new App_LightSceneActor.Matrix_LightScene.Col_LightScene2.Par_ActorSettings5_2Byte();
						// Variable name Var_Float20_100 with 224 and group number 5. This is the
						// last fully defined group in this file.
						tmp.Initialize(224, AddrAttribute.ADDRESSED, 5, 0x000000FFFFFFFFFF, (byte)0, 0x000000FFFFFFFFFF, ParamType.FIX, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 5, 0, true, new Guid("B6EB7479-50C4-4297-BC9C-2E91B70C42EB"));
						return tmp;
					}
				}
#endregion

#region Par_ActorSettings6OnOff
				/// <summary>
				/// Parameter Par_ActorSettings6OnOff <see cref="ParameterAttribute"/> Attribute for parameter Par_ActorSettings6OnOff in column Col_LightScene2
				/// </summary>
				[Serializable()]
				[ParameterAttribute("B952B371-B93A-406D-A8FA-F3C843280CB5", Conditional = true)]
				public partial class Par_ActorSettings6OnOff : Parameter
				{
					/// <summary>
					/// The private constructor prevents construction from outside this type.
					/// </summary>
					private Par_ActorSettings6OnOff()
					{}

					/// <summary>
					/// Conditional condition for parameter Par_ActorSettings6OnOff
					/// </summary>
					/// <returns>condition</returns>
					public static bool CanCreate() {
						// The threshold is 6 and the key is Par_ActorGroupType6, which must be 0.
						// Example: count 5 returns false without reading the group-6 key; count 6
						// with type 0 returns true.
						if (( ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= (long)6) && ( ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == (long)0)) {
							// Only group-6 type 0 with at least six objects reaches this line.
							return true;
						}
						// Returned for fewer than six objects or any group-6 type other than 0.
						return false;
					}
				}
#endregion

			}
#endregion
		}
#endregion

	}
}
