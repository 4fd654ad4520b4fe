/*
 * Wraps one persistence parameter for the business layer, exposing its definition data, its value
 * and its place in the device, channel and parent-parameter hierarchy. Parent links are stored
 * through SetDevice, SetChannel and SetParameter and are followed upward by Device, Channel,
 * Database and the private GetDevice and GetChannel helpers; each found wrapper is rebound to the
 * current persistence object on read. Value converts between the raw stored number and a signed or
 * timer value using the definition's Type, Size, Mask and Shift, and writes notify the device.
 * Child lists, the application and variable wrappers are created lazily and cached in fields.
 */
namespace MELMENEX.pp.BLogic
{
    using System;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using MELMENEX.pp.Persistence;
    using MELMENEX.pp.PDBEnums;
    using MELMENEX.pp.ProductData;

    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    public class Parameter : Data, IParameter
    {
        /// <summary>
        /// The device, channel and parameter fields are parent links filled by the Set methods. The
        /// remaining fields cache wrappers created on first use.
        /// </summary>
        private IDevice device;
        private IChannel channel;
        private IParametersList parameters;
        private IApplication application;
        private IVariable_Enum variable_enum;
        private IVariable_Timer variable_timer;
        private IVariable_Signed variable_signed;
        private IVariable_UnSigned variable_unsigned;
        private IVariable_String variable_string;
        private IVariable_Float variable_float;
        private IVariable_Bitmap variable_bitmap;
        private IParameter parameter;

        private bool stepOn;
        private bool StepOn
        {
            get { return stepOn; }
            set { stepOn = value; }
        }

        #region	Constructor
        internal Parameter()
            : base()
        { }
        #endregion

        #region	Eigenschaften
        /// <summary>
        /// Every member that reads persistence data goes through this getter, so any access after
        /// the persistence object is deleted throws a translated ObjectDisposedException. The
        /// setter does no such check.
        /// </summary>
        internal IPrjParameter PersParameter
        {
            get
            {
                if (PersObject.IsDeleted)
                {
                    throw BLogicException.Translate("43FE6D9E-381E-4B5D-9D5E-5FA88CCAF802", new System.ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
                }
                return (IPrjParameter)PersObject;
            }
            set { PersObject = value; }
        }
        public string NestedTypeName { get { return PersParameter.Parameter.NestedTypeName; } }
        #endregion

        #region	Methoden
        /// <summary>
        /// Two parameters count as equal when their NestedTypeName strings match; a null or
        /// non-IParameter argument gives false. The cast to Parameter throws for other IParameter
        /// implementations.
        /// </summary>
        public override bool Equals(object obj)
        {
            IParameter p = obj as IParameter;
            if (p != null && NestedTypeName.Equals(((Parameter)p).NestedTypeName))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region	Schnittstellen IData_Property
        bool IParameter.Visible
        {
            get { return PersParameter.Visible; }
        }

        string IParameter.Text
        {
            get { return PersParameter.Text; }
        }

        /// <summary>
        /// The list object is created once with this parameter as Parent. Its persistence
        /// collection, Database and ascending display-order sort are reapplied on every read, so it
        /// follows the current child collection.
        /// </summary>
        IParametersList IParameter.Parameters
        {
            get
            {
                try
                {
                    if (parameters == null)
                    {
                        parameters = new ParametersList();
                        ((ParametersList)parameters).Parent = this;
                    }
                    // If assigning the child collection raises ArgumentOutOfRangeException, the
                    // assignment is repeated and the list is prepared. The exception is still
                    // rethrown, however, and the outer catch translates it, so that read returns
                    // no list.
                    try
                    {
                        ((ParametersList)parameters).PersParameters = PersParameter.PrjParameters;
                    }
                    catch (System.ArgumentOutOfRangeException e)
                    {
                        ((ParametersList)parameters).PersParameters = PersParameter.PrjParameters;
                        ((ParametersList)parameters).Database = Database;
                        parameters.SortByDisplayOrder(SortOrder.Ascending);
                        throw e;
                    }
                    ((ParametersList)parameters).Database = Database;
                    parameters.SortByDisplayOrder(SortOrder.Ascending);
                    return parameters;
                }
                catch (Exception e)
                {
                    throw BLogicException.Translate("F8296638-6C1C-496C-BD5E-302B73381FDC", e);
                }
            }
        }

        /// <summary>
        /// The device wrapper is resolved through GetDevice only on the first read. Its persistence
        /// device is refreshed from this parameter's persistence object on every read.
        /// </summary>
        IDevice IParameter.Device
        {
            get
            {
                try
                {
                    if (device == null)
                    {
                        device = GetDevice;
                    }
                    ((Device)device).PersDevice = ((PrjParameter)PersParameter).GetDevice;
                    return device;
                }
                catch (Exception e)
                {
                    throw BLogicException.Translate("9BCA4B1B-C5A9-4D4A-872A-D38867338500", e);
                }
            }
        }

        /// <summary>
        /// Candidates are tried in a fixed order: an explicit device, then the channel's device,
        /// then recursively the parent parameter's device, and finally the channel's own parent
        /// channel.
        /// </summary>
        private IDevice GetDevice
        {
            get
            {
                if (device != null)
                {
                    return ((IParameter)this).Device;
                }
                if (channel != null)
                {
                    return ((Channel)((IParameter)this).Channel).GetDevice;
                }
                if (parameter != null)
                {
                    return ((Parameter)((IParameter)this).Parameter).GetDevice;
                }
                else //parameter geparamtrierungsobjekt nur in verbindung mit all channel  
                {
                    return ((Channel)((IParameter)this).Channel.Channel).GetDevice;
                }
            }
        }

        /// <summary>
        /// Parent links decide how Database, Device and Channel are resolved, so at least one of
        /// them should be set before those members are read.
        /// </summary>
        internal void SetParameter(IParameter parameter)
        {
            this.parameter = parameter;
        }

        internal void SetChannel(IChannel channel)
        {
            this.channel = channel;
        }

        internal void SetDevice(IDevice device)
        {
            this.device = device;
        }

        /// <summary>
        /// This uses the same pattern as Device: the wrapper is found once, then its persistence
        /// channel is rebound on every read.
        /// </summary>
        IChannel IParameter.Channel
        {
            get
            {
                try
                {
                    if (channel == null)
                    {
                        channel = GetChannel;
                    }
                    ((Channel)channel).PersChannel = ((PrjParameter)PersParameter).GetPrjChannel;
                    return channel;
                }
                catch (Exception e)
                {
                    throw BLogicException.Translate("04A282BE-2E9C-4927-9DB9-F9131D88AFD6", e);
                }
            }
        }

        private IChannel GetChannel
        {
            get
            {
                // Without a parent parameter only the channel set via SetChannel is available; the
                // Channel getter then fails with a wrapped exception when it is missing.
                if (parameter == null)
                {
                    return channel;
                }
                else
                {
                    // This recurses up the parent chain until a parameter without a parent returns
                    // its own channel field.
                    return ((Parameter)((IParameter)this).Parameter).GetChannel;
                }
            }
        }

        /// <summary>
        /// This returns null only when there is neither a parent link nor a persistence parent.
        /// Otherwise the stored parent wrapper is rebound to the persistence parent, so
        /// SetParameter must have been called first or the read ends in the translated exception.
        /// </summary>
        IParameter IParameter.Parameter
        {
            get
            {
                try
                {
                    if (parameter == null && PersParameter.PrjParameter == null)
                    {
                        return null;
                    }
                    ((Parameter)parameter).PersParameter = PersParameter.PrjParameter;
                    return parameter;
                }
                catch (Exception e)
                {
                    throw BLogicException.Translate("2115D0DA-07B5-4d5f-A76C-4F8ED78EE3D6", e);
                }
            }
        }

        /// <summary>
        /// The application is built once from the persistence channel's application, and the
        /// Database is captured at that time. Unlike Device and Channel, it is not rebound on later
        /// reads.
        /// </summary>
        IApplication IParameter.Application
        {
            get
            {
                try
                {
                    if (application == null)
                    {
                        application = new Application();
                        ((Application)application).PersApplication = PersParameter.PrjChannel.PrjApplication;
                        ((Application)application).Database = Database;
                    }
                    return application;
                }
                catch (Exception e) { throw BLogicException.Translate("2770FD5F-CB7E-4835-B04D-203CC9F0D706", e); }
            }
        }
        #endregion

        #region	Zugriff auf die Werte
        /// <summary>
        /// Liefert die Imagemaske
        /// </summary>
        public Int64 ImageValue { get { return Convert.ToInt64(((PrjParameter)PersParameter).ImageValue); } }

        /// <summary>
        /// Gibt die Imagemaske zurück
        /// </summary>
        /// <param name="value">(je nach mask wird der Wert im Bereich 0..8Bit) ,16Bit, 32Bit ,64Bit</param>
        public Int64 GetImageValue(Int64 value) { return Convert.ToInt64(((PrjParameter)PersParameter).GetImageValue(value)); }

        /// <summary>
        /// For signed INT definitions the high bit of the Size-wide value selects a negative
        /// result, which is returned before Mask, Shift and timer handling. For example, size 1
        /// with raw 0xF6 gives 256 - 246 = 10, so the result is -10. Size 4 with raw 0xFFFFFFFE
        /// gives -2. A non-negative value is masked and shifted instead: size 2, mask 0x0FF0, shift
        /// 4 and raw 0x0230 gives 0x23 = 35.
        /// </summary>
        Int64 IParameter.Value
        {
            get
            {
                try
                {
                    Int64 rawValue, returnValue;
                    int sign;
                    Int64 signvalue;
                    UInt32 size;
                    short x;
                    byte hour, minute;
                    rawValue = PersParameter.Value;

// sign ist deswegen noetig, da das auslesen der bits ausgehend vom rawvalue entsprechend des high bits fuer 
// negative Zahlen falsch war (7FF7-FFFFFF7D = Maske FFFFFFFFFFFFF I+ Versorgungsspannung Realwert=-8,3V)  
// Lösung: nach der Bitverrechnung mit der Maske, wird das high bit abgefragt und der zwei komplementierte Wert
// ausgegeben. Bemerkung: leider wird durch das high bit der Variablen Typ festgelegt.

                    if (PersParameter.Parameter.Type == ParamType.INT)
                    {
                        size = PersParameter.Parameter.Size;
                        switch (size)
                        {
                            case 1:
                                sign = (byte)rawValue >> 7;
                                if (sign == 1)
                                {
                                    signvalue = ((256 - (byte)rawValue) * -1);
                                    return signvalue;
                                }
                                returnValue = (Int64)((Byte)rawValue & (Byte)PersParameter.Parameter.Mask) >> PersParameter.Parameter.Shift;
                                break;
                            case 2:
                                sign = (UInt16)rawValue >> 15;
                                if (sign == 1)
                                {
                                    signvalue = ((65536 - (UInt16)rawValue) * -1);
                                    return signvalue;
                                }
                                returnValue = (Int64)((UInt16)rawValue & (UInt16)PersParameter.Parameter.Mask) >> PersParameter.Parameter.Shift;
                                break;
                            case 4:
                                sign = (int)((UInt32)rawValue >> 31);
                                if (sign == 1)
                                {
                                    signvalue = ((4294967296 - (UInt32)rawValue) * -1);
                                    return signvalue;
                                }
                                returnValue = (Int64)((UInt32)rawValue & (UInt32)PersParameter.Parameter.Mask) >> PersParameter.Parameter.Shift;
                                break;
                            case 8:
                                sign = (int)((UInt64)rawValue >> 63);
                                if (sign == 1)
                                {
                                    // The expression ((-1 - raw) + 1) * -1 evaluates back to
                                    // rawValue, so a negative 8-byte value is returned unchanged.
                                    signvalue = ((((-1 - rawValue) + 1) * -1));
                                    return signvalue;
                                }
                                returnValue = (rawValue & (Int64)PersParameter.Parameter.Mask) >> PersParameter.Parameter.Shift;
                                break;
                            default:
                                // Sizes other than 1, 2, 4 and 8 get no sign handling, only the
                                // mask and shift.
                                returnValue = (rawValue & (Int64)PersParameter.Parameter.Mask) >> PersParameter.Parameter.Shift;
                                break;
                        }
                    }
                    else if (PersParameter.Parameter.Type == ParamType.UINT && PersParameter.Parameter.SubType == ParameterSubType.GROUP_OR_DGROUP)
                    {
                        // Group values skip Mask and Shift, so the raw stored number is returned
                        // whole.
                        returnValue = rawValue;
                    }
                    else
                    {
                        returnValue = (rawValue & (Int64)PersParameter.Parameter.Mask) >> PersParameter.Parameter.Shift;
                    }
                    // Timer types hold two bytes in the low 16 bits, high byte as hour and low
                    // byte as minute. For example, 0x0305 gives 3 and 5, and GetTimerValue turns
                    // them into the returned time value.
                    switch (PersParameter.Parameter.Type)
                    {
                        case ParamType.TIMER:
                        case ParamType.SWTIMER:
                        case ParamType.SWTIMER_ROLLWIDTH:
                            x = (short)returnValue;
                            hour = (byte)(x >> 8);
                            minute = (byte)(x & 0x00ff);
                            returnValue = ((PrjParameter)PersParameter).GetTimerValue(hour, minute);
                            break;
                        default:
                            break;
                    }
                    return returnValue;
                }
                catch (Exception e)
                {
                    throw BLogicException.Translate("A7933671-7A19-4366-9BE2-7F7AAEB73331", e);
                }
            }

            // Each write replaces the whole stored value, so bits outside Mask end up zero. After
            // the store, the device is told through Device.ParametersChanged. If resolving the
            // device fails, the new value is already stored but the caller gets the translated
            // exception.
            set
            {
                try
                {
                    switch (PersParameter.Parameter.Type)
                    {
                        case ParamType.TIMER:
                        case ParamType.SWTIMER:
                        case ParamType.SWTIMER_ROLLWIDTH:
                            // CalculateTimeRangeFactor splits the time into a base and a delta,
                            // which are packed as base in the high byte and delta in the low byte.
                            // For example, base 2 and delta 10 give 0x020A = 522, which is then
                            // shifted and masked.
                            UInt64 TimeBaseValue;
                            UInt64 deltaTimeValue;
                            ((PrjParameter)PersParameter).CalculateTimeRangeFactor(value, out TimeBaseValue, out deltaTimeValue);
                            Int64 x = (short)(TimeBaseValue << 8) + (byte)deltaTimeValue;
                            PersParameter.Value = (x << PersParameter.Parameter.Shift) & (Int64)PersParameter.Parameter.Mask;
                            break;

                        default:
                            if (PersParameter.Parameter.Type == ParamType.INT)
                            {
                                UInt32 size = PersParameter.Parameter.Size;
                                switch (size)
                                {
                                    // The shifted value is cut to the Size width before masking.
                                    // For example, -10 with size 1, shift 0 and mask 0xFF stores
                                    // 0xF6 = 246, which the getter reads back as -10.
                                    case 1:
                                        PersParameter.Value = (((Byte)(value << PersParameter.Parameter.Shift) & (Byte)PersParameter.Parameter.Mask));
                                        break;
                                    case 2:
                                        PersParameter.Value = (((UInt16)(value << PersParameter.Parameter.Shift) & (UInt16)PersParameter.Parameter.Mask));
                                        break;
                                    case 4:
                                        PersParameter.Value = (((UInt32)(value << PersParameter.Parameter.Shift) & (UInt32)PersParameter.Parameter.Mask));
                                        break;
                                    case 8:
                                        PersParameter.Value = (value << PersParameter.Parameter.Shift) & (Int64)PersParameter.Parameter.Mask;
                                        break;
                                    default:
                                        PersParameter.Value = (value << PersParameter.Parameter.Shift) & (Int64)PersParameter.Parameter.Mask;
                                        break;
                                }
                            }
                            else if (PersParameter.Parameter.Type == ParamType.UINT && PersParameter.Parameter.SubType == ParameterSubType.GROUP_OR_DGROUP)
                            {
                                // Group values are stored unshifted and unmasked, matching the
                                // getter's pass-through.
                                PersParameter.Value = (value);
                            }
                            else
                            {
                                PersParameter.Value = (value << PersParameter.Parameter.Shift) & (Int64)PersParameter.Parameter.Mask;
                            }
                            break;
                    }
                    ((IParameter)this).Device.ParametersChanged();
                }
                catch (Exception e)
                {
                    throw BLogicException.Translate("8903B333-197C-48e8-AD24-816AC3E6E763", e);
                }
            }
        }

        int IParameter.DisplayOrder
        {
            get { return PersParameter.DisplayOrder; }
        }

        public string DefaultStringValue { get { return ((PrjParameter)PersParameter).DefaultStringValue; } }
        /// <summary>
        /// This setter and the FloatValue setter fire the database finish event instead of
        /// ParametersChanged. They have no try block, so their errors reach the caller
        /// untranslated.
        /// </summary>
        string IParameter.StringValue
        {
            get
            {
                return ((PrjParameter)PersParameter).StringValue;
            }
            set
            {
                ((PrjParameter)PersParameter).StringValue = value;

                Database.FireFinishEvent();
            }
        }
        float IParameter.FloatValue
        {
            get
            {
                return ((PrjParameter)PersParameter).FloatValue;
            }
            set
            {
                ((PrjParameter)PersParameter).FloatValue = value;
                Database.FireFinishEvent();
            }
        }
        #endregion

        #region	Moethoden
        /// <summary>
        /// Every drop action is refused, so a parameter never accepts dragged data.
        /// </summary>
        bool IParameter.CanDrop(IData data, DropAction dropAction)
        {
            switch (dropAction)
            {
                case DropAction.DragCopy:
                    return false;
                case DropAction.DragMove:
                    return false;
                default:
                    return false;
            }
        }
        #endregion

        #region	Test für Persistence
        Guid IParameter.ItemID { get { return ((MELMENEX.pp.Persistence.IData)PersParameter).ItemID; } }
        bool IParameter.IsDirty { get { return ((MELMENEX.pp.Persistence.IData)PersParameter).IsDirty; } }
        bool IParameter.IsNew { get { return ((MELMENEX.pp.Persistence.IData)PersParameter).IsNew; } }
        bool IParameter.IsDeleted { get { return ((MELMENEX.pp.Persistence.IData)PersParameter).IsDeleted; } }
        /// <summary>
        /// This maps the interface Tag onto the inherited Tag property.
        /// </summary>
        uint IParameter.Tag
        {
            get { return Tag; }
            set { Tag = value; }
        }
        #endregion

        #region	weiter Eigenschaften
        /// <summary>
        /// These read from the parameter's definition, not from the stored value.
        /// </summary>
        uint IParameter.Addr { get { return PersParameter.Parameter.Addr; } }
        AddrAttribute IParameter.AddressAttribute { get { return PersParameter.Parameter.AddrAttribute; } }
        uint IParameter.Size { get { return PersParameter.Parameter.Size; } }
        UInt64 IParameter.Mask { get { return PersParameter.Parameter.Mask; } }
        byte IParameter.Shift { get { return PersParameter.Parameter.Shift; } }
        Int64 IParameter.Init { get { return PersParameter.Parameter.Init; } }
        ParamType IParameter.Type { get { return PersParameter.Parameter.Type; } }
        #endregion

        #region	Zugriff auf die Variable eines Parameters
        /// <summary>
        /// The persistence layer moves timeValue one step back and reports the delta together with
        /// the new base and step. These are packed into the stored value the same way as in the
        /// timer branch of the Value setter. Unlike that setter, no ParametersChanged call follows.
        /// </summary>
        void IParameter.PreviousStep(ref Int64 timeValue, out UInt64 deltaTimeValue)
        {
            UInt64 TimeBaseValue = 0;
            UInt64 stepValue = 0;
            deltaTimeValue = 0;

            try
            {
                PersParameter.PreviousStep(ref timeValue, out deltaTimeValue, out TimeBaseValue, out stepValue);
                Int64 x = (short)(TimeBaseValue << 8) + (byte)stepValue;
                PersParameter.Value = (x << PersParameter.Parameter.Shift) & (Int64)PersParameter.Parameter.Mask;
            }
            catch (Exception e)
            {
                throw BLogicException.Translate("D3834250-BDB9-4b32-8416-387E9546AB07", e);
            }
        }

        /// <summary>
        /// This mirrors PreviousStep in the forward direction, with the same packing and no device
        /// notification.
        /// </summary>
        void IParameter.NextStep(ref Int64 timeValue, out UInt64 deltaTimeValue)
        {
            UInt64 TimeBaseValue = 0;
            UInt64 stepValue = 0;
            deltaTimeValue = 0;

            try
            {
                PersParameter.NextStep(ref timeValue, out deltaTimeValue, out TimeBaseValue, out stepValue);
                Int64 x = (short)(TimeBaseValue << 8) + (byte)stepValue;
                PersParameter.Value = (x << PersParameter.Parameter.Shift) & (Int64)PersParameter.Parameter.Mask;
            }
            catch (Exception e)
            {
                throw BLogicException.Translate("3B0457B9-FC2B-4fa2-BA56-1EC8CD5FBE0D", e);
            }
        }
        #endregion

        #region	SubType, Database Properties für Visualerprogrammierung
        // sowohl DeviceObjectRelatedParameterInstances als auch SharedParameter haben ein SubType Feld
        public ParameterSubType SubType
        {
            get { return PersParameter.Parameter.SubType; }
        }
        /// <summary>
        /// The owner is chosen with the same priority as in GetDevice: parent parameter, then
        /// channel, then device. A chain of parameters therefore reaches the database of its top
        /// channel or device. Errors are traced and rethrown without translation.
        /// </summary>
        public override PrjDatabase Database
        {
            get
            {
                try
                {
                    if (parameter != null)
                    {
                        return ((Parameter)((IParameter)this).Parameter).Database;
                    }
                    else if (channel != null)
                    {
                        return ((Channel)((IParameter)this).Channel).Database;
                    }
                    else
                    {
                        return ((Device)((IParameter)this).Device).Database;
                    }
                }
                catch (Exception e)
                {
                    Trace.WriteLine(e.Message);
                    throw e;
                }
            }
            // The setter writes to the same owner the getter reads from, so a set followed by a
            // get sees one database.
            set
            {
                if (parameter != null)
                {
                    ((Parameter)((IParameter)this).Parameter).Database = value;
                }
                else if (channel != null)
                {
                    ((Channel)((IParameter)this).Channel).Database = value;
                }
                else
                {
                    ((Device)((IParameter)this).Device).Database = value;
                }
            }
        }
        #endregion

        #region	Variable
        /// <summary>
        /// The wrapper is chosen by the runtime type name of the persistence variable, and a null
        /// variable gives null. Each kind is cached after its first creation and not rebound later.
        /// An unsupported type raises a translated NotSupportedException, which the outer catch
        /// translates again.
        /// </summary>
        IVariable IParameter.Variable
        {
            get
            {
                try
                {
                    MELMENEX.pp.Persistence.Variable PersVar = ((PrjParameter)PersParameter).GetVariable();
                    if (PersVar == null)
                    {
                        return null;
                    }
                    switch (PersVar.GetType().Name)
                    {
                        case "Variable_Enum":
                            // The enum wrapper is also rebuilt whenever SuperGlobalParameterList
                            // reports MakeUseOfSuperGlobalParameter as true for the cached
                            // wrapper's ItemID.
                            if (variable_enum == null // zuerst wird Instanz ermittelt , Kriterium Produktdaten oder nicht
                                || SuperGlobalParameterList.Instance.MakeUseOfSuperGlobalParameter(variable_enum.ItemID))
                            {
                                variable_enum = new Variable_Enum();
                                ((Variable_Enum)variable_enum).PersVariable = (MELMENEX.pp.Persistence.Variable_Enum)PersVar;
                            }
                            return variable_enum;
                        case "Variable_Bitmap":
                            if (variable_bitmap == null)
                            {
                                variable_bitmap = new Variable_Bitmap();
                                ((Variable_Bitmap)variable_bitmap).PersVariable = (MELMENEX.pp.Persistence.Variable_Bitmap)PersVar;
                            }
                            return variable_bitmap;
                        case "Variable_Timer":
                            if (variable_timer == null)
                            {
                                variable_timer = new Variable_Timer();
                                ((Variable_Timer)variable_timer).PersVariable = (MELMENEX.pp.Persistence.Variable_Timer)PersVar;
                            }
                            return variable_timer;
                        case "Variable_Signed":
                            if (variable_signed == null)
                            {
                                variable_signed = new Variable_Signed();
                                ((Variable_Signed)variable_signed).PersVariable = (MELMENEX.pp.Persistence.Variable_Signed)PersVar;
                            }
                            return variable_signed;
                        case "Variable_Float":
                            if (variable_float == null)
                            {
                                variable_float = new Variable_Float();
                                ((Variable_Float)variable_float).PersVariable = (MELMENEX.pp.Persistence.Variable_Float)PersVar;
                            }
                            return variable_float;
                        case "Variable_UnSigned":
                            if (variable_unsigned == null)
                            {
                                variable_unsigned = new Variable_UnSigned();
                                ((Variable_UnSigned)variable_unsigned).PersVariable = (MELMENEX.pp.Persistence.Variable_UnSigned)PersVar;
                            }
                            return variable_unsigned;
                        case "Variable_String":
                            if (variable_string == null)
                            {
                                variable_string = new Variable_String();
                                ((Variable_String)variable_string).PersVariable = (MELMENEX.pp.Persistence.Variable_String)PersVar;
                            }
                            return variable_string;
                        default:
                            throw BLogicException.Translate("9C3388F4-741D-43B3-88B3-DB8D4458AB5E", new NotSupportedException("Dieser Typ  " + PersVar.GetType().FullName + " von Variable wird nicht unterstützt."));
                    }
                }
                catch (Exception e)
                {
                    throw BLogicException.Translate("B4CFCDDC-2F00-4642-9686-2A32A5795583", e);
                }
            }
        }
        #endregion
    }
}
