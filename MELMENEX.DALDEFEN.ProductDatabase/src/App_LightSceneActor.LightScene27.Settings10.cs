/*
 * Defines one conditional setting of light scene 27. A static gate, CanCreate, reads two values
 * from the shared parameter lists. When both match, Create builds the parameter through Initialize
 * with its text resource, variable type and Guid.
 */
using System;
using System.Collections.Generic;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PDBEnums;


namespace MELMENEX.DALDEFEN.ProductDatabase {
    public partial class App_LightSceneActor : Application {
        public partial class Matrix_LightScene : Parameter {
            public partial class Col_LightScene27 : Parameter {
                [Serializable, Parameter("E32CF078-A1EE-4BD1-B984-C7882DE04AAC", Conditional = true)]
                public class Par_ActorSettings10_2Byte : Parameter {
                    private Par_ActorSettings10_2Byte() { }
                    public static bool CanCreate() {
                        // Needs at least 10 objects and group type 10 equal to 3. Because &&
                        // short-circuits, the group-type entry is not read when fewer than 10
                        // objects are set.
                        if (MELMENEX.pp.ProductData.ParameterValueList.GlobalList["Page_General+Par_NumberOfObjects"] >= 10 && MELMENEX.pp.ProductData.ParameterValueList.List["Matrix_LightScene+Col_ActorType+Par_ActorGroupType10"] == 3)
                            return true;
                        return false;
                    }
                    public static Par_ActorSettings10_2Byte Create() {
                        Par_ActorSettings10_2Byte d = new Par_ActorSettings10_2Byte();
                        d.Initialize(5249u, AddrAttribute.Address, 5u, 1099511627775ul, (byte)0, 1099511627775L, ParamType.Variable, ResourceFactory.RManager.GetString("Text_AktorVoreinstellung"), "Var_Float20_100", 10, 0u, true, new Guid("E32CF078-A1EE-4BD1-B984-C7882DE04AAC"));
                        return d;
                    }
                }
            }
        }
    }
}
