using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Security.Permissions;
using MELMENEX.pp.ProductData;
using MELMENEX.pp.PersistenceDataTypes;
using MELMENEX.pp.PDBEnums;
using MELMENEX.pp.Utilities;

namespace MELMENEX.pp.Persistence
{
  /// <summary>
  /// ClassInterfaceType.None means no class interface is generated for COM, so COM callers reach
  /// this type only through the interfaces it implements.
  /// </summary>
  [Serializable]
  [ClassInterface(ClassInterfaceType.None)]
  public class PrjParameter : Data, IPrjParameter, System.ICloneable, IComparable, ISerializable
  {
    // Custom delegates.
    public delegate void GlobalParameterChangedEventHandler(PrjParameter parameter, GlobalParameterChangedEventArgs eventArgs);
    /// <summary>
    /// Raised by SetParameter when a MANUFACTURER_SYMBOL parameter first receives its initial
    /// value; the sender argument is that parameter.
    /// </summary>
    public delegate void ManufacturerSymbolInitializedEventHandler(PrjParameter parameter, System.EventArgs eventArgs);

    /// <summary>
    /// SetValue raises Start, Process and Finish back to back, in that order, for one change of a
    /// super-global value.
    /// </summary>
    public enum GlobalParameterChangedPhase
    {
      Start,
      Process,
      Finish
    }

    /// <summary>
    ///   Custom GlobalParameterChanged EventArgs
    /// </summary>
    public class GlobalParameterChangedEventArgs : EventArgs
    {
      /// <summary>
      /// Set only by the constructor, so a handler cannot change the phase it receives.
      /// </summary>
      public GlobalParameterChangedPhase Phase { get; private set; }

      public GlobalParameterChangedEventArgs(GlobalParameterChangedPhase phase)
      {
        this.Phase = phase;
      }
    }

    /// <summary>
    ///   default ist true, soll Serializierung ohne 'Serializierung' von PrjObject stattfinden, dann false setzen.
    ///   (zur Gefahr-reduzierung von DB-Zugriffe wegen eines Versionskonflikts aus einer DB beim client, wenn ein Element (PrjObject) geholt wird, wenn die Datenbankversion ungleich ist.
    ///   </summary>
    private bool serializeAll = true;

    #region Custom Event implementation (with private delegate)

    // Custom events.
    public static event ManufacturerSymbolInitializedEventHandler ManufacturerSymbolInitialized;
    /// <summary>
    /// Static, so one invocation list is shared by all instances; each subscribed parameter stays
    /// referenced by this event until UnSubscribeEvents removes its handler.
    /// </summary>
    public static event GlobalParameterChangedEventHandler GlobalParameterChanged;

    #endregion

    #region Privates

    /// <summary>
    /// Owner links: which of device, prjChannel and prjParameter is set decides where inherited
    /// properties come from and whether IsLocal is true.
    /// </summary>
    private IDevice device;
    private IPrjChannel prjChannel;
    private IPrjParameter prjParameter;
    /// <summary>
    /// Product-database definition; it stays null until SetParameter runs or the
    /// IPrjParameter.Parameter getter loads it by TypeName.
    /// </summary>
    private Parameter parameter;
    /// <summary>
    /// Child parameters; null means "not loaded yet", and the IPrjParameter.PrjParameters getter
    /// fills it on first access.
    /// </summary>
    private IPrjParameters prjParameters;

    /// <summary>
    /// Current integer value; it stays 0 until SetParameter copies the definition's Init value or
    /// SetValue stores a new one.
    /// </summary>
    private Int64 paramValue;
    private bool valueSet;   // If false, the first access has the side effect of setting
    // "ParamValue" to the initial value coming from the product database.
    private string fullTypeName;
    /// <summary>
    /// Type name of the definition, in "application+name" form, as HasParentApplication and
    /// SetValue expect.
    /// </summary>
    private string typeName;

	/// <summary>
	/// The flag separates "never read" from an explicit value, so StringValue copies the default
	/// from the definition only once and an assigned null is kept.
	/// </summary>
	private string stringValue;
	private bool stringValueInitialized;

	/// <summary>
	/// Same lazy-default scheme as stringValue, using the definition's FloatValue.
	/// </summary>
	private float floatValue;
	private bool floatValueInitialized;

	#endregion

    #region Constructor
    /// <summary>
    /// Creates an instance with no owner; SetDevice, SetPrjChannel or SetPrjParameter must run
    /// before inherited properties are used, because they throw InvalidOperationException when no
    /// owner is set.
    /// </summary>
    public PrjParameter() { }
    #endregion

    #region Serialization

    /// <summary>
    /// Reads back exactly the key names that GetObjectData writes; a missing key makes
    /// SerializationInfo throw. Event subscriptions are not restored here; the
    /// SubScribeGlobalParameterChangedEvent methods attach them again.
    /// </summary>
    protected PrjParameter(SerializationInfo info, StreamingContext context)
    {
      // These state flags belong to the Data base class and are restored straight into its fields.
      this.itemID = (System.Guid)info.GetValue("itemID", typeof(System.Guid));
      this.isDirty = info.GetBoolean("isDirty");
      this.isNew = info.GetBoolean("isNew");
      this.exists = info.GetBoolean("exists");
      this.isDeleted = info.GetBoolean("isDeleted");
      this.bNew = info.GetBoolean("bNew");
      this.deleted = info.GetBoolean("deleted");
      this.isCopyOf = info.GetBoolean("isCopyOf");
      this.plugIn = info.GetBoolean("plugIn");
      this.serializeAll = info.GetBoolean("serializeAll");
      // The owner links exist in the stream only when serializeAll was true at write time.
      // Otherwise they stay null, and inherited properties throw until an owner is set again.
      if (this.serializeAll)
      {
        this.device = (IDevice)info.GetValue("device", typeof(IDevice));
        this.prjChannel = (IPrjChannel)info.GetValue("prjChannel", typeof(IPrjChannel));
        this.prjParameter = (IPrjParameter)info.GetValue("prjParameter", typeof(IPrjParameter));
      }
      // The definition and the child collection are read whatever the flag is, so a child tree is
      // restored along with its parent.
      this.parameter = (Parameter)info.GetValue("parameter", typeof(Parameter));
      this.prjParameters = (IPrjParameters)info.GetValue("prjParameters", typeof(IPrjParameters));

      this.paramValue = info.GetInt64("paramValue");
      this.valueSet = info.GetBoolean("valueSet");
      this.fullTypeName = info.GetString("fullTypeName");
      this.typeName = info.GetString("typeName");
      this.stringValue = info.GetString("stringValue");
      this.stringValueInitialized = info.GetBoolean("stringValueInitialized");
      // The float was stored as an object, so it is read with GetValue and unboxed instead of with
      // a typed getter.
      this.floatValue = (float)info.GetValue("floatValue", typeof(float));
      this.floatValueInitialized = info.GetBoolean("floatValueInitialized");
    }

    /// <summary>
    /// Returns the raw field without the lazy load that the IPrjParameter.PrjParameters getter
    /// does, so callers visit only children that are already in memory.
    /// </summary>
    internal IPrjParameters GetPrjParameters()
    {
      return this.prjParameters;
    }

