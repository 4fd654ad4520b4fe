/*
 * Declares the conditional actor-setting parameters of the Col_LightScene19 column for actor
 * groups 1 to 5, each as a nested class with a static CanCreate gate and a static Create factory.
 * CanCreate reads two shared lookups: the global object count under
 * "Page_General+Par_NumberOfObjects" and the group's actor type under
 * "Matrix_LightScene+Col_ActorType+Par_ActorGroupTypeN". Create builds an instance through
 * Initialize with an id, value-type name and group number tied to that group. Create never calls
 * CanCreate, so the gate only takes effect where a caller consults it first.
 */
using System.Text;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;
using MELMENEX.DALDEFEN.ProductDatabase;

namespace MELMENEX.DALDEFEN.ProductDatabase
{
  public partial class App_LightSceneActor : Application
  {
    public partial class Matrix_LightScene : Parameter
    {
      public partial class Col_LightScene19 : Parameter
      {
        public partial class Par_ActorSettings1_2Byte : Parameter
        {
          /// <summary>
          /// Gate for the group 1 2Byte variant. It needs at least one configured object and an
          /// actor type code of 3 for group 1. Code 3 also selects the 2Byte variant in groups 2 to
          /// 5.
          /// </summary>
          public static bool CanCreate()
          {
            // The && short-circuits. When the global object count is 0, the per-group type in
            // ParameterValueList.List is never read. Both operands compare the looked-up values
            // with integer literals.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=1) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType1"]==3)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          /// <summary>
          /// Factory for the group 1 variant. It returns a fresh, initialized instance each call
          /// and does not re-check CanCreate.
          /// </summary>
          public static Par_ActorSettings1_2Byte Create()
          {
            Par_ActorSettings1_2Byte par = new Par_ActorSettings1_2Byte();
            // Group 1 gets id 3604, the base of a series that rises by 5 per group (3604, 3609,
            // 3614, 3619, 3624). The value-type name "Var_Float20_100" is shared by every 2Byte
            // variant. The trailing 1 matches the group number. The Guid passed here is the one
            // this class registers with.
            par.Initialize(3604, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_Float20_100", 1, 0x0,  true,  new System.Guid("38DA08D0-CB7F-4E4B-89F8-D3CB397A105D"));
            return par;
          }
        }
        /// <summary>
        /// Conditional = true on the attribute marks the class as depending on CanCreate. The
        /// attribute's id string equals the Guid this class later passes to Initialize, so the two
        /// must be changed together.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("EF2A1A61-1C27-414D-B3D7-3E629330F870", Conditional = true)]
        public class Par_ActorSettings2OnOff : Parameter
        {
          /// <summary>
          /// The private constructor forces other code to obtain instances through Create, so no
          /// instance skips Initialize.
          /// </summary>
          private Par_ActorSettings2OnOff() {}
          /// <summary>
          /// True only for type code 0 in group 2. The sibling classes of group 2 use codes 1, 2, 4
          /// and 3. Any single type value therefore enables at most one group 2 variant.
          /// </summary>
          public static bool CanCreate()
          {
            // Group 2 needs an object count of at least 2. For example, a count of 1 with type 0
            // still returns false, because the first operand fails and the type is never read.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==0)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          /// <summary>
          /// Builds the group 2 OnOff variant. The caller decides whether CanCreate was checked
          /// beforehand.
          /// </summary>
          public static Par_ActorSettings2OnOff Create()
          {
            Par_ActorSettings2OnOff par = new Par_ActorSettings2OnOff();
            // Id 3609 is 3604 + 5 × (2 − 1). All five group 2 variants share this id and differ
            // only in value-type name and Guid. They can coexist without clashing only because
            // their gates exclude one another.
            par.Initialize(3609, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_ActorSettingsOnOff", 2, 0x0,  true,  new System.Guid("EF2A1A61-1C27-414D-B3D7-3E629330F870"));
            return par;
          }
        }
        /// <summary>
        /// Percent variant of group 2, selected by actor type code 1. Its attribute id and its
        /// Initialize Guid are the same string.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("1696D59A-CA68-4529-B8C9-0E37BC359DCA", Conditional = true)]
        public class Par_ActorSettings2Percent : Parameter
        {
          private Par_ActorSettings2Percent() {}
          public static bool CanCreate()
          {
            // Needs at least two objects and group 2 type 1. With a count of 3 and type 1, this
            // returns true, and every other group 2 gate returns false.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==1)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings2Percent Create()
          {
            Par_ActorSettings2Percent par = new Par_ActorSettings2Percent();
            // Same id 3609 and group number 2 as the OnOff variant. It differs only in the
            // "Var_ActorSettingsPercent" value type and its own Guid.
            par.Initialize(3609, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_ActorSettingsPercent", 2, 0x0,  true,  new System.Guid("1696D59A-CA68-4529-B8C9-0E37BC359DCA"));
            return par;
          }
        }
        /// <summary>
        /// The 0_255 variant for group 2 is tied to actor type code 2.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("7458AB45-861D-4007-8A8B-98E443000904", Conditional = true)]
        public class Par_ActorSettings2_0_255 : Parameter
        {
          private Par_ActorSettings2_0_255() {}
          public static bool CanCreate()
          {
            // Type code 2 for group 2, after a minimum object count of 2.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==2)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings2_0_255 Create()
          {
            Par_ActorSettings2_0_255 par = new Par_ActorSettings2_0_255();
            // Uses "Var_Float_0_255", the same value-type name as every other 0_255 variant. The
            // id and group number stay at 3609 and 2.
            par.Initialize(3609, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_Float_0_255", 2, 0x0,  true,  new System.Guid("7458AB45-861D-4007-8A8B-98E443000904"));
            return par;
          }
        }
        /// <summary>
        /// The Lichtszenenummer variant for group 2 is selected by type code 4, which is the
        /// highest code checked in this column.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("5FC4273F-3D2A-4CEE-AC49-EA8ABDAD5173", Conditional = true)]
        public class Par_ActorSettings2_Lichtszenenummer : Parameter
        {
          private Par_ActorSettings2_Lichtszenenummer() {}
          public static bool CanCreate()
          {
            // Type 4 is not adjacent to the 2Byte code in order. Lichtszenenummer uses 4 and 2Byte
            // uses 3, so the class order in the file does not follow the codes.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==4)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings2_Lichtszenenummer Create()
          {
            Par_ActorSettings2_Lichtszenenummer par = new Par_ActorSettings2_Lichtszenenummer();
            // "Var_FloatValue_1_32" is the value type shared by all Lichtszenenummer variants. The
            // rest matches the other group 2 calls.
            par.Initialize(3609, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_FloatValue_1_32", 2, 0x0,  true,  new System.Guid("5FC4273F-3D2A-4CEE-AC49-EA8ABDAD5173"));
            return par;
          }
        }
        /// <summary>
        /// The 2Byte variant for group 2 is chosen by type code 3, mirroring the group 1 class
        /// above.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("0BAD0C6F-FA87-41DE-9C60-D7C87F305364", Conditional = true)]
        public class Par_ActorSettings2_2Byte : Parameter
        {
          private Par_ActorSettings2_2Byte() {}
          public static bool CanCreate()
          {
            // Needs at least two objects and group 2 type 3. It reads the same keys as its four
            // siblings and only compares against a different literal.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=2) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType2"]==3)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings2_2Byte Create()
          {
            Par_ActorSettings2_2Byte par = new Par_ActorSettings2_2Byte();
            // Same value type "Var_Float20_100" as the group 1 2Byte class, but with id 3609 and
            // group number 2 in place of 3604 and 1.
            par.Initialize(3609, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_Float20_100", 2, 0x0,  true,  new System.Guid("0BAD0C6F-FA87-41DE-9C60-D7C87F305364"));
            return par;
          }
        }
        /// <summary>
        /// Group 3 starts here. The same five-variant pattern repeats with the object threshold
        /// raised to 3.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("2232FCD2-EA8D-4375-B100-DB8DE3167606", Conditional = true)]
        public class Par_ActorSettings3OnOff : Parameter
        {
          private Par_ActorSettings3OnOff() {}
          public static bool CanCreate()
          {
            // A count of 2 fails this gate even when group 3 is typed 0. The group's type only
            // matters once three objects are configured.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==0)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings3OnOff Create()
          {
            Par_ActorSettings3OnOff par = new Par_ActorSettings3OnOff();
            // Id 3614 is 3604 + 5 × 2. The trailing 3 is the group number.
            par.Initialize(3614, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_ActorSettingsOnOff", 3, 0x0,  true,  new System.Guid("2232FCD2-EA8D-4375-B100-DB8DE3167606"));
            return par;
          }
        }
        /// <summary>
        /// The Percent variant for group 3 uses type code 1.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("1C616912-5F78-4790-8D8A-FEE3F5CF38EF", Conditional = true)]
        public class Par_ActorSettings3Percent : Parameter
        {
          private Par_ActorSettings3Percent() {}
          public static bool CanCreate()
          {
            // Reads Par_ActorGroupType3. Editing the key string to another group would silently
            // gate on the wrong column.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==1)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings3Percent Create()
          {
            Par_ActorSettings3Percent par = new Par_ActorSettings3Percent();
            // Id 3614 and group 3, with the Percent value type and this class's own Guid.
            par.Initialize(3614, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_ActorSettingsPercent", 3, 0x0,  true,  new System.Guid("1C616912-5F78-4790-8D8A-FEE3F5CF38EF"));
            return par;
          }
        }
        /// <summary>
        /// The 0_255 variant for group 3 uses type code 2.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("D0E1A281-9F7E-4B18-B282-344717FAD07F", Conditional = true)]
        public class Par_ActorSettings3_0_255 : Parameter
        {
          private Par_ActorSettings3_0_255() {}
          public static bool CanCreate()
          {
            // True for three or more objects with group 3 type 2. Any other type value returns
            // false.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==2)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings3_0_255 Create()
          {
            Par_ActorSettings3_0_255 par = new Par_ActorSettings3_0_255();
            // Shares id 3614 with the other group 3 variants. Only one of them passes its gate for
            // a given type value.
            par.Initialize(3614, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_Float_0_255", 3, 0x0,  true,  new System.Guid("D0E1A281-9F7E-4B18-B282-344717FAD07F"));
            return par;
          }
        }
        /// <summary>
        /// The Lichtszenenummer variant for group 3 is selected by type code 4.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("46FC6AB6-673F-4D9B-BE11-A74427A8F313", Conditional = true)]
        public class Par_ActorSettings3_Lichtszenenummer : Parameter
        {
          private Par_ActorSettings3_Lichtszenenummer() {}
          public static bool CanCreate()
          {
            // Needs count ≥ 3 and type 4. For example, a count of 5 with type 4 returns true here,
            // and every other group 3 gate returns false.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==4)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings3_Lichtszenenummer Create()
          {
            Par_ActorSettings3_Lichtszenenummer par = new Par_ActorSettings3_Lichtszenenummer();
            // Id 3614, value type "Var_FloatValue_1_32", group 3.
            par.Initialize(3614, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_FloatValue_1_32", 3, 0x0,  true,  new System.Guid("46FC6AB6-673F-4D9B-BE11-A74427A8F313"));
            return par;
          }
        }
        /// <summary>
        /// The 2Byte variant for group 3 uses type code 3.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("C886E2DF-37EB-409C-87FE-799C9E43958D", Conditional = true)]
        public class Par_ActorSettings3_2Byte : Parameter
        {
          private Par_ActorSettings3_2Byte() {}
          public static bool CanCreate()
          {
            // Same keys as its group 3 siblings, compared against literal 3.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=3) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType3"]==3)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings3_2Byte Create()
          {
            Par_ActorSettings3_2Byte par = new Par_ActorSettings3_2Byte();
            // The "Var_Float20_100" value type again, with id 3614 and group number 3.
            par.Initialize(3614, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_Float20_100", 3, 0x0,  true,  new System.Guid("C886E2DF-37EB-409C-87FE-799C9E43958D"));
            return par;
          }
        }
        /// <summary>
        /// Group 4 follows the same scheme with an object threshold of 4 and its own type key.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("EBF9DADA-CDB4-4911-B4C5-D7FB0FDD86A5", Conditional = true)]
        public class Par_ActorSettings4OnOff : Parameter
        {
          private Par_ActorSettings4OnOff() {}
          public static bool CanCreate()
          {
            // Needs at least four objects and group 4 type 0. Counts of 1 to 3 always return
            // false.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==0)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings4OnOff Create()
          {
            Par_ActorSettings4OnOff par = new Par_ActorSettings4OnOff();
            // Id 3619 is 3604 + 5 × 3. The trailing 4 is the group number.
            par.Initialize(3619, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_ActorSettingsOnOff", 4, 0x0,  true,  new System.Guid("EBF9DADA-CDB4-4911-B4C5-D7FB0FDD86A5"));
            return par;
          }
        }
        /// <summary>
        /// The Percent variant for group 4 uses type code 1.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("AB9909C4-0E3C-49E2-8964-E6F9263D615C", Conditional = true)]
        public class Par_ActorSettings4Percent : Parameter
        {
          private Par_ActorSettings4Percent() {}
          public static bool CanCreate()
          {
            // Reads Par_ActorGroupType4 only after the count test passes.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==1)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings4Percent Create()
          {
            Par_ActorSettings4Percent par = new Par_ActorSettings4Percent();
            // Id 3619, group 4, with the Percent value type.
            par.Initialize(3619, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_ActorSettingsPercent", 4, 0x0,  true,  new System.Guid("AB9909C4-0E3C-49E2-8964-E6F9263D615C"));
            return par;
          }
        }
        /// <summary>
        /// The 0_255 variant for group 4 uses type code 2.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("832E0736-5E12-4B33-B9A4-BCCC9CCFB83F", Conditional = true)]
        public class Par_ActorSettings4_0_255 : Parameter
        {
          private Par_ActorSettings4_0_255() {}
          public static bool CanCreate()
          {
            // Count ≥ 4 and group 4 type 2.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==2)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings4_0_255 Create()
          {
            Par_ActorSettings4_0_255 par = new Par_ActorSettings4_0_255();
            // Id 3619 and group 4 with "Var_Float_0_255".
            par.Initialize(3619, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_Float_0_255", 4, 0x0,  true,  new System.Guid("832E0736-5E12-4B33-B9A4-BCCC9CCFB83F"));
            return par;
          }
        }
        /// <summary>
        /// The Lichtszenenummer variant for group 4 uses type code 4.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("D59E041B-D06D-41DD-853C-DFF17D8D64E0", Conditional = true)]
        public class Par_ActorSettings4_Lichtszenenummer : Parameter
        {
          private Par_ActorSettings4_Lichtszenenummer() {}
          public static bool CanCreate()
          {
            // Count ≥ 4 and group 4 type 4. The type value and the group number coincide here, but
            // they are compared against separate keys.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==4)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings4_Lichtszenenummer Create()
          {
            Par_ActorSettings4_Lichtszenenummer par = new Par_ActorSettings4_Lichtszenenummer();
            // Id 3619, group 4, "Var_FloatValue_1_32".
            par.Initialize(3619, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_FloatValue_1_32", 4, 0x0,  true,  new System.Guid("D59E041B-D06D-41DD-853C-DFF17D8D64E0"));
            return par;
          }
        }
        /// <summary>
        /// The 2Byte variant for group 4 uses type code 3.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("FA5DF08D-BF75-4045-9B33-2E25429850E5", Conditional = true)]
        public class Par_ActorSettings4_2Byte : Parameter
        {
          private Par_ActorSettings4_2Byte() {}
          public static bool CanCreate()
          {
            // Count ≥ 4 and group 4 type 3.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=4) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType4"]==3)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings4_2Byte Create()
          {
            Par_ActorSettings4_2Byte par = new Par_ActorSettings4_2Byte();
            // Id 3619 and group 4 with "Var_Float20_100".
            par.Initialize(3619, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_Float20_100", 4, 0x0,  true,  new System.Guid("FA5DF08D-BF75-4045-9B33-2E25429850E5"));
            return par;
          }
        }
        /// <summary>
        /// Group 5 is the last group here. Its object threshold of 5 is the highest in this column.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("69FC0543-204F-4BB5-A943-B53B83BFA7E0", Conditional = true)]
        public class Par_ActorSettings5OnOff : Parameter
        {
          private Par_ActorSettings5OnOff() {}
          public static bool CanCreate()
          {
            // Needs at least five objects and group 5 type 0.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==0)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings5OnOff Create()
          {
            Par_ActorSettings5OnOff par = new Par_ActorSettings5OnOff();
            // Id 3624 is 3604 + 5 × 4, completing the per-group series. The trailing 5 is the
            // group number.
            par.Initialize(3624, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_ActorSettingsOnOff", 5, 0x0,  true,  new System.Guid("69FC0543-204F-4BB5-A943-B53B83BFA7E0"));
            return par;
          }
        }
        /// <summary>
        /// The Percent variant for group 5 uses type code 1.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("C9D3CB78-64D7-45E2-AF53-77748D62B2D2", Conditional = true)]
        public class Par_ActorSettings5Percent : Parameter
        {
          private Par_ActorSettings5Percent() {}
          public static bool CanCreate()
          {
            // Count ≥ 5 and group 5 type 1.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==1)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings5Percent Create()
          {
            Par_ActorSettings5Percent par = new Par_ActorSettings5Percent();
            // Id 3624, group 5, with the Percent value type.
            par.Initialize(3624, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_ActorSettingsPercent", 5, 0x0,  true,  new System.Guid("C9D3CB78-64D7-45E2-AF53-77748D62B2D2"));
            return par;
          }
        }
        /// <summary>
        /// The 0_255 variant for group 5 uses type code 2.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("233B81FC-8850-4551-A4FA-A90DBA801F76", Conditional = true)]
        public class Par_ActorSettings5_0_255 : Parameter
        {
          private Par_ActorSettings5_0_255() {}
          public static bool CanCreate()
          {
            // Count ≥ 5 and group 5 type 2.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==2)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings5_0_255 Create()
          {
            Par_ActorSettings5_0_255 par = new Par_ActorSettings5_0_255();
            // Id 3624 and group 5 with "Var_Float_0_255".
            par.Initialize(3624, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_Float_0_255", 5, 0x0,  true,  new System.Guid("233B81FC-8850-4551-A4FA-A90DBA801F76"));
            return par;
          }
        }
        /// <summary>
        /// The Lichtszenenummer variant for group 5 uses type code 4.
        /// </summary>
        [System.Serializable]
        [ParameterAttribute("44EEBF66-7847-4D52-8EEA-77A88F3FBED7", Conditional = true)]
        public class Par_ActorSettings5_Lichtszenenummer : Parameter
        {
          private Par_ActorSettings5_Lichtszenenummer() {}
          public static bool CanCreate()
          {
            // Count ≥ 5 and group 5 type 4.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==4)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
          public static Par_ActorSettings5_Lichtszenenummer Create()
          {
            Par_ActorSettings5_Lichtszenenummer par = new Par_ActorSettings5_Lichtszenenummer();
            // Id 3624, group 5, "Var_FloatValue_1_32".
            par.Initialize(3624, AddrAttribute.KeyindependentAddressing, 5, 1099511627775, 0, 1099511627775, ParamType.TPASchie, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"),  "Var_FloatValue_1_32", 5, 0x0,  true,  new System.Guid("44EEBF66-7847-4D52-8EEA-77A88F3FBED7"));
            return par;
          }
        }
        [System.Serializable]
        [ParameterAttribute("08553E64-98D8-4D42-9135-DFEEB0820424", Conditional = true)]
        public partial class Par_ActorSettings5_2Byte : Parameter
        {
          /// <summary>
          /// Private like its siblings, so other code cannot construct this class directly.
          /// </summary>
          private Par_ActorSettings5_2Byte() {}
          /// <summary>
          /// The 2Byte gate for group 5 checks for type code 3, completing codes 0 to 4 for this
          /// group.
          /// </summary>
          public static bool CanCreate()
          {
            // Requires five or more objects before group 5's type is read. It then compares that
            // type against 3.
            if (((ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"]>=5) &&
                 (ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType5"]==3)))
            {
              return true;
            }
            else
            {
              return false;
            }
          }
        }
      }
    }
  }
}
