/*
 * Declares nested, serializable parameter classes for the light-scene column, one per actor number
 * from 3 to 7 and actor-type value. Each class has a static CanCreate check, and all but the last
 * have a static Create factory. CanCreate reads the global object count from
 * ParameterValueList.GlobalList and the actor's group-type entry from ParameterValueList.List, so
 * its answer depends on what those shared lists hold when it is called. For actors 4 to 7 the
 * classes compare that entry with 0, 1, 2, 3 and 4, so for one entry value at most one class
 * passes. Create passes fixed arguments to Initialize; within one actor only the value-list name
 * and the Guid differ.
 */
namespace MELMENEX.DALDEFEN.ProductDatabase
{
  // parameters to configure the light scene actors

  public partial class App_LightSceneActor : MELMENEX.pp.ProductData.Application
  {

    public partial class Matrix_LightScene : MELMENEX.pp.ProductData.Parameter
    {


      public partial class Col_LightScene18 : MELMENEX.pp.ProductData.Parameter
      {

        /// <summary>
        /// Actor-3 settings parameter, selected when the actor-3 group-type entry equals 3 and
        /// backed by the Var_Float20_100 value list. The Guid in this attribute is passed again to
        /// Initialize in Create, and the two match in every class here.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("28607CB6-C235-4733-8824-3E8C44161D68", Conditional=true)]
        public class Par_ActorSettings3_2Byte : MELMENEX.pp.ProductData.Parameter
        {
           /// <summary>
           /// The private constructor means instances can only be made inside this class, through
           /// Create, so no caller gets an object that skipped Initialize.
           /// </summary>
           private Par_ActorSettings3_2Byte() {}
            /// <summary>
            /// Both conditions must hold. Because it reads shared lists on every call, two calls
            /// can disagree if the lists are edited in between.
            /// </summary>
            public static bool CanCreate ()
            {
                  // The && operator short-circuits, so with NumberOfObjects at 2 the first test
                  // fails and the actor-3 type entry is never read. With a count of 5 and a type
                  // entry of 3 the method returns true; with the same count and entry 1 it returns
                  // false.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 3 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"] == 3)
                    {
                      return true;
                    }

                  // Reached for every other combination, including a type value that no class in
                  // this file tests for.
                  return false;
            }
            /// <summary>
            /// Create does not call CanCreate and builds the parameter in any case. Whether the
            /// condition was checked first is up to the caller.
            /// </summary>
            public static Par_ActorSettings3_2Byte Create()
            {
              Par_ActorSettings3_2Byte param = new Par_ActorSettings3_2Byte();
              // All arguments are constants except the display text, which comes from the resource
              // manager under Text_AktorVoreinstellung. The first argument is 3414 for actor 3 and
              // rises by 5 per actor number. The tenth argument repeats the actor number, here 3.
              param.Initialize(
                                3414               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_Float20_100"                              ,
                             3                 ,
                             0                 ,
                             true              ,
                             new System.Guid("28607CB6-C235-4733-8824-3E8C44161D68")
                           );
              // Every call returns a new object; nothing is cached or shared between calls.
              return param;
            }
        }
        /// <summary>
        /// First of the five actor-4 variants. It is selected when the actor-4 group-type entry is
        /// 0 and uses the Var_ActorSettingsOnOff value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("B4B0E6DD-D30E-4D1E-B955-5C6511F730DF", Conditional=true)]
        public class Par_ActorSettings4OnOff : MELMENEX.pp.ProductData.Parameter
        {
           /// <summary>
           /// Private for the same reason as in the other classes: construction goes through Create
           /// only.
           /// </summary>
           private Par_ActorSettings4OnOff() {}
            public static bool CanCreate ()
            {
                  // Needs at least four objects, so a count of 3 makes this false whatever the
                  // type entry holds. The four sibling classes test 1, 2, 3 and 4. Once the count
                  // reaches 4, exactly one actor-4 class passes for a type value from 0 to 4, and
                  // none passes for any other value.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 0)
                    {
                      return true;
                    }

                  // Also returned when the count is high enough but the type entry is 1 to 4; that
                  // entry belongs to a sibling class.
                  return false;
            }
            /// <summary>
            /// Builds the actor-4 OnOff parameter without checking CanCreate.
            /// </summary>
            public static Par_ActorSettings4OnOff Create()
            {
              Par_ActorSettings4OnOff param = new Par_ActorSettings4OnOff();
              // 3419 is 3414 + 5, the actor-3 value stepped once. All five actor-4 classes pass
              // 3419 and differ only in the value-list name and the Guid. Their CanCreate checks
              // exclude each other, so for a given type entry only one of them qualifies.
              param.Initialize(
                                3419               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_ActorSettingsOnOff"                              ,
                             4                 ,
                             0                 ,
                             true              ,
                             new System.Guid("B4B0E6DD-D30E-4D1E-B955-5C6511F730DF")
                           );
              // Returns the initialized instance to the caller.
              return param;
            }
        }
        /// <summary>
        /// Actor-4 variant for group-type value 1, paired with the Var_ActorSettingsPercent value
        /// list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("8C23FF28-3FD9-4D34-9B17-F975D8D59D1E", Conditional=true)]
        public class Par_ActorSettings4Percent : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings4Percent() {}
            /// <summary>
            /// Same structure as the OnOff check, with a different comparison constant for the type
            /// entry.
            /// </summary>
            public static bool CanCreate ()
            {
                  // With a count of 4 and a type entry of 1 this returns true. The same count with
                  // entry 0 returns false here and true in the OnOff class instead.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 1)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Does not consult CanCreate; the caller is expected to have done so.
            /// </summary>
            public static Par_ActorSettings4Percent Create()
            {
              Par_ActorSettings4Percent param = new Par_ActorSettings4Percent();
              // Uses the same constants as the OnOff variant, so changing a parameter between the
              // two only swaps the value-list name and the Guid.
              param.Initialize(
                                3419               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_ActorSettingsPercent"                              ,
                             4                 ,
                             0                 ,
                             true              ,
                             new System.Guid("8C23FF28-3FD9-4D34-9B17-F975D8D59D1E")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-4 variant for group-type value 2, using the Var_Float_0_255 value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("C82CF300-F482-4C64-9859-99107287DCE6", Conditional=true)]
        public class Par_ActorSettings4_0_255 : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings4_0_255() {}
            /// <summary>
            /// Only the lower bound of the object count matters: 4 and 7 both satisfy the &gt;= 4
            /// test.
            /// </summary>
            public static bool CanCreate ()
            {
                  // With a count of 6 and a type entry of 2 this is true. With a count of 3 it is
                  // false even when the entry is 2, because the count test comes first and
                  // short-circuits.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 2)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Builds the parameter with no condition check.
            /// </summary>
            public static Par_ActorSettings4_0_255 Create()
            {
              Par_ActorSettings4_0_255 param = new Par_ActorSettings4_0_255();
              // The Guid here matches the class attribute. Changing one without the other breaks
              // the match that every class in this file keeps.
              param.Initialize(
                                3419               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_Float_0_255"                              ,
                             4                 ,
                             0                 ,
                             true              ,
                             new System.Guid("C82CF300-F482-4C64-9859-99107287DCE6")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-4 variant for group-type value 4, using the Var_FloatValue_1_32 value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("1759AA71-8383-4ECF-8FAB-98C4B1D69409", Conditional=true)]
        public class Par_ActorSettings4_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings4_Lichtszenenummer() {}
            /// <summary>
            /// This class is listed fourth but tests the type value 4; value 3 belongs to the 2Byte
            /// class that follows.
            /// </summary>
            public static bool CanCreate ()
            {
                  // The comparison constants do not follow the class order: OnOff 0, Percent 1,
                  // 0_255 2, this class 4, 2Byte 3. Editing by position instead of by constant can
                  // give two classes the same value.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 4)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Creates the parameter whether or not CanCreate would allow it.
            /// </summary>
            public static Par_ActorSettings4_Lichtszenenummer Create()
            {
              Par_ActorSettings4_Lichtszenenummer param = new Par_ActorSettings4_Lichtszenenummer();
              // Passes 4 as the tenth argument, like every actor-4 class, and otherwise differs
              // from its siblings only in value-list name and Guid.
              param.Initialize(
                                3419               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_FloatValue_1_32"                              ,
                             4                 ,
                             0                 ,
                             true              ,
                             new System.Guid("1759AA71-8383-4ECF-8FAB-98C4B1D69409")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-4 variant for group-type value 3. It uses the same Var_Float20_100 value list as
        /// the actor-3 class at the top.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("45348E93-7FA5-41BB-8DEE-019584BBEB85", Conditional=true)]
        public class Par_ActorSettings4_2Byte : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings4_2Byte() {}
            /// <summary>
            /// Completes the actor-4 set, so type values 0 to 4 are each handled by exactly one
            /// actor-4 class.
            /// </summary>
            public static bool CanCreate ()
            {
                  // A count of 4 with a type entry of 3 returns true. An entry of 5 returns false
                  // here and in all four siblings, so no actor-4 settings class qualifies.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 4 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"] == 3)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Creates the parameter without checking CanCreate.
            /// </summary>
            public static Par_ActorSettings4_2Byte Create()
            {
              Par_ActorSettings4_2Byte param = new Par_ActorSettings4_2Byte();
              // Compared with the actor-3 2Byte class, only the first argument (3419 instead of
              // 3414), the tenth argument (4 instead of 3) and the Guid differ.
              param.Initialize(
                                3419               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_Float20_100"                              ,
                             4                 ,
                             0                 ,
                             true              ,
                             new System.Guid("45348E93-7FA5-41BB-8DEE-019584BBEB85")
                           );
              return param;
            }
        }
        /// <summary>
        /// First of the five actor-5 variants, chosen when the actor-5 group-type entry is 0, with
        /// the Var_ActorSettingsOnOff value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("7B22E780-2DD1-4CCB-8EDD-FE0FA78AEF45", Conditional=true)]
        public class Par_ActorSettings5OnOff : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings5OnOff() {}
            /// <summary>
            /// Same pattern as actor 4, with the count bound raised to 5 and the key ending in
            /// Par_ActorGroupType5.
            /// </summary>
            public static bool CanCreate ()
            {
                  // The key names differ from the actor-4 ones only in the trailing digit. A count
                  // of 4 makes every actor-5 class fail, whatever the actor-5 type entry holds.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 0)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Builds the parameter unconditionally.
            /// </summary>
            public static Par_ActorSettings5OnOff Create()
            {
              Par_ActorSettings5OnOff param = new Par_ActorSettings5OnOff();
              // 3424 is 3414 + 2 × 5, the value for actor 5. The tenth argument is 5, and these
              // two numbers go up together from one actor to the next.
              param.Initialize(
                                3424               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_ActorSettingsOnOff"                              ,
                             5                 ,
                             0                 ,
                             true              ,
                             new System.Guid("7B22E780-2DD1-4CCB-8EDD-FE0FA78AEF45")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-5 variant for group-type value 1, with the Var_ActorSettingsPercent value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("8D62CF75-FAE6-49A9-85F4-B05736A06230", Conditional=true)]
        public class Par_ActorSettings5Percent : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings5Percent() {}
            public static bool CanCreate ()
            {
                  // True for a count of 5 or more together with a type entry of 1. For example, a
                  // count of 8 and entry 1 pass, while a count of 8 and entry 0 go to the OnOff
                  // class.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 1)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// No condition check inside the factory.
            /// </summary>
            public static Par_ActorSettings5Percent Create()
            {
              Par_ActorSettings5Percent param = new Par_ActorSettings5Percent();
              // Same constants as every actor-5 class, 3424 and 5, with its own value-list name
              // and Guid.
              param.Initialize(
                                3424               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_ActorSettingsPercent"                              ,
                             5                 ,
                             0                 ,
                             true              ,
                             new System.Guid("8D62CF75-FAE6-49A9-85F4-B05736A06230")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-5 variant for group-type value 2, using the Var_Float_0_255 value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("25D6708D-3F31-454A-B03E-49F8629849E8", Conditional=true)]
        public class Par_ActorSettings5_0_255 : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings5_0_255() {}
            public static bool CanCreate ()
            {
                  // Needs both the count bound of 5 and the type entry of 2. Both lists are looked
                  // up through string keys on each call.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 2)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Creates the parameter without consulting CanCreate.
            /// </summary>
            public static Par_ActorSettings5_0_255 Create()
            {
              Par_ActorSettings5_0_255 param = new Par_ActorSettings5_0_255();
              // Shares 3424 with the other actor-5 classes. Their mutually exclusive checks mean
              // that for one type entry only one of them qualifies.
              param.Initialize(
                                3424               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_Float_0_255"                              ,
                             5                 ,
                             0                 ,
                             true              ,
                             new System.Guid("25D6708D-3F31-454A-B03E-49F8629849E8")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-5 variant for group-type value 4, using the Var_FloatValue_1_32 value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("B4A9761C-4B19-44ED-8BDB-3A557C952E1F", Conditional=true)]
        public class Par_ActorSettings5_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings5_Lichtszenenummer() {}
            public static bool CanCreate ()
            {
                  // As with actor 4, value 4 is tested here and value 3 in the 2Byte class that
                  // follows.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 4)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Builds the parameter without a condition check.
            /// </summary>
            public static Par_ActorSettings5_Lichtszenenummer Create()
            {
              Par_ActorSettings5_Lichtszenenummer param = new Par_ActorSettings5_Lichtszenenummer();
              // The Guid matches this class's attribute, and the value-list name is the same as in
              // the actor-4 class for type value 4.
              param.Initialize(
                                3424               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_FloatValue_1_32"                              ,
                             5                 ,
                             0                 ,
                             true              ,
                             new System.Guid("B4A9761C-4B19-44ED-8BDB-3A557C952E1F")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-5 variant for group-type value 3, backed by Var_Float20_100.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("DD04BDEF-F687-43F1-839B-37FD43E29389", Conditional=true)]
        public class Par_ActorSettings5_2Byte : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings5_2Byte() {}
            public static bool CanCreate ()
            {
                  // With the four siblings this covers type values 0 to 4 for actor 5. Any other
                  // value leaves no actor-5 settings class eligible.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 5 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"] == 3)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Creates the parameter whether or not CanCreate holds.
            /// </summary>
            public static Par_ActorSettings5_2Byte Create()
            {
              Par_ActorSettings5_2Byte param = new Par_ActorSettings5_2Byte();
              // Differs from the actor-4 2Byte class only in 3424 for 3419, 5 for 4, and the Guid.
              param.Initialize(
                                3424               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_Float20_100"                              ,
                             5                 ,
                             0                 ,
                             true              ,
                             new System.Guid("DD04BDEF-F687-43F1-839B-37FD43E29389")
                           );
              return param;
            }
        }
        /// <summary>
        /// First of the five actor-6 variants, for group-type value 0, with the
        /// Var_ActorSettingsOnOff value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("7EF3C7B8-30FC-4986-8D83-12F8669AB3B2", Conditional=true)]
        public class Par_ActorSettings6OnOff : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings6OnOff() {}
            public static bool CanCreate ()
            {
                  // A count of at least 6 is needed, so with a count of 5 none of the actor-6
                  // classes pass. A count of 6 with a type entry of 0 returns true.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 0)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Creates the parameter without checking CanCreate.
            /// </summary>
            public static Par_ActorSettings6OnOff Create()
            {
              Par_ActorSettings6OnOff param = new Par_ActorSettings6OnOff();
              // 3429 is 3414 + 3 × 5 for actor 6, and 6 is passed as the tenth argument.
              param.Initialize(
                                3429               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_ActorSettingsOnOff"                              ,
                             6                 ,
                             0                 ,
                             true              ,
                             new System.Guid("7EF3C7B8-30FC-4986-8D83-12F8669AB3B2")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-6 variant for group-type value 1, with the Var_ActorSettingsPercent value list.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("C77BE224-9D49-4483-9475-06192475BBFF", Conditional=true)]
        public class Par_ActorSettings6Percent : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings6Percent() {}
            public static bool CanCreate ()
            {
                  // For example, a count of 6 and a type entry of 1 give true, while a count of 6
                  // and entry 2 go to the 0_255 class.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 1)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// No condition check inside.
            /// </summary>
            public static Par_ActorSettings6Percent Create()
            {
              Par_ActorSettings6Percent param = new Par_ActorSettings6Percent();
              // Same constants as the other actor-6 classes; only the value-list name and the Guid
              // distinguish it.
              param.Initialize(
                                3429               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_ActorSettingsPercent"                              ,
                             6                 ,
                             0                 ,
                             true              ,
                             new System.Guid("C77BE224-9D49-4483-9475-06192475BBFF")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-6 variant for group-type value 2, using Var_Float_0_255.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("C286124A-C68A-4FBB-8B9D-B0C99AEB4A60", Conditional=true)]
        public class Par_ActorSettings6_0_255 : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings6_0_255() {}
            public static bool CanCreate ()
            {
                  // Both lookups use fixed string keys. Renaming a key in the lists without
                  // updating it here changes what this check reads.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 2)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Builds the parameter unconditionally.
            /// </summary>
            public static Par_ActorSettings6_0_255 Create()
            {
              Par_ActorSettings6_0_255 param = new Par_ActorSettings6_0_255();
              // Shares 3429 with its actor-6 siblings, which is consistent because at most one of
              // their checks passes for a given type entry.
              param.Initialize(
                                3429               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_Float_0_255"                              ,
                             6                 ,
                             0                 ,
                             true              ,
                             new System.Guid("C286124A-C68A-4FBB-8B9D-B0C99AEB4A60")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-6 variant for group-type value 4, using Var_FloatValue_1_32.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("1458A4E3-CCED-4B98-9888-1186F29B2619", Conditional=true)]
        public class Par_ActorSettings6_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings6_Lichtszenenummer() {}
            public static bool CanCreate ()
            {
                  // Tests the value 4, while value 3 is left to the 2Byte class that follows, as
                  // it is for every actor.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 4)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Creates the parameter without consulting CanCreate.
            /// </summary>
            public static Par_ActorSettings6_Lichtszenenummer Create()
            {
              Par_ActorSettings6_Lichtszenenummer param = new Par_ActorSettings6_Lichtszenenummer();
              // The tenth argument 6 and the first argument 3429 both identify actor 6; the Guid
              // matches the attribute.
              param.Initialize(
                                3429               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_FloatValue_1_32"                              ,
                             6                 ,
                             0                 ,
                             true              ,
                             new System.Guid("1458A4E3-CCED-4B98-9888-1186F29B2619")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-6 variant for group-type value 3, backed by Var_Float20_100.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("3E279924-CAD6-4132-94EF-4C5F92C88672", Conditional=true)]
        public class Par_ActorSettings6_2Byte : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings6_2Byte() {}
            public static bool CanCreate ()
            {
                  // Closes the actor-6 set: for a count of 6 or more, type values 0 to 4 each map
                  // to one actor-6 class.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 6 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType6"] == 3)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Builds the parameter without a condition check.
            /// </summary>
            public static Par_ActorSettings6_2Byte Create()
            {
              Par_ActorSettings6_2Byte param = new Par_ActorSettings6_2Byte();
              // Differs from the actor-5 2Byte class only in 3429 for 3424, 6 for 5, and the Guid.
              param.Initialize(
                                3429               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_Float20_100"                              ,
                             6                 ,
                             0                 ,
                             true              ,
                             new System.Guid("3E279924-CAD6-4132-94EF-4C5F92C88672")
                           );
              return param;
            }
        }
        /// <summary>
        /// First of the actor-7 variants, for group-type value 0, with Var_ActorSettingsOnOff.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("1A5DC3DA-86C2-4C1F-8730-A9B65F93A246", Conditional=true)]
        public class Par_ActorSettings7OnOff : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings7OnOff() {}
            public static bool CanCreate ()
            {
                  // The highest count bound in this file: a count of 6 fails here for every
                  // actor-7 class, and a count of 7 with a type entry of 0 passes.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 0)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Creates the parameter whatever CanCreate would return.
            /// </summary>
            public static Par_ActorSettings7OnOff Create()
            {
              Par_ActorSettings7OnOff param = new Par_ActorSettings7OnOff();
              // 3434 is 3414 + 4 × 5 for actor 7, and 7 is passed as the tenth argument.
              param.Initialize(
                                3434               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_ActorSettingsOnOff"                              ,
                             7                 ,
                             0                 ,
                             true              ,
                             new System.Guid("1A5DC3DA-86C2-4C1F-8730-A9B65F93A246")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-7 variant for group-type value 1, with Var_ActorSettingsPercent.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("0E908F45-1B9F-43B1-94D7-9424EFF5FBF7", Conditional=true)]
        public class Par_ActorSettings7Percent : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings7Percent() {}
            public static bool CanCreate ()
            {
                  // True only for a count of at least 7 together with an actor-7 type entry of 1.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 1)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// No condition check in the factory.
            /// </summary>
            public static Par_ActorSettings7Percent Create()
            {
              Par_ActorSettings7Percent param = new Par_ActorSettings7Percent();
              // Uses the actor-7 constants 3434 and 7; the value-list name and the Guid are its
              // own.
              param.Initialize(
                                3434               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_ActorSettingsPercent"                              ,
                             7                 ,
                             0                 ,
                             true              ,
                             new System.Guid("0E908F45-1B9F-43B1-94D7-9424EFF5FBF7")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-7 variant for group-type value 2, using Var_Float_0_255.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("64FC1739-196F-495A-AFD3-532C1A84891D", Conditional=true)]
        public class Par_ActorSettings7_0_255 : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings7_0_255() {}
            public static bool CanCreate ()
            {
                  // With a count of 7 and a type entry of 2 this returns true; the same count with
                  // entry 3 falls to the 2Byte class.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 2)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Builds the parameter without checking CanCreate.
            /// </summary>
            public static Par_ActorSettings7_0_255 Create()
            {
              Par_ActorSettings7_0_255 param = new Par_ActorSettings7_0_255();
              // Shares 3434 with the other actor-7 classes, whose checks exclude each other for
              // one type entry.
              param.Initialize(
                                3434               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_Float_0_255"                              ,
                             7                 ,
                             0                 ,
                             true              ,
                             new System.Guid("64FC1739-196F-495A-AFD3-532C1A84891D")
                           );
              return param;
            }
        }
        /// <summary>
        /// Actor-7 variant for group-type value 4, using Var_FloatValue_1_32.
        /// </summary>
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("F8FB0057-EC5A-412B-9111-C691F66EF102", Conditional=true)]
        public class Par_ActorSettings7_Lichtszenenummer : MELMENEX.pp.ProductData.Parameter
        {
           private Par_ActorSettings7_Lichtszenenummer() {}
            public static bool CanCreate ()
            {
                  // Tests value 4; value 3 is checked by the 2Byte class declared next.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 4)
                    {
                      return true;
                    }

                  return false;
            }
            /// <summary>
            /// Creates the parameter unconditionally.
            /// </summary>
            public static Par_ActorSettings7_Lichtszenenummer Create()
            {
              Par_ActorSettings7_Lichtszenenummer param = new Par_ActorSettings7_Lichtszenenummer();
              // The Guid matches this class's attribute, as in every class in this file.
              param.Initialize(
                                3434               ,
  			                     MELMENEX.pp.PDBEnums.AddrAttribute.Holding ,
  			                     5                 ,
  			                     0xFFFFFFFFFF      ,
  			                     0                 ,
                             0xFFFFFFFFFF      ,
                             MELMENEX.pp.PDBEnums.ParamType.Var_VarOrVals_2Byte ,
                             ResourceFactory.RManager.GetString("Text_AktorVoreinstellung") ,
                             "Var_FloatValue_1_32"                              ,
                             7                 ,
                             0                 ,
                             true              ,
                             new System.Guid("F8FB0057-EC5A-412B-9111-C691F66EF102")
                           );
              return param;
            }
        }
        [System.Serializable]
        [MELMENEX.pp.ProductData.Parameter("FBEF11A5-C2EC-482A-BE47-0F95D4631FC0", Conditional=true)]
        public partial class Par_ActorSettings7_2Byte : MELMENEX.pp.ProductData.Parameter
        {
           /// <summary>
           /// Private, like the constructors of all its siblings, so the class cannot be
           /// instantiated with new from outside.
           /// </summary>
           private Par_ActorSettings7_2Byte() {}
            /// <summary>
            /// Same count-and-type test as the other actor-7 classes, here for type value 3.
            /// </summary>
            public static bool CanCreate ()
            {
                  // Together with the four actor-7 classes above it, this covers type values 0 to
                  // 4 for actor 7. A count below 7 makes it false before the type entry is read.
                  if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 7 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType7"] == 3)
                    {
                      return true;
                    }

                  // Returned when either the count is below 7 or the actor-7 type entry is
                  // anything other than 3.
                  return false;
            }
        }
            }
        }
    }
}