    /// <summary>
    /// Walks the loaded tree below the given collection: each child subscribes itself, then
    /// recurses into its own loaded children. The instance this is called on is not subscribed by
    /// this overload. Every element must be a PrjParameter, or the cast throws
    /// InvalidCastException.
    /// </summary>
    internal void SubScribeGlobalParameterChangedEvent(IPrjParameters prjParameters)
    {
      // A null or empty collection ends the recursion at this branch.
      if (prjParameters == null || prjParameters.Count == 0)
      {
        return;
      }
      foreach(IPrjParameter prjParameter in prjParameters)
      {
        ((PrjParameter)prjParameter).SubScribeGlobalParameterChangedEvent();
        ((PrjParameter)prjParameter).SubScribeGlobalParameterChangedEvent(((PrjParameter)prjParameter).GetPrjParameters());
      }
    }

    /// <summary>
    /// Only GLOBAL_SYMBOL parameters listen to the static event. Each call adds one more handler,
    /// and each UnSubscribeEvents call removes one.
    /// </summary>
    internal void SubScribeGlobalParameterChangedEvent()
    {
      // Needs this.parameter to be set; a null definition throws NullReferenceException here.
      if (this.parameter.SubType == ParameterSubType.GLOBAL_SYMBOL)
      {
        GlobalParameterChanged += new GlobalParameterChangedEventHandler(PrjParameter_GlobalParameterChanged);
      }
    }


    /// <summary>
    /// The demand requires the SerializationFormatter permission from callers up the stack before
    /// any fields are written.
    /// </summary>
    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("itemID", itemID);
      info.AddValue("isDirty", this.isDirty);
      info.AddValue("isNew", this.isNew);
      info.AddValue("exists", this.exists);
      info.AddValue("isDeleted", this.isDeleted);
      info.AddValue("bNew", this.bNew);
      info.AddValue("deleted", this.deleted);
      info.AddValue("isCopyOf", this.isCopyOf);
      info.AddValue("plugIn", this.plugIn);
      info.AddValue("serializeAll", this.serializeAll);
      // When serializeAll is false the owner links are left out. The flag itself is written first,
      // so the reading constructor knows whether to expect them.
      if (this.serializeAll)
      {
        info.AddValue("device", this.device);
        info.AddValue("prjChannel", this.prjChannel);
        info.AddValue("prjParameter", this.prjParameter);
      }
      // Each child serializes with its own serializeAll flag, which the SerializeAll setter keeps
      // in step with this one.
      info.AddValue("parameter", this.parameter);
      info.AddValue("prjParameters", this.prjParameters);
      info.AddValue("paramValue", this.paramValue);
      info.AddValue("valueSet", this.valueSet);
      info.AddValue("fullTypeName", this.fullTypeName);
      info.AddValue("typeName", this.typeName);
      info.AddValue("stringValue", this.stringValue);
      info.AddValue("stringValueInitialized", this.stringValueInitialized);
      info.AddValue("floatValue", this.floatValue);
      info.AddValue("floatValueInitialized", this.floatValueInitialized);
    }

    /// <summary>
    /// Setting the flag passes it down to every descendant. Reading children goes through the
    /// lazy-loading PrjParameters getter, so unloaded children are loaded from the database, or
    /// from product data in plug-in mode, before they are updated.
    /// </summary>
    public bool SerializeAll
    {
      get { return this.serializeAll; }
      set
      {
        this.serializeAll = value;
        // Each child's setter passes the flag further down on its own, so the tree below is
        // reached at every level.
        foreach (PrjParameter prjpar in ((IPrjParameter)this).PrjParameters)
        {
          SetSerializeAllParams(prjpar, value);
        }
      }
    }

    /// <summary>
    /// Recursive helper that applies the flag to one parameter and then to each of that parameter's
    /// children.
    /// </summary>
    private void SetSerializeAllParams(PrjParameter par, bool serializeAllFlag)
    {
      par.SerializeAll = serializeAllFlag;
      foreach (PrjParameter prjpar in ((IPrjParameter)par).PrjParameters)
      {
        SetSerializeAllParams(prjpar, serializeAllFlag);
      }
    }
    #endregion


    #region Methods

    /// <summary>
    /// Writes each child back through its collection's Update, then recurses so grandchildren are
    /// written too; children that were not loaded get loaded first by the PrjParameters getter.
    /// </summary>
    internal override void UpdateSubCollections()
    {
      foreach (IPrjParameter prjParameter in ((IPrjParameter)this).PrjParameters)
      {
        ((IPrjParameter)this).PrjParameters.Update(prjParameter);
        ((Data)prjParameter).UpdateSubCollections();
      }
    }
    #endregion

    #region Properties
    /// <summary>
    /// The interface name this Data subclass reports to its base class.
    /// </summary>
    protected override string Interface { get { return "IPrjParameter"; } }
    #endregion

    #region Methods
    //-------------------------------------------------------------------------------------

    /// <summary>
    ///   Get the device of the top object.
    /// </summary>
    public IDevice GetDevice
    {
      // Resolves the owning device: the device link if set, else the channel's device, else the
      // parent parameter's GetDevice, recursively. For example, a parameter nested under a channel
      // parameter goes parent, then that parent's channel, then the channel's device.
      get
      {
        if (((IPrjParameter)this).Device != null)
        {
          return ((IPrjParameter)this).Device;
        }
        if (((IPrjParameter)this).PrjChannel != null)
        {
          return ((PrjChannel)((IPrjParameter)this).PrjChannel).GetDevice;
        }
        if (((IPrjParameter)this).PrjParameter != null)
        {
          return ((PrjParameter)((IPrjParameter)this).PrjParameter).GetDevice;
        }
        return ((PrjChannel)((PrjChannel)((IPrjParameter)this).PrjChannel).ParentPrjChannel).GetDevice;
      }
    }

    #endregion

    #region Interfaces Implementation

    // Interface IComparable
    int IComparable.CompareTo(Object o)
    {
      // Orders PrjParameter instances by DisplayOrder; any other type throws ArgumentException.
      if (!(o is PrjParameter))
      {
        throw (new System.ArgumentException("Objekt 'o' muss vom Typ 'PrjParameter' sein"));
      }
      // A negative result puts this first; for example, DisplayOrder 3 against 5 gives -2.
      return (((IPrjParameter)this).DisplayOrder - ((IPrjParameter)o).DisplayOrder);
    }

    /// <summary>
    /// Assigning TypeName alone does not load a definition; the IPrjParameter.Parameter getter
    /// loads it lazily while the field is still null.
    /// </summary>
    public string TypeName
    {
      get { return this.typeName; }
      set { this.typeName = value; }
    }

    /// <summary>
    /// Called by the owner when it attaches this parameter; the link decides IsLocal and where
    /// inherited properties come from.
    /// </summary>
    internal void SetDevice(Device device)
    {
      this.device = device;
    }

    internal void SetPrjChannel(PrjChannel prjChannel)
    {
      this.prjChannel = prjChannel;
    }

    internal void SetPrjParameter(PrjParameter prjParameter)
    {
      this.prjParameter = prjParameter;
    }

    /// <summary>
    /// Raises the event only when handlers are attached; the parameter passed in becomes the
    /// sender.
    /// </summary>
    private void OnManufacturerSymbolInitialized(PrjParameter parameter)
    {
      if (ManufacturerSymbolInitialized != null)
      {
        ManufacturerSymbolInitialized(parameter, new System.EventArgs());
      }
    }

    /// <summary>
    /// Binds this instance to its product definition. If no value has been assigned yet, it also
    /// loads the definition's initial value without leaving the object marked dirty.
    /// </summary>
    internal void SetParameter(Parameter parameter)
    {
      // Subscribes before the initial value is written, so this parameter also receives the event
      // when the write below makes SetValue raise it for a super-global parameter.
      if (parameter.SubType == ParameterSubType.GLOBAL_SYMBOL)
      {
        GlobalParameterChanged += new GlobalParameterChangedEventHandler(PrjParameter_GlobalParameterChanged);
      }

      this.typeName = parameter.TypeName;
      // The field must be set before the Value assignment below, because IsSuperGlobal,
      // SetApplicationType and the type-name checks dereference this.parameter.
      this.parameter = parameter;
      this.fullTypeName = parameter.PDParameter.GetType().FullName;

      // Wenn noch nicht explizit gesetzt, dann vom PdParameter lesen ...
      if (!this.valueSet)
      {
        // Saves the dirty flag first, because the Value setter ends in SetValue, which calls
        // SetIsDirty(true). For example, if Init equals the current 0, the setter takes its "no
        // change" path, but SetValue still runs and sets the dirty flag.
        bool isDirty = ((IData)this).IsDirty;
        ((IPrjParameter)this).Value = parameter.Init;        // signalisiert 'value.set = true'

        // Raised after the initial value is stored, so handlers see the definition's Init value in
        // Value.
        if (parameter.SubType == ParameterSubType.MANUFACTURER_SYMBOL)
        {
          OnManufacturerSymbolInitialized(this);
        }

        // Puts back the dirty state captured above, so loading the initial value does not count as
        // a user change.
        this.SetIsDirty(isDirty);
      }
    }

    /// <summary>
    ///   Called when a global parameter has changed.
    /// </summary>
    /// <param name="parameter"></param>
    /// <param name="eventArgs"></param>
    private void PrjParameter_GlobalParameterChanged(PrjParameter parameter, GlobalParameterChangedEventArgs eventArgs)
    {
      ((IPrjParameter) this).Value = this.parameter.Init;
    }

    /// <summary>
    /// Adds a child bound to the given definition. The child is saved unless in plug-in mode, and a
    /// New change is then reported. Because the child is added before notification, a true result
    /// from ClientCancelEvent makes this return false with the child still in the collection.
    /// </summary>
    internal bool NewParameter(Parameter parameter)
    {
      IPrjParameters prjParameters = ((IPrjParameter) this).PrjParameters;
      IPrjParameter prjParameter;
      int count;

      // AddNew creates the child in the collection; the count output is not used further.
      prjParameters.AddNew(out prjParameter, out count);
      ((PrjParameter)prjParameter).SetParameter(parameter);
      // In plug-in mode nothing is written to the database here.
      if (!this.PlugIn)
      {
        prjParameters.Update(prjParameter);
      }

      // The change describes the new child by its ItemID and its runtime class name.
      ChangeDescription evArgs = new ChangeDescription();
      evArgs.Object = new DomainObjectBase(prjParameter.ItemID);
      evArgs.Object.TypeName = prjParameter.GetType().Name;
      evArgs.eChangeType = ChangeDescription.ChangeType.New;

      // A true result from ClientCancelEvent skips ParameterEvent completely.
      if (ProductFactory.ClientCancelEvent.OnChangedEv(((IPrjParameter)this).PrjParameters, evArgs))
      {
        return false;
      }
      // Otherwise the result comes from ParameterEvent's handling of the same change.
      return (ProductFactory.ParameterEvent.OnChangedEv(((IPrjParameter)this).PrjParameters, evArgs));
    }


    /// <summary>
    /// Delegates compare equal by target and method, so this new delegate instance matches and
    /// removes the one that was added with this instance as target.
    /// </summary>
    internal void UnSubscribeEvents()
    {
      if (this.parameter.SubType == ParameterSubType.GLOBAL_SYMBOL)
      {
        GlobalParameterChanged -= new GlobalParameterChangedEventHandler(PrjParameter_GlobalParameterChanged);
      }
    }

    /// <summary>
    /// Finds the child by ItemID and deletes it by position. It returns false only when
    /// DeleteInternal reports deleted as true, and returns true when there is no match or when the
    /// deletion reports false.
    /// </summary>
    internal bool DeleteParameter(IPrjParameter parameter)
    {
      IPrjParameters prjParameters = ((IPrjParameter)this).PrjParameters;

      // pos counts the position of every visited element, so it gives the index DeleteInternal
      // expects; for example, a match on the third child passes 2.
      int pos = 0;
      foreach (IPrjParameter prjParam in prjParameters)
      {
        if (prjParam.ItemID.Equals(parameter.ItemID))
        {
          bool deleted = false;

          ((PrjParameters)prjParameters).DeleteInternal(pos, out deleted, true);

          if (deleted) return false;
        }
        pos++;
      }
      return true;
    }


    /// <summary>
    /// Replaces the child collection with one built elsewhere, such as a clone, and sets this
    /// instance as its parent. Passing null returns the instance to the "not loaded" state, so the
    /// next PrjParameters access loads again.
    /// </summary>
    internal void SetPrjParameters(IPrjParameters prjParameters)
    {
      if (prjParameters != null)
      {
        string tn = ((IPrjParameter)this).Parameter.TypeName;

        foreach (IPrjParameter prjParam in prjParameters)
        {
          string sn = prjParam.Parameter.TypeName;
        }
      }

      // The collection is stored before it is reparented, so the SetParentForClone calls below
      // already see the new owner.
      this.prjParameters = prjParameters;


      // The collection's Parent and each child's parent link point back here, so inherited
      // properties of the children resolve through this instance.
      if (this.prjParameters != null)
      {
        ((PrjParameters)this.prjParameters).Parent = this;
        foreach (IPrjParameter parameter in this.prjParameters)
        {
          ((PrjParameters)this.prjParameters).SetParentForClone((Data)parameter);
        }
      }
    }



    /// <summary>
    /// Loads the children on first access. It creates the collection, fills it from the project
    /// database unless in plug-in mode, and creates children from the product definitions when
    /// nothing was loaded. Children created this way get their initial values from SetParameter but
    /// are not saved here.
    /// </summary>
    IPrjParameters IPrjParameter.PrjParameters
    {
      get
      {
        ReturnValues retVal = ReturnValues.SQL_NO_ERRORS;


        // Load children sub parameter from database
        ProductFactory prodFac = this.ProductFactory;

        // Runs only while the field is null, so later reads return the same collection without
        // another database query.
        if (this.prjParameters == null)
        {
          this.prjParameters = new PrjParameters();
          ((PrjParameters)this.prjParameters).Parent = this;

          // In plug-in mode Fill is skipped, so the collection starts empty and is built only from
          // product definitions.
          if (!this.PlugIn)
          {
            retVal = ((PrjParameters)this.prjParameters).Fill();
          }

          // The nested definitions are fetched even when Fill returned rows; they are used only
          // when the collection is empty.
          ProductData.Parameters prodParameters = prodFac.GetNestedParameters(this);


          // Each child takes its definition, type name and initial value from SetParameter, the
          // same way as in NewParameter.
          if (this.prjParameters.Count == 0)
          {
            IPrjParameter prjParameter;
            int count;

            foreach (Parameter parameter in prodParameters)
            {
              this.prjParameters.AddNew(out prjParameter, out count);
              ((PrjParameter)prjParameter).SetParameter(parameter);
            }
          }


        }

        return this.prjParameters;
      }
    }

    /// <summary>
    /// These return the raw owner links; unlike the inherited properties, they do not walk up the
    /// chain.
    /// </summary>
    IDevice IPrjParameter.Device { get { return this.device; } }
    IPrjChannel IPrjParameter.PrjChannel { get { return this.prjChannel; } }
    IPrjParameter IPrjParameter.PrjParameter { get { return this.prjParameter; } }

    /// <summary>
    /// When the field is null and TypeName is not empty, the definition is loaded from the
    /// ProductFactory and cached in the field. With an empty TypeName the getter returns null.
    /// </summary>
    Parameter IPrjParameter.Parameter
    {
      get
      {
        if (this.parameter == null && this.TypeName.Length > 0)
        {
          this.parameter = this.ProductFactory.GetParameter(this.TypeName);
        }
        return this.parameter;
      }
    }

    /// <summary>
    /// Setting an int64 value in PrjParameter without the the proxy call of device, to avoid LOOP-RECURSION in executing process when local parameter is a mapping of a reference
    /// </summary>
    /// <param name="value">Value to set</param>
    internal void SetValue(Int64 value)
    {
      // Nur führende App setzt Wert
      string typeName = ((IPrjParameter)this).Parameter.TypeName;
      // The top owner's type name is the application type name for channel parameters, or the
      // product type name for device parameters.
      string parentTypeName = TopParentTypeName;
      // If the part of this parameter's name before '+' does not appear in the owner's name, the
      // method logs the most specific location it can find and throws ArgumentOutOfRangeException
      // without changing any state. That location is the channel, the device, the parent's
      // channel, the parent's device, or none.
      if (!this.HasParentApplication(parentTypeName))
      {
        string message;
        if (((IPrjParameter)this).PrjChannel != null)
        {
          message = String.Concat("Parameterer ", typeName,
              "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName,
              " am Kanal ", ((IPrjParameter)this).PrjChannel.Name, " beim Gerät ", ((IPrjParameter)this).PrjChannel.Device.PhysAddr, " im Raum ", ((IPrjParameter)this).PrjChannel.Device.Room.Name, " und wird entfernt.");
        }
        else if (((IPrjParameter)this).Device != null)
        {
          message = String.Concat("Parameterer ", typeName,
              "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName,
              " beim Gerät ", ((IPrjParameter)this).Device.PhysAddr, " im Raum ", ((IPrjParameter)this).Device.Room.Name, " und wird entfernt.");
        }
        else if (((IPrjParameter)this).PrjParameter != null && ((IPrjParameter)this).PrjParameter.PrjChannel != null)
        {
          message = String.Concat("Parameterer ", typeName,
              "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName,
              " am Kanal ", ((IPrjParameter)this).PrjParameter.PrjChannel.Name, " beim Gerät ", ((IPrjParameter)this).PrjParameter.PrjChannel.Device.PhysAddr, " im Raum ", ((IPrjParameter)this).PrjParameter.PrjChannel.Device.Room.Name, " und wird entfernt.");
        }
        else if (((IPrjParameter)this).PrjParameter != null && ((IPrjParameter)this).PrjParameter.Device != null)
        {
          message = String.Concat("Parameterer ", typeName,
              "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName,
              " beim Gerät ", ((IPrjParameter)this).PrjParameter.Device.PhysAddr, " im Raum ", ((IPrjParameter)this).PrjParameter.Device.Room.Name, " und wird entfernt.");
        }
        else
        {
          message = String.Concat("Parameterer ", typeName,
              "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName, " und wird entfernt.");
        }

        Utilities.Utilities.WriteLine(message);
        throw (new ArgumentOutOfRangeException());

      }
      else
      {
        // Removes the application prefix to get the key for the value lists; for example, "A+B"
        // becomes "B".
        typeName = typeName.Substring(typeName.IndexOf("+") + 1);

        // Super. Global Parameter spezifische Aktionen
        if (IsSuperGlobal)
        {
          // A super-global value is stored in the shared SuperGlobalParameterList, keyed by the
          // runtime type of the definition. The three change phases are raised only when the value
          // differs from this instance's stored value.
          if (this.paramValue != value)
          {
            ((SuperGlobalParameterList)SuperGlobalParameterList.Instance)[this.parameter.PDParameter.GetType()] = value;

            OnGlobalParameterChanged(this, GlobalParameterChangedPhase.Start);
            OnGlobalParameterChanged(this, GlobalParameterChangedPhase.Process);
            OnGlobalParameterChanged(this, GlobalParameterChangedPhase.Finish);
          }
          else
          {
            // For an unchanged value no events are raised; the shared entry is written only if it
            // differs.
            if (System.Convert.ToInt64(((SuperGlobalParameterList)SuperGlobalParameterList.Instance)[this.parameter.PDParameter.GetType()]) != value)
            {
              ((SuperGlobalParameterList)SuperGlobalParameterList.Instance)[this.parameter.PDParameter.GetType()] = value;
            }
          }
        }

        // Local-Parameter
        if (this.IsLocal)
        {
          ((PrjChannel)this.GetPrjChannel).ParameterValueList[typeName] = value;
        }
        else
        {
          ((Device)this.GetDevice).ParameterValueList[typeName] = value;
        }
        // SetApplicationType runs before paramValue is overwritten, because it needs the old value
        // to clear the old flag bits.
        SetApplicationType(this.paramValue, value);
        this.paramValue = value;
        this.valueSet = true;
        this.SetIsDirty(true);
      }
    }


    /// <summary>
    ///   Global Event will fire for all important lists.
    /// </summary>
    /// <param name="parameter"></param>
    /// <param name="phase"></param>
    private void OnGlobalParameterChanged(PrjParameter parameter, GlobalParameterChangedPhase phase)
    {
      // Trigger event of Type: 'GlobalListChanged'
      if (GlobalParameterChanged != null)
      {
        // Handlers run synchronously inside SetValue; the global-symbol handlers reset their own
        // Value to Init on every phase.
        GlobalParameterChanged(parameter, new GlobalParameterChangedEventArgs(phase));
      }
    }

    /// <summary>
    /// Reads the subtype from PDParameter, whereas the subscription checks read it from the
    /// Parameter wrapper.
    /// </summary>
    private bool IsSuperGlobal
    {
      get
      {
        return this.parameter.PDParameter.SubType == ParameterSubType.SUPER_GLOBAL;
      }
    }

    /// <summary>
    /// Only APP_TYPE parameters change their channel application's Type flags; all others return at
    /// once.
    /// </summary>
    private void SetApplicationType(object oldValue, object newValue)
    {
      if (this.parameter.PDParameter.Type != ParamType.APP_TYPE) return;

      // Convert.ToInt32 throws OverflowException for a value outside the int range.
      int oldIntValue = System.Convert.ToInt32(oldValue);
      int newIntValue = System.Convert.ToInt32(newValue);
      ((PrjApplication)this.GetPrjChannel.PrjApplication).Type = ((PrjApplication)this.GetPrjChannel.PrjApplication).Type & ~(AppType)oldIntValue;
      ((PrjApplication)this.GetPrjChannel.PrjApplication).Type = ((PrjApplication)this.GetPrjChannel.PrjApplication).Type | (AppType)newIntValue;

    }

    /// <summary>
    /// Walks up the parent parameters to the topmost one and returns its channel link, which is
    /// null for a parameter chain owned by a device.
    /// </summary>
    public IPrjChannel GetPrjChannel
    {
      get
      {
        if (((IPrjParameter)this).PrjParameter == null)
        {
          return ((IPrjParameter)this).PrjChannel;
        }
        return ((PrjParameter)((IPrjParameter)this).PrjParameter).GetPrjChannel;
      }
    }

    // Check parameter against application 
    private bool HasParentApplication(string application)
    {
      // The type name must contain '+'. Without one, IndexOf returns -1 and Substring(0, -1)
      // throws ArgumentOutOfRangeException.
      string typeName = ((IPrjParameter)this).Parameter.TypeName;
      string realApplication = typeName.Substring(0, (typeName.IndexOf("+")));
      // This checks for containment, not equality: for example, "AppX+P" passes when the owner
      // name is "AppX" or any longer name that contains "AppX".
      if ((application.IndexOf(realApplication) > -1))
      {
        return true;
      }
      return false;
    }

    /// <summary>
    /// Manufacturer symbols are mapped to a symbol index; all other parameters return the raw value
    /// boxed as a long.
    /// </summary>
    public object ImageValue
    {
      get
      {
        try
        {
          if (this.parameter.PDParameter.SubType == ParameterSubType.MANUFACTURER_SYMBOL)
          {
            return GetImageValue(this.paramValue);
          }
          else
          {
            return this.paramValue;
          }
        }
        catch (Exception x)
        {
          // The exception message is traced behind a fixed identifier string; the bare throw keeps
          // the original stack trace.
          Trace.WriteLine(String.Format("{0}{1}", "{19837EEC-7DE1-44fc-951D-749442A16CC9}", x.Message));
          throw;
        }
      }
    }

    /// <summary>
    /// Maps a raw value onto the symbol list cyclically and then shifts it by the list's index
    /// offset.
    /// </summary>
    public object GetImageValue(long value)
    {
      // For example, with 10 big symbols and offset 5, value 23 gives 23 % 10 + 5 = 8. C#
      // remainders keep the sign, so -3 gives 2, and an empty symbol list throws
      // DivideByZeroException.
      return value % ProductData.GlobalMDSSymbolList.BigSymbols.Count + ProductData.GlobalMDSSymbolList.IndexOffset;
    }


    /// <summary>
    ///   Get/Set the current value of this parameter.
    /// </summary>
    Int64 IPrjParameter.Value
    {
      // Returns the stored value; reading does not load the initial value, which only SetParameter
      // does.
      get { return this.paramValue; }
      // Setting runs the ownership checks and then stores the value in one of two ways, depending
      // on whether the parameter is local and on the reference tables.
      set
      {
        try
        {
          // Even an unchanged value goes through SetValue, which still runs the ownership check,
          // value-list write and dirty flag, but skips the reference routing below.
          if (this.paramValue == value)   // keine Änderung
          {
            this.SetValue(value);
            return;
          }

          // The full "application+name" type name; the local branch later removes its prefix.
          string typeName = ((IPrjParameter)this).Parameter.TypeName;

          // if parameter belongs to a channel, then
          if (this.IsLocal)
          {
            // Local parameters use the containment check in HasParentApplication against the
            // channel application's type name.
            string parentTypeName = this.TopParentTypeName;

            if (!this.HasParentApplication(parentTypeName))
            {
              string message;
              if (((IPrjParameter)this).PrjChannel != null)
              {
                message = String.Concat("Parameterer ", typeName,
                    "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName,
                    " am Kanal ", ((IPrjParameter)this).PrjChannel.Name, " beim Gerät ", ((IPrjParameter)this).PrjChannel.Device.PhysAddr, " im Raum ", ((IPrjParameter)this).PrjChannel.Device.Room.Name, " und wird entfernt.");
              }
              else if (((IPrjParameter)this).PrjParameter != null && ((IPrjParameter)this).PrjParameter.PrjChannel != null)
              {
                message = String.Concat("Parameterer ", typeName,
                    "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName,
                    " am Kanal ", ((IPrjParameter)this).PrjParameter.PrjChannel.Name, " beim Gerät ", ((IPrjParameter)this).PrjParameter.PrjChannel.Device.PhysAddr, " im Raum ", ((IPrjParameter)this).PrjParameter.PrjChannel.Device.Room.Name, " und wird entfernt.");
              }
              else
              {
                message = String.Concat("Parameterer ", typeName,
                    "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName, " und wird entfernt.");
              }

              Utilities.Utilities.WriteLine(message);
              throw (new ArgumentOutOfRangeException());
            }
            else
            {
              // The short name is looked up in the application's table of its own references to
              // see whether it maps to a device parameter.
              typeName = typeName.Substring(typeName.IndexOf("+") + 1);

              // are there any references included ?
              string refName = this.GetPrjChannel.PrjApplication.Application.Referenced[typeName, Referenced.ReferenceType.Own];

              // With no reference the value belongs to the channel and is stored directly;
              // otherwise it is handed to the device under the referenced name.
              if (refName == null)
              {
                this.SetValue(value);
              }
              else   // fremdes Element wird angesprochen, d. h. Device-Parameter referenziert von channel Parameter
              {
                ((Device)((PrjChannel)this.GetPrjChannel).GetDevice).SetValueOfReference(refName, value);
              }
            }
          }
          else    // Device-Parameter
          {
            // Nur führendes Device-Parameter setzt Wert
            typeName = ((IPrjParameter)this).Parameter.TypeName;

            // Device parameters use a stricter test than local ones: the full type name must start
            // with the product type name.
            string parentTypeName = this.TopParentTypeName;
            // On failure it logs where it can and throws ArgumentOutOfRangeException without
            // storing the value.
            if (!typeName.StartsWith(parentTypeName))
            {
              string message;
              if (((IPrjParameter)this).Device != null)
              {
                message = String.Concat("Parameterer ", typeName,
                    "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName,
                    " beim Gerät ", ((IPrjParameter)this).Device.PhysAddr, " im Raum ", ((IPrjParameter)this).Device.Room.Name, " und wird entfernt.");
              }
              else if (((IPrjParameter)this).PrjParameter != null && ((IPrjParameter)this).PrjParameter.Device != null)
              {
                message = String.Concat("Parameterer ", typeName,
                    "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName,
                    " beim Gerät ", ((IPrjParameter)this).PrjParameter.Device.PhysAddr, " im Raum ", ((IPrjParameter)this).PrjParameter.Device.Room.Name, " und wird entfernt.");
              }
              else
              {
                message = String.Concat("Parameterer ", typeName,
                    "(GUID= ", ((IData)this).ItemID, " gehört nicht zum Parent-Objekt ", parentTypeName, " und wird entfernt.");
              }

              Utilities.Utilities.WriteLine(message);
              throw (new ArgumentOutOfRangeException());

            }
            else	// this is the parent device parameter
            {
              // Outside global initialization the device's SetValueOfReference receives this
              // parameter; during global initialization the value is stored directly.
              if (!this.GlobalInit) // Initialisierung globaler Parameter nicht als Referenzen weiterleiten
              {
                // Test, ob von bestehendem Device-Parameter referenziert wird
                ((Device)this.GetDevice).SetValueOfReference(this, value);
              }
              else
              {
                this.SetValue(value);
              }
            }

          }

        }
        catch(Exception e)
        {
          throw e;
        }
      }
    }

    /// <summary>
    /// Taken from the nearest owner: parent parameter first, then channel, then device. With no
    /// owner it throws InvalidOperationException.
    /// </summary>
    private bool GlobalInit
    {
      get
      {
        if (((IPrjParameter)this).PrjParameter != null)
        {
          return ((PrjParameter)((IPrjParameter)this).PrjParameter).GlobalInit;
        }
        if (((IPrjParameter)this).PrjChannel != null)
        {
          return ((PrjChannel)((IPrjParameter)this).PrjChannel).GlobalInit;
        }
        if (((IPrjParameter)this).Device != null)
        {
          return ((Device)((IPrjParameter)this).Device).GlobalInit;
        }
        throw new System.InvalidOperationException("Es kann das TopObject für Parameter: " + ((IPrjParameter)this).Text + " nicht ermittelt werden.");
      }
    }



    /// <summary>
    ///   Get/Set the display order of this parameter.
    /// </summary>
    int IPrjParameter.DisplayOrder
    {
      // The display order is stored on the definition, not on this instance, and is what
      // IComparable.CompareTo compares.
      get { return ((IPrjParameter)this).Parameter.DisplayOrder; }
      // Setting it writes to the definition object and marks this instance dirty.
      set
      {
        ((IPrjParameter)this).Parameter.DisplayOrder = value;
        this.SetIsDirty(true);
      }
    }

    /// <summary>
    ///   Get the default string value of this parameter.
    /// </summary>
    public string DefaultStringValue
    {
      // Always returns the definition's value, whatever has been assigned to StringValue.
      get { return ((IPrjParameter)this).Parameter.StringValue; }
    }

    /// <summary>
    ///   Get/Set the current string value of this parameter.
    /// </summary>
    public string StringValue
    {
      // The first read copies the definition's default; after that the cached value is returned,
      // even if it is null.
      get
      {
        if (!this.stringValueInitialized)
        {
          this.stringValue = ((IPrjParameter)this).Parameter.StringValue;
          this.stringValueInitialized = true;
        }
        return this.stringValue;
      }
      // Assigning does not mark the object dirty; only the flag and the cache change.
      set
      {
        this.stringValue = value;
        this.stringValueInitialized = true;
      }
    }

    /// <summary>
    ///   Get/Set the current float value of this parameter.
    /// </summary>
    public float FloatValue
    {
      // Same lazy default as StringValue, using the definition's FloatValue.
      get
      {
        if (!this.floatValueInitialized)
        {
          this.floatValue = ((IPrjParameter)this).Parameter.FloatValue;
          this.floatValueInitialized = true;
        }
        return this.floatValue;
      }
      // As with StringValue, assigning does not call SetIsDirty.
      set
      {
        this.floatValue = value;
        this.floatValueInitialized = true;
      }
    }

    /// <summary>
    ///   Get the help text of the parameter.
    /// </summary>
    string IPrjParameter.Text
    {
      // Read through the lazily loaded definition, so a null definition throws here.
      get { return ((IPrjParameter)this).Parameter.Text; }
    }

    /// <summary>
    ///   Get the visibility of the parameter.
    /// </summary>
    bool IPrjParameter.Visible
    {
      // Visibility comes from the definition alone.
      get
      {
        ProductFactory factory = this.ProductFactory;
        return (((IPrjParameter)this).Parameter.Visible);
      }
    }
    #endregion

    // check if param is local  (if prjParam is own of channel but not a mapping)
    internal bool IsLocal
    {
      // Decides whether the parameter belongs to a channel; parameter chains are resolved by
      // recursing to the parent.
      get
      {
        try
        {
          IPrjParameter parameter = this;
          // The device link is checked first, so a parameter with both a device and a channel link
          // counts as a device parameter.
          if (parameter.Device != null)  // if parent is device, then parameter belongs to device
          {
            return false;
          }

          // if parameter belongs to a channel, then
          if (parameter.PrjChannel != null)
          {
            return true;
          }
          if (parameter.PrjParameter != null)  // if parent is parameter, recursively call this method
          {
            return ((PrjParameter)((IPrjParameter)this).PrjParameter).IsLocal;
          }

          // With no owner at all this throws; the message reads the definition's text, so
          // this.parameter must be set.
          throw new System.InvalidOperationException("Es kann nicht festgestellt werden, ob der Parameter: " + this.parameter.PDParameter.Text + " lokal ist oder nicht.");
        }
        catch (Exception e)
        {
          Trace.WriteLine(e.Message);
          throw e;
        }
      }
    }

    #region Interface Properties

    /// <summary>
    ///   Get the (local) reference to product factory.
    /// </summary>
    protected internal override ProductFactory ProductFactory
    {
      // Inherited from the nearest owner: parent parameter, then channel, then device. Failures
      // are traced and rethrown.
      get
      {
        try
        {
          // if parameter belongs to another parameter then referer to this.
          if (((IPrjParameter)this).PrjParameter != null)
          {
            return ((PrjParameter)((IPrjParameter)this).PrjParameter).ProductFactory;
          }

          // if parameter belongs to a channel, then referer to this.
          if (((IPrjParameter)this).PrjChannel != null)
          {
            return ((PrjChannel)((IPrjParameter)this).PrjChannel).ProductFactory;
          }

          // if parameter belongs to a device, then referer to this.
          if (((IPrjParameter)this).Device != null)
          {
            return ((Device)((IPrjParameter)this).Device).ProductFactory;
          }

          throw new System.InvalidOperationException("Es kann die ProduktFactory für Parameter: " + ((IPrjParameter)this).Text + " nicht ermittelt werden.");
        }
        catch (Exception e)
        {
          Trace.WriteLine(e.Message);
          throw e;
        }
      }
    }


    /// <summary>
    ///   Get the (inherited) reference to database connection.
    /// </summary>
    protected internal override Connection DBConnection
    {
      // Resolved along the same owner chain as ProductFactory, so a parameter with no owner cannot
      // reach the database.
      get
      {
        try
        {
          // if parameter belongs to another parameter then referer to this.
          if (((IPrjParameter)this).PrjParameter != null)
          {
            return ((PrjParameter)((IPrjParameter)this).PrjParameter).DBConnection;
          }

          // if parameter belongs to a channel, then referer to this.
          if (((IPrjParameter)this).PrjChannel != null)
          {
            return ((PrjChannel)((IPrjParameter)this).PrjChannel).DBConnection;
          }

          // if parameter belongs to a device, then referer to this.
          if (((IPrjParameter)this).Device != null)
          {
            return ((Device)((IPrjParameter)this).Device).DBConnection;
          }

          throw new System.InvalidOperationException("Es kann die DBConnection für Parameter: " + ((IPrjParameter)this).Text + " nicht ermittelt werden.");
        }
        catch (Exception e)
        {
          Trace.WriteLine(e.Message);
          throw e;
        }
      }
    }


    /// <summary>
    ///   Get the (local) flag, which defines, if there are changes via plugin.
    /// </summary>
    public bool PlugIn
    {
      // Plug-in mode comes from the owner chain; it turns off Fill in the PrjParameters getter and
      // Update in NewParameter.
      get
      {
        try
        {

          // if parameter belongs to another parameter then referer to this.
          if (((IPrjParameter)this).PrjParameter != null)
          {
            return ((PrjParameter)((IPrjParameter)this).PrjParameter).PlugIn;
          }

          // if parameter belongs to a channel, then referer to this.
          if (((IPrjParameter)this).PrjChannel != null)
          {
            return ((PrjChannel)((IPrjParameter)this).PrjChannel).PlugIn;
          }

          // if parameter belongs to a device, then referer to this.
          if (((IPrjParameter)this).Device != null)
          {
            return ((Device)((IPrjParameter)this).Device).PlugIn;
          }

          throw new System.InvalidOperationException("Es kann das PlugIn-Property für Parameter: " + ((IPrjParameter)this).Text + " nicht ermittelt werden.");
        }
        catch (Exception e)
        {
          Trace.WriteLine(e.Message);
          throw e;
        }
      }
    }

    /// <summary>
    ///   Get/Set the (local or inherited) reference to the top object.
    /// </summary>
    public override PrjDatabase TopObject
    {
      // Reading returns the top object of the nearest owner; this instance stores none itself.
      get
      {
        try
        {
          // if parameter belongs to another parameter then referer to top object of that parameter.
          if (((IPrjParameter)this).PrjParameter != null)
          {
            return ((PrjParameter)((IPrjParameter)this).PrjParameter).TopObject;
          }

          // if parameter belongs to a channel, then referer to top object of that channel.
          if (((IPrjParameter)this).PrjChannel != null)
          {
            return ((PrjChannel)((IPrjParameter)this).PrjChannel).TopObject;
          }

          // if parameter belongs to a device, then referer to that device.
          if (((IPrjParameter)this).Device != null)
          {
            return ((Device)((IPrjParameter)this).Device).TopObject;
          }

          throw new System.InvalidOperationException("Es kann das TopObject für Parameter: " + ((IPrjParameter)this).Text + " nicht ermittelt werden.");
        }
        catch (Exception e)
        {
          Trace.WriteLine(e.Message);
          throw e;
        }
      }
      // Setting writes through to the nearest owner, so it changes the top object for that owner
      // and for everything that resolves through it.
      set
      {
        // if parameter belongs to another parameter then referer to top object of that parameter.
        if (((IPrjParameter)this).PrjParameter != null)
        {
          ((PrjParameter)((IPrjParameter)this).PrjParameter).TopObject = value;
          return;
        }

        // if parameter belongs to a channel, then referer to top object of that channel.
        if (((IPrjParameter)this).PrjChannel != null)
        {
          ((PrjChannel)((IPrjParameter)this).PrjChannel).TopObject = value;
          return;
        }

        // if parameter belongs to a device, then referer to that device.
        if (((IPrjParameter)this).Device != null)
        {
          ((Device)((IPrjParameter)this).Device).TopObject = value;
          return;
        }

        throw new System.InvalidOperationException("Es kann das TopObject für Parameter: " + ((IPrjParameter)this).Text + " nicht ermittelt werden.");
      }
    }

    #endregion Interface Properties

    /// <summary>
    /// Finds the project parameter for a definition. It searches this parameter's children first,
    /// then the siblings held by the owner, and returns null when nothing matches.
    /// </summary>
    private IPrjParameter GetPrjParameterForTimer(Parameter param)
    {
      foreach (IPrjParameter prjParameter in ((IPrjParameter)this).PrjParameters)
      {
        if (prjParameter.Parameter.ItemID == param.ItemID)
          return prjParameter;
      }

      // A device owner's parameters are compared by Parameter.ItemID.
      if (((IPrjParameter)this).Device != null)
      {
        foreach (IPrjParameter prjParameter in ((IPrjParameter) this).Device.PrjParameters)
        {
          if (prjParameter.Parameter.ItemID == param.ItemID)
            return prjParameter;
        }
      }
      else if (((IPrjParameter)this).PrjChannel != null)
      {
        // A channel owner's application parameters are compared by the ItemID of the underlying
        // product element, not of the Parameter wrapper.
        foreach (IPrjParameter prjParameter in ((IPrjParameter) this).PrjChannel.PrjApplication.PrjParameters)
        {
          if (((ProductData.Element)prjParameter.Parameter.PDParameter).ItemID == ((ProductData.Element)param.PDParameter).ItemID)
            return prjParameter;
        }
      }
      else
      {
        // Without a device or channel link, the search goes to the parent parameter's children.
        foreach (IPrjParameter prjParameter in ((IPrjParameter) this).PrjParameter.PrjParameters)
        {
          if (prjParameter.Parameter.ItemID == param.ItemID)
            return prjParameter;
        }
      }
      // A null result makes GetTimerParameter throw NullReferenceException.
      return null;
    }
  
    /// <summary>
    /// Moves the time value one step down and returns the new range and factor; CalculateTime also
    /// writes them to the range and factor parameters.
    /// </summary>
    void IPrjParameter.PreviousStep(ref Int64 timeValue, out UInt64 deltaTimeValue, out UInt64 range, out UInt64 factor)
    {
      RangeFactor rf = this.CalculateTime(ref timeValue, TimeStep.PREVIOUS, out deltaTimeValue);
      range = rf.range;
      factor = rf.factor;
    }

    /// <summary>
    /// Same as PreviousStep, stepping up instead of down.
    /// </summary>
    void IPrjParameter.NextStep(ref Int64 timeValue, out UInt64 deltaTimeValue, out UInt64 range, out UInt64 factor)
    {
      RangeFactor rf = this.CalculateTime(ref timeValue, TimeStep.NEXT, out deltaTimeValue);
      range = rf.range;
      factor = rf.factor;
    }

    /// <summary>
    /// Get the Timer Range-Parameter PrjParameter and the Timer Factor- Parameter PrjParameter of the Timer parameter object.
    /// </summary>
    /// <param name="rangeParameter">the Range Parameter</param>
    /// <param name="factorParameter">the Factor Parameter</param>
    private void GetTimerParameter(out IPrjParameter rangeParameter, out IPrjParameter factorParameter)
    {
      // The definition must be a Timer, or the cast throws InvalidCastException. It names its
      // range and factor parameters without the application prefix.
      string rangeName = ((Timer)((IPrjParameter)this).Parameter).Range;
      string factorName = ((Timer)((IPrjParameter)this).Parameter).Factor;
      string parentTypeName = this.TopParentTypeName;

      // The prefix is added back from the top owner, giving "owner+name" for the product lookup.
      Parameter rangePar = this.ProductFactory.GetParameter(parentTypeName + "+" + rangeName);
      Parameter factorPar =  this.ProductFactory.GetParameter(parentTypeName + "+" + factorName);

      // A missing definition or a missing project parameter throws NullReferenceException, so both
      // outputs are non-null on return.
      if (factorPar == null || rangePar == null)
      {
        throw new NullReferenceException("Range- oder Factor-Parameter konnte aus der Produktdatenbank nicht geladen werden.");
      }

      // Each definition is matched against the children and siblings of this parameter.
      rangeParameter = GetPrjParameterForTimer(rangePar);
      factorParameter = GetPrjParameterForTimer(factorPar);

      if (rangeParameter == null || factorParameter == null)
      {
        throw new NullReferenceException("Range- oder Factor-PrjParameter konnte nicht geladen werden.");
      }
    }

    /// <summary>
    /// Get the timer value by using Range-, Factor Parameter.
    /// </summary>
    /// <param name="range">the Range number from UI</param>
    /// <param name="factor">the Factor to multiple</param>
    /// <returns></returns> the value of the Timer
    public long GetTimerValue(byte range, byte factor)
    {
      // Multiplies the Key of the chosen range option by the factor.
      IPrjParameter rangeParam;
      IPrjParameter factorParam;
      this.GetTimerParameter(out rangeParam, out factorParam);

      // The range parameter's variable must have the exact runtime type name "Variable_Enum".
      Variable var = ((PrjParameter)rangeParam).GetVariable();
      if (var == null)
      {
        throw new NullReferenceException("Exception by GetTimerValue: Variable des Range-Parameters konnte nicht geladen werden.");
      }
      if (!var.GetType().Name.Equals("Variable_Enum"))
      {
        throw new NotSupportedException("Exception by GetTimerValue: Variable des Range-Parameters konnte nicht geladen werden.");
      }
      IOptionStruct option = ((Variable_Enum)var).Option;
      // For example, if option[2].Key is 60, range 2 with factor 5 gives 300; an index outside the
      // options fails inside the option indexer.
      return option[range].Key * factor;
    }

    /// <summary>
    /// Calculate the Range of timer corresponding to the timer value.
    /// </summary>
    /// <param name="timeValue">the timer value</param>
    /// <param name="range">range of the timer</param>
    /// <param name="factor">factor of the timer</param>
    public void CalculateTimeRangeFactor(long timeValue, out UInt64 range, out UInt64 factor)
    {
      // Works on a copy, so the caller's timeValue is not changed. It still stores the computed
      // range and factor in their parameters.
      Int64 param = timeValue;
      UInt64 delta;
      RangeFactor rf = this.CalculateTime(ref param, TimeStep.NONE, out delta);
      range = rf.range;
      factor = rf.factor;
    }

    /// <summary>
    /// Reads the factor bounds and the range options from the sibling parameters' variables and
    /// lets the Timer definition compute the result. It writes the adjusted time value back and
    /// stores range and factor in their parameters with SetValue.
    /// </summary>
    private RangeFactor CalculateTime(ref Int64 timeValue, TimeStep step, out UInt64 deltaTimeValue)
    {
      UInt64 factor = 0;
      UInt64 range = 0;
      deltaTimeValue = 0;

      try
      {
        IPrjParameter rangeParameter;
        IPrjParameter factorParameter;
        this.GetTimerParameter(out rangeParameter, out factorParameter);
  
        UInt64 maxValue;
        UInt64 minValue;

        // The factor variable must be Variable_UnSigned or Variable_Signed; any other type throws
        // NotSupportedException, and null throws NullReferenceException.
        Variable varFactor = ((PrjParameter)factorParameter).GetVariable();
        if (varFactor != null)
        {
          switch (varFactor.GetType().Name)
          {
            case "Variable_UnSigned":
              {
                maxValue = ((Variable_UnSigned)varFactor).Max;
                minValue = ((Variable_UnSigned)varFactor).Min;
                break;
              }
            case "Variable_Signed":
              {
                // Signed bounds are converted through their string form, so a negative Min or Max
                // makes UInt64.Parse throw OverflowException.
                maxValue = UInt64.Parse(((Variable_Signed)varFactor).Max.ToString());
                minValue = UInt64.Parse(((Variable_Signed)varFactor).Min.ToString());
                break;
              }
            default:
              {
                throw new NotSupportedException("Exception by CalculateTime: Variable des Factor-Parameters konnte nicht geladen werden.");
              }
          }
        }
        else
        {
          throw new NullReferenceException("Exception by CalculateTime: Variable des Factor-Parameters konnte nicht geladen werden.");
        }

        IOptionStruct optionRange;
        // The range variable must be a Variable_Enum, which supplies the option table.
        Variable varRange = ((PrjParameter)rangeParameter).GetVariable();
        if (varRange != null)
        {
          switch (varRange.GetType().Name)
          {
            case "Variable_Enum":
              {
                optionRange = ((Variable_Enum)varRange).Option;
                break;
              }
            default:
              {
                throw new NotSupportedException("Exception by CalculateTime: Variable des Range-Parameters konnte nicht geladen werden.");
              }
          }
        }
        else
        {
          throw new NullReferenceException("Exception by CalculateTime: Variable des Range-Parameters konnte nicht geladen werden.");
        }

        // Converting through the string rejects negative time values: for example, -1 makes
        // UInt64.Parse throw OverflowException, while 90 becomes 90.
        UInt64 value = UInt64.Parse(timeValue.ToString());
        // NONE only splits the value into range and factor. NEXT and PREVIOUS also move it by the
        // timer variable's step and report the change in deltaTimeValue.
        switch (step)
        {
          case TimeStep.NONE:
            {
              ((Timer)((IPrjParameter)this).Parameter).CalculateTime(ref value, optionRange, minValue, maxValue, out range, out factor);
              break;
            }
          case TimeStep.NEXT:
            {
              // This parameter's own variable must be a Variable_Timer, or the cast throws
              // InvalidCastException; it supplies Step, Min and Max.
              Variable_Timer varTimer = (Variable_Timer) ((PrjParameter)this).GetVariable();
              ((Timer)((IPrjParameter)this).Parameter).NextStep(ref value, out deltaTimeValue, optionRange, minValue, maxValue, out range, out factor, varTimer.Step, varTimer.Min, varTimer.Max);
              break;
            }
          case TimeStep.PREVIOUS:
            {
              Variable_Timer varTimer = (Variable_Timer)((PrjParameter)this).GetVariable();
              ((Timer)((IPrjParameter)this).Parameter).PreviousStep(ref value, out deltaTimeValue, optionRange, minValue, maxValue, out range, out factor, varTimer.Step, varTimer.Min, varTimer.Max);
              break;
            }
        }

        // The stored values use SetValue directly, so the reference routing in the Value setter
        // does not run for the range and factor parameters.
        timeValue = Int64.Parse(value.ToString());
        ((PrjParameter) factorParameter).SetValue(Int64.Parse(factor.ToString()));
        ((PrjParameter)rangeParameter).SetValue(Int64.Parse(range.ToString()));


      }
      catch (Exception e)
      {
        throw e;
      }

      // The returned pair matches the range and factor just stored.
      return new RangeFactor(range, factor);
    }

    /// <summary>
    ///   Get the application object of the top object.
    /// </summary>
    public string TopParentTypeName
    {
      // Recurses through parent parameters to the top one. That parameter gives its channel
      // application's type name when local, otherwise its device's product type name.
      get
      {
        try
        {
          if (((IPrjParameter)this).PrjParameter != null)
          {
            return ((PrjParameter)((IPrjParameter)this).PrjParameter).TopParentTypeName;
          }
          else if (this.IsLocal)
          {
            // Here there is no parent parameter and IsLocal is true, so the channel link is set.
            return ((IPrjParameter)this).PrjChannel.PrjApplication.Application.TypeNameApplication;
          }
          else
          {
            // A device-owned parameter uses the product type name, which the Value setter matches
            // with StartsWith.
            return ((IPrjParameter)this).Device.Product.TypeName;
          }
        }
        catch (Exception e)
        {
          Trace.WriteLine(e.Message);
          throw e;
        }
      }
    }

    /// <summary>
    /// Get the variable object of this parameter, if owner of parameter is not application.
    /// </summary>
    /// <returns></returns>
    public Variable GetVariable()
    {
      // Gets the definition's variable: null when the definition names none, otherwise the first
      // variable found by the two lookups below.
      string varType = ((IPrjParameter)this).Parameter.Variable;

      // A null or empty variable name returns null without any lookup.
      if ((varType != null) && (!varType.Equals("")))
      {
        // The owner-qualified name is tried first; for example, variable "V" under owner "P" is
        // looked up as "P+V".
        string varName = (this.TopParentTypeName + "+" + varType);
        Variable var = null;

        try
        {
          // Exceptions from the qualified lookup are swallowed, so the code falls back to the
          // unqualified name.
          var = this.ProductFactory.GetVariable(varName);
        }
        catch (Exception)
        {
        }

        // Only if the qualified lookup returned nothing or threw is the bare name "V" tried; its
        // result, possibly null, is returned.
        if (var == null)
        {
          var = this.ProductFactory.GetVariable(varType);
        }
        return var;
      }
      return null;
    }
  }
}
