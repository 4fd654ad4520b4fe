/*
 * Models a project device as a persistent data object. Its parameter and channel collections are
 * loaded lazily from the database through the product factory and connection that its room
 * supplies, so the room must be set before those collections, the product or the database are
 * touched. Loading the parameter list rebuilds nested parameters and then forces the channel list,
 * while the channel getter forces the parameter list first; both caches, the product and the
 * parameter value list are shared state that later calls reuse. Setting a parameter value passes
 * it on to channel-application parameters that reference it by name. Image preparation walks
 * parameters, channels, communication objects and associations into one flattened image-data
 * object with deduplicated group-address actions, and custom serialization writes and reads every
 * field under fixed keys.
 */
namespace MELMENEX.pp.Persistence
{
  using System;
  using System.Data.SqlTypes;
  using MELMENEX.pp.Persistence;
  using MELMENEX.pp.PersistenceDataTypes;
  using MELMENEX.pp.ProductData;
  using MELMENEX.pp.PDBEnums;
  using System.Data;
  using System.Runtime.InteropServices;
  using System.Diagnostics;
  using System.Data.SqlClient;
  using System.Runtime.Serialization;
  using System.Security.Permissions;




  /// <summary>
  /// Die Klasse repräsentiert ein Gerät im Projekt.
  /// Es kann sich um ein exaktes Abbild eines Geräteprodukts handeln,
  /// kann aber auch für Änderungen des Parameterwertebereichs verwendet
  /// werden. Die Verwendung von mir modifizierten 'ProjektierungssoftwareGerätebeschreibung'
  /// (PrjDeviceDesc) ist zukünftig geplant.
  /// Der Name des Geräts wird vom unterliegenden Produkt 'Product' entnommen.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [Serializable()]
  public class Device : Data, IDevice, IData, System.ICloneable, IComparable, ISerializable
  {
    /// <summary>
    /// Sort key used by CompareTo; a smaller value sorts first.
    /// </summary>
    private int displayOrder;
    /// <summary>
    /// Defaults to true. When false, the room reference is neither written during serialization nor
    /// read back, and the setter pushes the same flag down to every parameter and channel.
    /// </summary>
    private bool serializeAll = true;
    /// <summary>
    /// Cache of the projected channels; null means not yet loaded. The PrjChannels getter fills it
    /// on first access, and PrjChannelsUsed reports whether that has happened without loading it.
    /// </summary>
    private IPrjChannels prjChannels;
    /// <summary>
    /// Cache of the projected parameters, null until the PrjParameters getter loads it;
    /// PrjParametersUsed reports its state without loading.
    /// </summary>
    private IPrjParameters prjParameters;
    private IRoom room;
    /// <summary>
    /// Product description resolved once from productTypeName through the factory on the first read
    /// of Product, or assigned directly by SetProduct.
    /// </summary>
    private Product product;
    private string productTypeName;
    private int physAddr;
    private bool addressProgrammed;
    private bool applicationProgrammed;
    private bool repeaterProgrammed;
    private string installationPlace;
    /// <summary>
    /// Both images are byte arrays kept exactly as given; their setters only store them and mark
    /// the device dirty.
    /// </summary>
    private byte[] projectedImage;
    private byte[] loadedImage;
    private Guid productGuid;

    /// <summary>
    /// Turned off while the parameter list is being built, and turned back on afterwards only when
    /// allowCallOfParametersChangedBL is true.
    /// </summary>
    private bool allowCallOfParametersChanged = true;
    /// <summary>
    /// Decides whether loading parameters restores allowCallOfParametersChanged; when this is
    /// false, that flag stays off after the first load.
    /// </summary>
    private bool allowCallOfParametersChangedBL = true;

    /// <summary>
    /// True only while the PrjParameters getter builds the parameter list; its finally block resets
    /// it even when loading fails.
    /// </summary>
    private bool globalInit;

    private int minFreeAssociations;


    /// <summary>
    /// Built lazily from the product's ParametersUsedInConditions and handed to the factory every
    /// time ProductFactory is read.
    /// </summary>
    private ParameterValueList parameterValueList;
    /// <summary>
    /// Display text. A null or empty value makes the TextItem getter fall back to the product name
    /// and store that name here.
    /// </summary>
    private string textItem;



    /// <summary>
    /// Der Konstruktor der Geräteverwaltungsklasse
    /// </summary>
    public Device() : base()
    {
    }


    /// <summary>
    /// Deserialisierungskontructor. <see cref="Data.Data(SerializationInfo, StreamingContext)"/>.
    /// </summary>
    /// <param name="info">Informationen.</param>
    /// <param name="context">Kontext.</param>
    protected Device(SerializationInfo info, StreamingContext context) : base(info, context)
    {
      // Reads base and device fields under the same keys GetObjectData writes, so renaming or
      // adding a key needs a matching change on both sides.
      itemID = (Guid)info.GetValue("itemID", typeof(Guid));
      isDirty = info.GetBoolean("isDirty");
      isNew = info.GetBoolean("isNew");
      exists = info.GetBoolean("exists");
      isDeleted = info.GetBoolean("isDeleted");
      bNew = info.GetBoolean("bNew");
      deleted = info.GetBoolean("deleted");
      isCopyOf = info.GetBoolean("isCopyOf");
      plugIn = info.GetBoolean("plugIn");
      serializeAll = info.GetBoolean("serializeAll");
      prjChannels = (IPrjChannels)info.GetValue("prjChannels", typeof(IPrjChannels));
      prjParameters = (IPrjParameters)info.GetValue("prjParameters", typeof(IPrjParameters));
      // serializeAll must be read before this point because the room entry exists only when it was
      // true at write time; otherwise room stays null.
      if (serializeAll)
      {
        room = (IRoom)info.GetValue("room", typeof(IRoom));
      }
      product = (Product)info.GetValue("product", typeof(Product));
      productTypeName = info.GetString("productTypeName");
      physAddr = info.GetInt32("physAddr");
      addressProgrammed = info.GetBoolean("addressProgrammed");
      applicationProgrammed = info.GetBoolean("applicationProgrammed");
      repeaterProgrammed = info.GetBoolean("repeaterProgrammed");
      installationPlace = info.GetString("installationPlace");
      projectedImage = (byte[])info.GetValue("projectedImage", typeof(byte[]));
      loadedImage = (byte[])info.GetValue("loadedImage", typeof(byte[]));
      productGuid = (Guid)info.GetValue("productGuid", typeof(Guid));
      allowCallOfParametersChanged = info.GetBoolean("allowCallOfParametersChanged");
      allowCallOfParametersChangedBL = info.GetBoolean("allowCallOfParametersChangedBL");
      globalInit = info.GetBoolean("globalInit");
      minFreeAssociations = info.GetInt32("minFreeAssociations");
      parameterValueList = (ParameterValueList)info.GetValue("parameterValueList", typeof(ParameterValueList));
      displayOrder = info.GetInt32("displayOrder");
      // Streams without a textItem entry make GetString throw, and the exception is swallowed so
      // such data still loads. textItem then stays null, and the TextItem getter falls back to the
      // product name.
      try
      {
        textItem = info.GetString("textItem");
      }
      catch (Exception)
      { }
    }

    /// <summary>
    /// Lädt das innere Projekt des Geräts aus der Datenbank.
    /// </summary>
    public SqlBinary LoadInnerProject()
    {
      // Declared outside the try so the finally block can close the reader and connection on every
      // exit path.
      SqlConnection conn = null;
      Connection dbConnection = null;
      SqlDataReader reader = null;
      try
      {
        dbConnection = DBConnection;
        // Without a database name the method returns SqlBinary.Null and opens no connection.
        if (dbConnection.DBName == null)
        {
          return SqlBinary.Null;
        }
        conn = dbConnection.Get();
        // Calls the stored procedure GetInnerProject with this device's item ID as its single
        // parameter.
        SqlCommand cmd = new SqlCommand("GetInnerProject", conn);
        cmd.CommandType = CommandType.StoredProcedure;
        SqlParameter param = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
        param.Value = ((IData)this).ItemID;
        reader = cmd.ExecuteReader();
        // The connection is flagged busy only while the reader is open, and the flag is cleared
        // once the reader has been closed.
        dbConnection.Busy = true;
        SqlBinary innerProject = SqlBinary.Null;
        // Only the first column of the first row is read; if no row comes back, the result stays
        // SqlBinary.Null.
        if (reader.Read())
        {
          innerProject = reader.GetSqlBinary(0);
        }
        reader.Close();
        dbConnection.Busy = false;
        return innerProject;
      }
      catch (SqlException e)
      {
        // Both handlers trace the message and rethrow, so callers still see the failure.
        Trace.Write("SqlException in Device.LoadInnerProject: \n" + e.Message);
        throw e;
      }
      catch (Exception e)
      {
        Trace.Write("SqlException in Device.LoadInnerProject: \n" + e.Message);
        throw e;
      }
      finally
      {
        // Cleanup runs only for an open connection: the reader is closed, the connection is
        // switched back to the master database, and then it is closed.
        if (conn != null && conn.State == ConnectionState.Open)
        {
          if (reader != null)
          {
            reader.Close();
          }
          conn.ChangeDatabase("master");
          conn.Close();
        }
      }
    }

    /// <summary>
    /// Speichert das innere Projekt des Geräts in der Datenbank.
    /// </summary>
    /// <param name="innerProject">Binärdaten des inneren Projekts.</param>
    public void SaveInnerProject(SqlBinary innerProject)
    {
      SqlConnection conn = null;
      try
      {
        try
        {
          conn = DBConnection.Get();
          SqlCommand cmd = new SqlCommand("SetInnerProject", conn);
          cmd.CommandType = CommandType.StoredProcedure;
          // A CommandTimeout of zero removes the ADO.NET time limit, so SetInnerProject may run as
          // long as it needs.
          cmd.CommandTimeout = 0;
          SqlParameter param = cmd.Parameters.Add("@ItemID", SqlDbType.UniqueIdentifier);
          param.Value = ((IData)this).ItemID;
          // The SqlBinary is passed unchanged as the binary parameter next to the item ID.
          param = cmd.Parameters.Add("@InnerProject", SqlDbType.Binary);
          param.Value = innerProject;
          cmd.ExecuteNonQuery();
        }
        catch (SqlException e)
        {
          Trace.Write("SqlException in Device.SaveInnerProject: \n" + e.Message);
          // Only SqlException is traced, and it is rethrown with its original stack. Other
          // exceptions pass through untraced, while the outer finally still closes the connection.
          throw;
        }
      }
      finally
      {
        // Same cleanup as LoadInnerProject: switch to master and close, only when the connection
        // is open.
        if (conn != null && conn.State == ConnectionState.Open)
        {
          conn.ChangeDatabase("master");
          conn.Close();
        }
      }
    }

    /// <summary>
    /// Subscribes each already-loaded parameter to global parameter change events twice, once on
    /// its own and once with its nested parameters, and each loaded channel once. It reads the
    /// fields directly, so collections that are not loaded yet are skipped rather than loaded.
    /// </summary>
    public void SubscribeEvents()
    {
      if (prjParameters != null && prjParameters.Count > 0)
      {
        foreach (IPrjParameter prjParam in prjParameters)
        {
          ((PrjParameter)prjParam).SubScribeGlobalParameterChangedEvent();
          ((PrjParameter)prjParam).SubScribeGlobalParameterChangedEvent(((PrjParameter)prjParam).GetPrjParameters());
        }
      }
      if (prjChannels != null && prjChannels.Count > 0)
      {
        foreach (IPrjChannel prjChannel in prjChannels)
        {
          ((PrjChannel)prjChannel).SubScribeGlobalParameterChangedEvent();
        }
      }
    }


    /// <summary>
    /// Serialisierung Teil 2. <see cref="ISerializable.GetObjectData"/>.
    /// </summary>
    /// <param name="info">Informationen.</param>
    /// <param name="context">Kontext.</param>
    [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // Base-class state is written first, then the device fields; every key here must match what
      // the deserialization constructor reads.
      info.AddValue("itemID", itemID);
      info.AddValue("isDirty", isDirty);
      info.AddValue("isNew", isNew);
      info.AddValue("exists", exists);
      info.AddValue("isDeleted", isDeleted);
      info.AddValue("bNew", bNew);
      info.AddValue("deleted", deleted);
      info.AddValue("isCopyOf", isCopyOf);
      info.AddValue("plugIn", plugIn);
      info.AddValue("serializeAll", serializeAll);
      info.AddValue("prjChannels", prjChannels);
      info.AddValue("prjParameters", prjParameters);
      // With serializeAll false the room is left out, so a device rebuilt from such data has a
      // null room. Members that go through the room, such as ProductFactory, DBConnection or
      // TopObject, cannot be used until a room is assigned.
      if (serializeAll)
      {
        info.AddValue("room", room);
      }
      // Collections, the product and the parameter value list are added as objects, so their whole
      // graphs are serialized along with the device.
      info.AddValue("product", product);
      info.AddValue("productTypeName", productTypeName);
      info.AddValue("physAddr", physAddr);
      info.AddValue("addressProgrammed", addressProgrammed);
      info.AddValue("applicationProgrammed", applicationProgrammed);
      info.AddValue("repeaterProgrammed", repeaterProgrammed);
      info.AddValue("installationPlace", installationPlace);
      info.AddValue("projectedImage", projectedImage);
      info.AddValue("loadedImage", loadedImage);
      info.AddValue("productGuid", productGuid);
      info.AddValue("allowCallOfParametersChanged", allowCallOfParametersChanged);
      info.AddValue("allowCallOfParametersChangedBL", allowCallOfParametersChangedBL);
      info.AddValue("globalInit", globalInit);
      info.AddValue("minFreeAssociations", minFreeAssociations);
      info.AddValue("parameterValueList", parameterValueList);
      info.AddValue("displayOrder", displayOrder);
      info.AddValue("textItem", textItem);
    }

    /// <summary>
    /// Serialisierung Hilfsflag. <see cref="ISerializable.GetObjectData"/>.
    /// </summary>
    public bool SerializeAll
    {
      get { return serializeAll; }
      // Reading PrjParameters and PrjChannels through the interface loads both lists if they are
      // not cached yet, so this setter may hit the database before it passes the flag to every
      // parameter and channel.
      set
      {
        serializeAll = value;
        foreach (PrjParameter prjParam in ((IDevice)this).PrjParameters)
        {
          prjParam.SerializeAll = value;
        }
        foreach (PrjChannel prjChan in ((IDevice)this).PrjChannels)
        {
          prjChan.SerializeAll = value;
        }
      }
    }

    /// <summary>
    /// Writes each parameter and channel back through its collection's Update and then lets that
    /// item do the same for its own children, giving a depth-first update of the whole tree. Both
    /// lists are loaded first if needed.
    /// </summary>
    internal override void UpdateSubCollections()
    {
      foreach (IPrjParameter prjParam in ((IDevice)this).PrjParameters)
      {
        ((IDevice)this).PrjParameters.Update(prjParam);
        ((Data)prjParam).UpdateSubCollections();
      }
      foreach (IPrjChannel prjChan in ((IDevice)this).PrjChannels)
      {
        ((IDevice)this).PrjChannels.Update(prjChan);
        ((Data)prjChan).UpdateSubCollections();
      }
    }

    /// <summary>
    /// Gibt die Kennung der Schnittstelle zurück.
    /// </summary>
    protected override string Interface
    {
      // Identifier of the interface this data class stands for, supplied to the base class through
      // this override.
      get
      {
        return "IDevice";
      }
    }

    /// <summary>
    /// Orders devices by DisplayOrder ascending and returns the difference: display orders 3 and 5
    /// give -2, so the first device sorts before the second. Anything that is not a Device raises
    /// ArgumentException.
    /// </summary>
    int System.IComparable.CompareTo(Object o)
    {
      if (!(o is Device))
      {
        throw new ArgumentException("Objekt 'o' muss vom Typ 'Device' sein");
      }
      return ((IDevice)this).DisplayOrder - ((IDevice)o).DisplayOrder;
    }

    /// <summary>
    /// Get/Set-Eigenschaft, die die Liste aller Parameter
    /// aus Gerätebeschreibung und Applikationen dieses Geräts bereithält
    /// Verwendung zur Auswertung von Geräteverknüpfungen
    /// </summary>
    public ParameterValueList ParameterValueList
    {
      // The list is built only when it is null and a product type name is set; otherwise the
      // current value, possibly null, is returned. Building it reads Product, which may load the
      // product through the factory. Assigning null through the setter makes the next read rebuild
      // the list.
      get
      {
        if (parameterValueList == null && productTypeName != null)
        {
          // alle im Produkt verwendeten Parameter auflisten, pro Parameter einen Listeneintrag
          parameterValueList = new ParameterValueList();
          string[] parameters = ((IDevice)this).Product.ParametersUsedInConditions;
          foreach (string s in parameters)
          {
            parameterValueList.Add(s);
          }
        }
        return parameterValueList;
      }
      set
      {
        parameterValueList = value;
      }
    }

    /// <summary>
    /// True when the ID is this device's own or when the room reports it as one of its ancestors,
    /// so the check climbs the room hierarchy.
    /// </summary>
    internal bool IsParent(Guid itemID)
    {
      return (((IData)this).ItemID.Equals(itemID) || ((Room)((IDevice)this).Room).IsParent(itemID));
    }

    /// <summary>
    /// Setzt den Wert aller Geräteparameter, die der angegebenen Gerätebeschreibungsparameterreferenz entsprechen
    /// </summary>
    /// <param name="globalParameter">Zugewiesener Gerätebeschreibungsparameter</param>
    /// <param name="parameterValue">Wert</param>
    public void SetValueOfReference(IPrjParameter globalParameter, long parameterValue)
    {
      ((PrjParameter)globalParameter).SetValue(parameterValue);
      // After the global parameter itself is set, its type name is made relative by cutting off
      // the top parent's type name plus one separator character. For example, a type name
      // "Dev.Group.P1" with top parent "Dev" becomes "Group.P1".
      string typeName;
      string globalParameterName = globalParameter.Parameter.TypeName;
      string s = ((PrjParameter)globalParameter).TopParentTypeName;
      globalParameterName = globalParameterName.Substring(s.Length + 1);
      IPrjChannels prjChannels = ((IDevice)this).PrjChannels;
      foreach (IPrjChannel prjChan in prjChannels)
      {
        if (prjChan.PrjApplication != null)
        {
          // Each channel's application maps the relative global name to its own local parameter
          // name. Null means the application does not reference this parameter, and the channel is
          // skipped.
          string localParameterName = prjChan.PrjApplication.Application.Referenced[globalParameterName, Referenced.ReferenceType.Parameter];
          if (localParameterName != null)
          {
            IPrjParameters prjParams = prjChan.PrjApplication.PrjParameters;
            foreach (IPrjParameter param in prjParams)
            {
              string ss = ((PrjParameter)param).TopParentTypeName;
              // Top-level local names are taken after the first '+', so "App+Speed" yields
              // "Speed". A name without '+' is used whole because IndexOf returns -1, and the
              // comparison through Equals is case-sensitive.
              typeName = param.Parameter.TypeName.Substring(param.Parameter.TypeName.IndexOf("+") + 1);
              if (typeName.Equals(localParameterName)) ((PrjParameter)param).SetValue(parameterValue);
              // Nested parameters are searched whether or not the top-level parameter matched, so
              // every level that carries the local name receives the value.
              SearchNestedParametersAndSetValue(param, localParameterName, parameterValue);
            }
          }
        }
      }
    }

    /// <summary>
    /// Depth-first search of the sub-parameter tree that sets matching parameters directly, using
    /// the name relative to the top parent. Unlike SearchNestedParameters, it does not pass the
    /// value on to channels.
    /// </summary>
    private void SearchNestedParametersAndSetValue(IPrjParameter parameter, string localParameter, long paramValue)
    {
      string s, typeName;
      foreach (IPrjParameter param in parameter.PrjParameters)
      {
        s = ((PrjParameter)param).TopParentTypeName;
        typeName = param.Parameter.TypeName.Substring(s.Length + 1);
        if (typeName.Equals(localParameter))
        {
          ((PrjParameter)param).SetValue(paramValue);
        }
        SearchNestedParametersAndSetValue(param, localParameter, paramValue);
      }
    }

    /// <summary>
    /// Setzt den Wert aller Geräteparameter, die hierarchisch der angegebenen Parameternamen entsprechen
    /// </summary>
    /// <param name="parameterName">Name des Geräteparameters</param>
    /// <param name="parameterValue">Wert</param>
    public void SetValueOfReference(string parameterName, long parameterValue)
    {
      // Matches top-level device parameters by their name relative to the top parent and hands
      // each match to the overload above, so the value also reaches referencing channel
      // parameters. Nested device parameters are searched the same way.
      IPrjParameters prjParameters = ((IDevice)this).PrjParameters;
      foreach (IPrjParameter prjParam in prjParameters)
      {
        string s = ((PrjParameter)prjParam).TopParentTypeName;
        string parameter = prjParam.Parameter.TypeName;
        parameter = parameter.Substring(s.Length + 1);
        if (parameter.Equals(parameterName))
          this.SetValueOfReference(prjParam, parameterValue);
        SearchNestedParameters(prjParam, parameterName, parameterValue);
      }
    }

    /// <summary>
    /// Recursive counterpart for nested device parameters. Each match goes through
    /// SetValueOfReference and therefore also updates the channels that reference it.
    /// </summary>
    private void SearchNestedParameters(IPrjParameter parameter, string localParameter, long paramValue)
    {
      string s, typeName;
      foreach (IPrjParameter param in parameter.PrjParameters)
      {
        s = ((PrjParameter)param).TopParentTypeName;
        typeName = param.Parameter.TypeName.Substring(s.Length + 1);
        if (typeName.Equals(localParameter))
          this.SetValueOfReference(param, paramValue);
        SearchNestedParameters(param, localParameter, paramValue);
      }
    }



    /// <summary>
    /// Angabe des Produkts.
    /// </summary>
    /// <param name="product">Zugewiesene Gerätebeschreibung.</param>
    internal void SetProduct(Product product)
    {
      // Only replaces the cached product; productTypeName and the dirty flag are left unchanged.
      this.product=product;
    }



    /// <summary>
    /// Stored and serialized with the device; nothing here derives it from the product.
    /// </summary>
    internal Guid ProductGuid
    {
      get { return productGuid; }
      set { productGuid = value; }
    }



    /// <summary>
    /// Adds a project channel for the given product channel and hides it when it is a partner of an
    /// existing channel. It then persists the channel unless in plug-in mode, and raises change
    /// notifications.
    /// </summary>
    internal bool NewChannel(Channel channel)
    {
      IPrjChannel prjChan = null;
      int index;
      IPrjChannels chans = ((IDevice)this).PrjChannels;
      chans.AddNew(out prjChan, out index);
      ((PrjChannel)prjChan).SetChannel(channel);

      // The partner check walks the whole channel list, which at this point already holds the new
      // channel. A partner channel is marked non-existent, invisible and hidden, and its actions
      // are dropped.
      if (IsChannelPartnerOf(prjChan))
      {
        ((PrjChannel)prjChan).Exists = false;
        // set channels to not visible, wenn they are channels used for parameter in common -> see update.scr
        ((PrjChannel)prjChan).Visible = false;
        ((PrjChannel)prjChan).IsHidden = true;
        ((PrjChannel)prjChan).DropActions(prjChan);
      }

      IPrjApplication prjApp = prjChan.PrjApplication;

      // In plug-in mode the new channel exists only in memory; otherwise Update writes it through
      // the collection.
      if (!PlugIn)
        chans.Update(prjChan);

      // The change description carries the new item's ID and runtime type name to the listeners.
      ChangeDescription cd = new ChangeDescription();

      cd.Object = new DomainObjectBase(prjChan.ItemID);
      cd.eChangeType = ChangeDescription.ChangeType.New;
      cd.Object.TypeName = prjChan.GetType().Name;

      // The client cancel event is asked first. If it returns true, the method returns false
      // without raising the channel event; otherwise the channel event's result is returned.
      if (ProductFactory.ClientCancelEvent.OnChangedEv(((IDevice)this).PrjChannels, cd)) return false;

      return ProductFactory.ChannelEvent.OnChangedEv(((IDevice)this).PrjChannels, cd);
    }

    /// <summary>
    /// Same pattern as NewChannel, applied to a parameter and without the partner check.
    /// </summary>
    internal bool NewParameter(Parameter parameter)
    {
      IPrjParameters prjParameters = ((IDevice)this).PrjParameters;
      IPrjParameter prjParam = null;
      int index;
      prjParameters.AddNew(out prjParam, out index);
      ((PrjParameter)prjParam).SetParameter(parameter);
      if (!PlugIn)
        prjParameters.Update(prjParam);

      ChangeDescription cd = new ChangeDescription();

      cd.Object = new DomainObjectBase(prjParam.ItemID);
      cd.eChangeType = ChangeDescription.ChangeType.New;
      cd.Object.TypeName = prjParam.GetType().Name;

      if (ProductFactory.ClientCancelEvent.OnChangedEv(((IDevice)this).PrjParameters, cd)) return false;

      return ProductFactory.ParameterEvent.OnChangedEv(((IDevice)this).PrjParameters, cd);
    }

    /// <summary>
    /// Finds the channel's position by ItemID, because DeleteInternal works by index. Returns false
    /// only when DeleteInternal reports that the user must be asked, and true both after a deletion
    /// and when no channel matches.
    /// </summary>
    internal bool DeleteChannel(IPrjChannel channel)
    {
      IPrjChannels prjChans = ((IDevice)this).PrjChannels;
      int j=0;
      foreach (IPrjChannel i in prjChans)
      {
        if (i.ItemID.Equals(channel.ItemID))
        {
          bool bMustAskUser = false;
          ((Collection)prjChans).DeleteInternal(j, out bMustAskUser, true);
          if (bMustAskUser)
          {
            return false;
          }
          else
          {
            return true;
          }
        }
        j++;
      }
      return true;
    }

    /// <summary>
    /// Mirror of DeleteChannel for the parameter list, with the same return rules.
    /// </summary>
    internal bool DeleteParameter(IPrjParameter parameter)
    {
      IPrjParameters prjParams = ((IDevice)this).PrjParameters;
      int j = 0;
      foreach (IPrjParameter i in prjParams)
      {
        if (i.ItemID.Equals(parameter.ItemID))
        {
          bool bMustAskUser = false;
          ((Collection)prjParams).DeleteInternal(j, out bMustAskUser, true);
          if (bMustAskUser) { return false; } else { return true; }
        }
        j++;
      }
      return true;
    }

    /// <summary>
    /// Flag, ob die Liste der Kanäle für dieses Gerät bereits geladen wurde
    /// </summary>
    internal bool PrjChannelsUsed
    {
      // Lets callers check the cache without triggering the lazy load in the PrjChannels getter.
      get
      {
        if (prjChannels == null) return false;
        return true;
      }
    }

    /// <summary>
    /// Returns a separate collection, not the cache, filled by the ChannelsWithAction query for the
    /// given action. Its parent is set before Fill, so the query runs with this device as owner.
    /// </summary>
    IPrjChannels IDevice.ChannelsWithAction(IAction action)
    {
      IPrjChannels prjChannelsOut = new PrjChannels();
      ((Collection)prjChannelsOut).Parent = this;
      ((Collection)prjChannelsOut).Fill("ChannelsWithAction", (IData)action);
      return prjChannelsOut;
    }

    /// <summary>
    /// Passing null first clears the ParameterValueList of each cached channel and then drops the
    /// cache. Otherwise the new collection is adopted and parented to this device, and each channel
    /// gets its parent through SetParentForClone.
    /// </summary>
    internal void SetPrjChannels(IPrjChannels prjChannels)
    {
      if (prjChannels == null)
      {
        foreach (PrjChannel prj in this.prjChannels)
        {
          prj.ParameterValueList = null;
        }
        this.prjChannels = null;
      }
      this.prjChannels=prjChannels;
      if (this.prjChannels != null)
      {
        ((PrjChannels)this.prjChannels).Parent = this;
        foreach (IPrjChannel prjChan in this.prjChannels)
        {
          ((Collection)this.prjChannels).SetParentForClone((Data)prjChan);
        }
      }
    }

    /// <summary>
    /// Flag ob die Events Geraeteparaemter und Kanalparameter gefüllt werden können
    /// </summary>
    public bool AllowCallOfParametersChanged
    {
      get { return allowCallOfParametersChanged; }
      set
      {
        allowCallOfParametersChanged = value;
      }
    }

    /// <summary>
    /// Flag ob die Events Geraeteparaemter und Kanalparameter gefüllt werden können BL
    /// </summary>
    public bool AllowCallOfParametersChangedBL
    {
      get { return allowCallOfParametersChangedBL; }
      set
      {
        allowCallOfParametersChangedBL = value;
      }
    }

    /// <summary>
    /// Prueft ob das Geraet Kanaele besitzt.
    /// </summary>
    public bool HasChannels()
    {
      // When the channel list is not loaded, the factory answers without loading it; otherwise the
      // cached count decides.
      if (prjChannels == null)
      {
        return this.ProductFactory.HasChannels(this);
      }
      else
      {
        if (prjChannels.Count > 0)
        {
          return true;
        }
        return false;
      }
    }


    /// <summary>
    /// Liste der projektierten Kanäle des Geräts.
    /// </summary>
    IPrjChannels IDevice.PrjChannels
    {
      get
      {
        try
        {
          // The empty collection is stored in the field before anything else. The parameter
          // getter's own read of PrjChannels during loading then returns this same collection
          // instead of starting a second load.
          if (prjChannels == null)
          {
            ProductFactory pf = this.ProductFactory;

            prjChannels = new PrjChannels();

            // Parameters must exist before channels are filled. Reading the getter loads them, and
            // the returned value is not used further.
            if (prjParameters == null)
            {
              IPrjParameters hack = ((IDevice)this).PrjParameters;
            }

            ((PrjChannels)prjChannels).Parent = this;
            // Outside plug-in mode, stored channels are read from the database and each is checked
            // with TestOfAutoApplication and TestOfDoubleChannel.
            if (!PlugIn)
            {
              ((PrjChannels)prjChannels).Fill();
              foreach (PrjChannel prjChannel in prjChannels)
              {
                prjChannel.TestOfAutoApplication();
                prjChannel.TestOfDoubleChannel();
              }
            }

            // With no stored channels, one project channel is created per product channel. They
            // are added to the collection but not written back through Update here.
            if (prjChannels.Count == 0)
            {
              Channels channels = pf.GetChannels(this);
              foreach (Channel channel in channels)
              {
                int i;
                IPrjChannel newPrjChannel;
                prjChannels.AddNew(out newPrjChannel, out i);
                ((PrjChannel)newPrjChannel).SetChannel(channel);
              }
              foreach (IPrjChannel prjChan in prjChannels)
              {
                if (prjChan.PrjApplication != null)
                {
                  // zum client
                }
              }
            }
          }
          return prjChannels;
        }
        catch (Exception e)
        {
          // Failures are traced and rethrown. The field still holds the partly built collection,
          // so a later read returns it rather than loading again.
          Trace.Write("Exception", e.Message);
          throw e;
        }
      }
    }

    /// <summary>
    /// Flag, ob die Liste der Parameter für dieses Gerät bereits geladen wurde
    /// </summary>
    internal bool PrjParametersUsed
    {
      // Same cache check as PrjChannelsUsed, for parameters.
      get
      {
        if (prjParameters == null) return false;
        return true;
      }
    }

    internal void SetPrjParameters(IPrjParameters prjParameters)
    {
      if (prjParameters != null)
      {
        string s = ((IDevice)this).Product.TypeName;
        foreach (IPrjParameter param in prjParameters)
        {
          s = param.Parameter.TypeName;
        }
      }

      // Adopts the given collection, or clears the cache when null, then parents the collection
      // and each of its parameters to this device.
      this.prjParameters=prjParameters;
      if (this.prjParameters != null)
      {
        ((PrjParameters)this.prjParameters).Parent = this;
        foreach (PrjParameter prjParam in this.prjParameters)
        {
          ((Collection)this.prjParameters).SetParentForClone(prjParam);
        }
      }
    }

    /// <summary>
    /// Liste der projektierten Parameter des Geräts.
    /// </summary>
    IPrjParameters IDevice.PrjParameters
    {
      get
      {
        ReturnValues returl = ReturnValues.OK;

        // Reading ProductFactory also pushes this device's ParameterValueList into the factory, on
        // every call, even when the parameters are already cached.
        ProductFactory pf = this.ProductFactory;
        if (prjParameters == null)
        {
          try
          {
            // GlobalInit stays true for the whole load and is reset in the finally block even if
            // loading throws.
            GlobalInit = true;

            // The empty collection is stored first, so reads of PrjParameters during loading,
            // including the one made by the channel load below, get this collection instead of
            // recursing.
            prjParameters = new PrjParameters();

            ((PrjParameters)prjParameters).Parent = this;
            if (!PlugIn)
            {
              // Outside plug-in mode, stored parameters are read from the database.
              returl = ((PrjParameters)prjParameters).Fill();
            }

            // Die Produktbeschreibung wird immer geladen, damit nicht
            // bei Kanalparametern zuerst das Ganze geladen wird
            ProductData.Parameters prodParams = pf.GetParameters(this);
            // Without stored parameters, one project parameter is created per product parameter
            // and its nested parameters are loaded; these are not written back through Update
            // here. With stored parameters, only their nested parameters are reloaded.
            if (prjParameters.Count == 0)
            {
              // neue Parameter erzeugen entsprechend Parametern des Geräts
              foreach (Parameter prodParam in prodParams)
              {
                IPrjParameter prjParam;
                int i;
                prjParameters.AddNew(out prjParam, out i);
                ((PrjParameter)prjParam).SetParameter(prodParam);
                LoadNestedParameters(prjParam);
              }
            }
            else
            {
              foreach (IPrjParameter prjParam in prjParameters)
              {
                LoadNestedParameters(prjParam);
              }
            }

            // Change notifications are switched off while the channel list loads. The finally
            // block turns them back on only when AllowCallOfParametersChangedBL is true, so with
            // that flag false they stay off after loading.
            AllowCallOfParametersChanged = false;
            // Kanaele laden bei Geräte Parametern, sonst fehlt die Saftsteuerung
            // vor allen bei der RAM Generierung
            IPrjChannels prjChannelsTemp = ((IDevice)this).PrjChannels;
          }
          finally
          {
            if (AllowCallOfParametersChangedBL)
              AllowCallOfParametersChanged = true;
            GlobalInit = false;
          }
        }
        return prjParameters;
      }
    }

    /// <summary>
    /// Clears the parameter's cached sub-parameters and immediately reads them back through
    /// PrjParameters, then repeats this for each child, re-reading the subtree from the top down.
    /// </summary>
    private void LoadNestedParameters(IPrjParameter parameter)
    {
      PrjParameter prj = (PrjParameter)parameter;
      // nur aktuellen Stand laden
      prj.SetPrjParameters(null);
      foreach (PrjParameter prjParam in parameter.PrjParameters)
      {
        LoadNestedParameters(prjParam);
      }
    }

    /// <summary>
    /// Zuordnung des Gerätes zur Raumstruktur
    /// </summary>
    IRoom IDevice.Room
    {
      get { return room; }
      // Assigning a room marks the device dirty; the room itself is not told about the device
      // here.
      set { room = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Die dem Gerät zugrundeliegende Produktbeschreibung.
    /// </summary>
    /// <value>Produktbenschreibung aus bvprod.mdb.</value>
    Product IDevice.Product
    {
      get
      {
        // Resolved on first read. An empty ProductTypeName throws InvalidOperationException;
        // otherwise the factory looks the product up by name, and that name is written onto the
        // returned product.
        if (product == null)
        {
          if (((IDevice)this).ProductTypeName == "") throw new InvalidOperationException("Die ProductTypeName ist nicht definiert.");

          SetProduct(((Device)this).ProductFactory.GetProduct(((IDevice)this).ProductTypeName));
          product.TypeName=((IDevice)this).ProductTypeName;
        }
        return product;
      }
    }

    /// <summary>
    /// Eigenschaft, um die in der DatenserverKlasse enthaltenen Typ-Name, des Produktes zu bekommen
    /// </summary>
    string IDevice.ProductTypeName
    {
      get { return productTypeName; }
      // Changing the type name marks the device dirty but does not reset the cached product or
      // parameter value list. Like this one, each persisted setter below stores its value and
      // calls SetIsDirty(true).
      set { productTypeName = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Physikalische Adresse des Geräts.
    /// </summary>
    int IDevice.PhysAddr
    {
      get { return physAddr; }
      set { physAddr = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Eigenschaft, die angibt, ob die physikalisische Geräteadresse tatsächlich in das EEPROM des Geräts geschrieben wurde.
    /// </summary>
    bool IDevice.AddressProgrammed
    {
      get { return addressProgrammed; }
      set { addressProgrammed = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Eigenschaft, die angibt, ob die physikalisische Geräteapplikation tatsächlich in das EEPROM des Geräts geschrieben wurde.
    /// </summary>
    bool IDevice.ApplicationProgrammed
    {
      get { return applicationProgrammed; }
      set { applicationProgrammed = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Eigenschaft, die angibt, ob die Repeater-Eigenschaft des Geräts tatsächlich in das EEPROM des Geräts geschrieben wurde.
    /// </summary>
    bool IDevice.RepeaterProgrammed
    {
      get { return repeaterProgrammed; }
      set { repeaterProgrammed = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Geräteinstallationsort.
    /// </summary>
    string IDevice.InstallationPlace
    {
      get { return installationPlace; }
      set { installationPlace = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Abbildimage des letzten tatsächlichen Geräteaufbaus im Projekt.
    /// </summary>
    byte[] IDevice.ProjectedImage
    {
      get { return projectedImage; }
      set { projectedImage = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Abbildimage des letzten tatsächlichen Geräteaufbaus im Feld des letzten Programmiervorganges.
    /// </summary>
    byte[] IDevice.LoadedImage
    {
      get { return loadedImage; }
      set { loadedImage = value; SetIsDirty(true); }
    }

    /// <summary>
    /// Sortierkriterium innerhalb einer Raumliste, Geräteliste, Gerätekanalliste.
    /// </summary>
    int IDevice.DisplayOrder
    {
      get { return this.displayOrder; }
      set { SetIsDirty(true); this.displayOrder = value; }
    }

    string IDevice.TextItem
    {
      get
      {
        // The fallback product name is stored into textItem, so it stays fixed after the first
        // read; reading does not mark the device dirty.
        if (textItem == null || textItem == "")
        {
          textItem = ((IDevice)this).Product.Name;
        }
        return textItem;
      }
      set { textItem = value; SetIsDirty(true); }
    }

    void IDevice.ParametersChanged()
    {
      ProductFactory.ParametersChanged(this);
    }

    /// <summary>
    /// Beendet die ParameterChanged Vorgehensweise.
    /// </summary>
    public void FinishParameterChangedProcess()
    {
      // Raises the factory's finished event with an empty change description and this device as
      // the source.
      ChangeDescription cd = new ChangeDescription();
      ProductFactory.FinishedEvent.OnFinishedEv(this, cd);
    }

    /// <summary>
    /// Gibt den abschließend erstellten Applikationsdatenpaket des Geräts an den RAM-Generierungsdienst 'Compiler' zurück.
    /// </summary>
    /// <returns></returns>
    public object PrepareCreateImageData(ProductData.ChangeHint hint, object innerProject)
    {
      // Header fields are filled first. MinMaskVersion and MinMaskRevision start at the product's
      // values and may be raised later by channel applications. Manufacturer, physical address and
      // domain address come from the project and domain reached through the room.
      ProductData.CreateImageData imageDataProduct = new ProductData.CreateImageData();

      imageDataProduct.Product = ((IDevice)this).Product.PDProduct;
      imageDataProduct.AbsoluteImage = false;
      imageDataProduct.MinMaskVersion = imageDataProduct.Product.MinMaskVersion;
      imageDataProduct.MinMaskRevision = imageDataProduct.Product.MinMaskRevision;
      imageDataProduct.Manufacturer = (short)((IDevice)this).Room.Domain.Project.ManufacturerID;
      imageDataProduct.PhysAddress = (ushort)((IDevice)this).PhysAddr;
      IDomain dom = ((IDevice)this).Room.Domain;
      imageDataProduct.DomainAddress = (ushort)dom.DomainAddress;

      bool downloadableChannel = false;

      // Daldefen data such as channel full names and communication flags are included only for BCU1
      // products.
      if (imageDataProduct.Product.BCU == MELMENEX.pp.PDBEnums.BCUType.BCU1) downloadableChannel = true;

      // The repeater flag is set only for a complete image (no hint) and these two events; a repeater product always sets it,
      // otherwise the domain decides.
      if ((hint.Event == ProductData.ChangeHint.EventType.None) ||
          (hint.Event == ProductData.ChangeHint.EventType.SetDeviceWholePhysicalAddress) ||
          (hint.Event == ProductData.ChangeHint.EventType.DeviceParameterChanged))
      {
        // firstly check if the product is a repeater an set the flag to true
        if ((((IDevice)this).Product.Type & MELMENEX.pp.PDBEnums.ProductType.PT_Repeater) != 0)
          imageDataProduct.RepeaterPresent = true;
        else
          imageDataProduct.RepeaterPresent = ((Domain)dom).IsRepeaterPresent;
      }

      // Parameters, channels and the inner project are gathered for a complete image (no hint) and
      // these events; any other
      // event returns just the product and address header.
      if ((hint.Event == ProductData.ChangeHint.EventType.None) ||
           (hint.Event == ProductData.ChangeHint.EventType.SetDeviceWholePhysicalAddress) ||
           (hint.Event == ProductData.ChangeHint.EventType.DeviceChannelParameterChanged) ||
           (hint.Event == ProductData.ChangeHint.EventType.ChannelParameterChanged) ||
           (hint.Event == ProductData.ChangeHint.EventType.ParameterChanged) ||
           (hint.Event == ProductData.ChangeHint.EventType.QueryParameter) ||
           (hint.Event == ProductData.ChangeHint.EventType.ExternalAction) ||
           (hint.Event == ProductData.ChangeHint.EventType.ExternalActionPointToPoint) ||
           (hint.Event == ProductData.ChangeHint.EventType.ExternalConnection) ||
           (hint.Event == ProductData.ChangeHint.EventType.Image))
      {
        // **** copy global data ****
        imageDataProduct.GlobalParameters = CopyParametersToImageData(imageDataProduct, ((IDevice)this).PrjParameters);
        IPrjChannels chans = ((IDevice)this).PrjChannels;

        // Only the first channel's application decides whether the image is absolute; a first
        // channel without an application leaves it non-absolute.
        if (chans.Count > 0 && chans.Item(0).PrjApplication != null && chans.Item(0).PrjApplication.Application.Absolute)
          imageDataProduct.AbsoluteImage = true;

        // **** check number of channels ****
        int channelCount = RecursiveCountDownloadableChannels(chans, "");
        // The count uses the same visibility filter and traversal order as
        // RecursiveAddChannelData, so the array is sized exactly and the assert checks that both
        // walks agree.
        if (channelCount > 0)
        {
          imageDataProduct.Channels = new ProductData.CreateImageData.ChannelData[channelCount];
          int index = 0;
          // actionCount spans all channels, so actions are shared across the whole device. The
          // Actions buffer grows in steps and is trimmed here to its used length; for example, a
          // 128-slot buffer holding 3 actions becomes a 3-element array.
          uint actionCount = 0;
          RecursiveAddChannelData(chans, "", imageDataProduct, ref index, ref actionCount, downloadableChannel);
          Trace.Assert(index == channelCount);
          if ((imageDataProduct.Actions != null) && (actionCount < imageDataProduct.Actions.LongLength))
          {
            ProductData.CreateImageData.ActionData[] trimmedActions = new ProductData.CreateImageData.ActionData[actionCount];
            Array.Copy(imageDataProduct.Actions, 0, trimmedActions, 0, (int)actionCount);
            imageDataProduct.Actions = trimmedActions;
          }
        }
        else if (imageDataProduct.Product.BCU != MELMENEX.pp.PDBEnums.BCUType.BCU1)
        {
          // A device with no downloadable channels gets an absolute image unless its product uses
          // BCU1.
          imageDataProduct.AbsoluteImage = true;
        }

        // **** copy inner project binary if present ****
        imageDataProduct.InnerProject = innerProject;
      }

      return imageDataProduct;
    }

    public object PrepareCreateImageData(ProductData.ChangeHint hint)
    {
      // Delegates with no inner project, so InnerProject ends up null.
      return PrepareCreateImageData(hint, null);
    }

    public object PrepareCreateImageData()
    {
      // Builds the image data for the hint returned by ChangeHint.Complete(), without an inner
      // project.
      return PrepareCreateImageData(ProductData.ChangeHint.Complete());
    }

    /// <summary>
    /// Zählt die Anzahl der downloadbaren Kanäle
    /// </summary>
    /// <param name="channels">Die PrjChannels die gezählt werden sollen.</param>
    /// <param name="sBase">Der Base String für die Debug Anzeige</param>
    /// <returns></returns>
    private int RecursiveCountDownloadableChannels(IPrjChannels channels, string sBase)
    {
      // Counts each channel that passes the filter plus, recursively, its passing sub-channels; a
      // skipped channel's sub-channels are skipped with it. sBase only feeds the trace message, as
      // a dotted path such as "0.2" for the third sub-channel of the first channel.
      int chanCnt = 0;
      for (int i = 0; i < channels.Count; ++i)
      {
        string sBaseNow = sBase;
        if (sBaseNow.Length > 0)
          sBaseNow += ".";
        sBaseNow += i.ToString();
        IPrjChannel chan = channels.Item(i);
        // A channel is left out only when it is invisible and also a hidden partner channel; any
        // visible channel counts.
        if (((PrjChannel)chan).Visible == true || ((PrjChannel)chan).IsHiddenChannelPartner() == false)
        {
          chanCnt++;
          if (chan.HasSubChannels)
          {
            chanCnt += RecursiveCountDownloadableChannels(((PrjChannel)chan).PrjChannels, sBaseNow);
          }
        }
        else
        {
          System.Diagnostics.Trace.WriteLine(string.Format("Skipping channel#{0} {1} because it is a hidden partner channel", sBaseNow, chan.Channel.Name));
        }
      }
      return chanCnt;
    }

    /// <summary>
    /// Befüllt den Kanalbaum
    /// </summary>
    /// <param name="channels">Die PrjChannels die gezählt werden sollen.</param>
    /// <param name="sBase">Der Base String für die Debug Anzeige</param>
    /// <param name="data">Hier kommen alle Daten des geräts herein</param>
    /// <param name="iIndex">iIndex und cActions sind Zählparameter</param>
    /// <param name="cActions">iIndex und cActions sind Zählparameter</param>
    /// <param name="bIncludeDaldefenData">Flag, ob die Daldefen-Daten mit übernommen werden</param>
    private void RecursiveAddChannelData(IPrjChannels channels, string sBase, ProductData.CreateImageData data, ref int iIndex, ref uint cActions, bool bIncludeDaldefenData)
    {
      // Walks the tree pre-order with the same filter as the count: each passing channel takes
      // slot iIndex, and its sub-channels follow it. A channel without an application still gets
      // an empty ChannelData entry.
      for (int i = 0; i < channels.Count; ++i)
      {
        string sBaseNow = sBase;
        if (sBaseNow.Length > 0)
        {
          sBaseNow += ".";
        }
        sBaseNow += i.ToString();
        IPrjChannel chan = channels.Item(i);
        if (((PrjChannel)chan).Visible == true || ((PrjChannel)chan).IsHiddenChannelPartner() == false)
        {
          data.Channels[iIndex] = new ProductData.CreateImageData.ChannelData();
          IPrjApplication prjApp = chan.PrjApplication;
          if (prjApp != null)
          {
            // Because I don't have a accessor for the application.CacheApp object I get it via reflection
            // this provides more up to date data
            Type typ = prjApp.Application.GetType();
            System.Reflection.BindingFlags flags;
            flags = System.Reflection.BindingFlags.Instance;
            flags |= System.Reflection.BindingFlags.NonPublic;
            System.Reflection.PropertyInfo prop = typ.GetProperty("InternalPDBApplication", flags);
            ProductData.Application cacheApp = (ProductData.Application)prop.GetValue(prjApp.Application, null);

            data.Channels[iIndex].Application = cacheApp;
            // Repeater applications use the channel's DNum as channel number; all others use its
            // Num.
            if ((PrjApplicationType.RepeaterApplication & ((PrjApplication)prjApp).Type) != 0)
            {
              data.Channels[iIndex].ChannelNumber = chan.Channel.DNum;
            }
            else
            {
              data.Channels[iIndex].ChannelNumber = chan.Channel.Num;
            }
            if (bIncludeDaldefenData)
              data.Channels[iIndex].FullName = chan.Channel.TypeNameChannel;

            // The image's minimum mask version is the maximum over the product and all
            // applications, with the revision following the version. Starting from version 1
            // revision 2, an application with 1 and 5 raises only the revision to 5, while one
            // with 2 and 0 sets 2 and 0 even though the revision drops.
            if (prjApp.Application.MinMaskVersion > data.MinMaskVersion)
            {
              data.MinMaskVersion = prjApp.Application.MinMaskVersion;
              data.MinMaskRevision = prjApp.Application.MinMaskRevision;
            }
            else if (prjApp.Application.MinMaskVersion == data.MinMaskVersion)
            {
              if (prjApp.Application.MinMaskRevision > data.MinMaskRevision)
                data.MinMaskRevision = prjApp.Application.MinMaskRevision;
            }

            // Channel parameters are flattened with the same rules as the device's global
            // parameters.
            data.Channels[iIndex].ParameterData = CopyParametersToImageData(data, prjApp.PrjParameters);
            ICommunicationObjects prjCom = prjApp.CommunicationObjects;
            int nCom = prjCom.Count;
            if (nCom > 0)
            {
              data.Channels[iIndex].CommunicationObjectData = new ProductData.CreateImageData.CommunicationObjectData[nCom];
              // iCom and j advance together, one entry per communication object.
              int iCom = 0;
              for (int j = 0; j < nCom; ++j)
              {
                ICommunicationObject prjCO = prjCom.Item(j);
                data.Channels[iIndex].CommunicationObjectData[iCom] = new ProductData.CreateImageData.CommunicationObjectData();
                data.Channels[iIndex].CommunicationObjectData[iCom].ProdObject = prjCO.ProdObject.PDProdObject;
                data.Channels[iIndex].CommunicationObjectData[iCom].Size = ((CommunicationObject)prjCO).Size;
                MELMENEX.pp.PDBEnums.ObjectType objType = ((CommunicationObject)prjCO).Type;
                bool isDatapointObject = false;
                // Datapoint-like object types take their size from the first associated action's
                // ObjectSize. The flag is cleared after that, so later associations do not
                // override it.
                switch (objType)
                {
                  case ObjectType.T_Datapoint:
                  case ObjectType.T_UnsignedByte:
                  case ObjectType.T_SignedByte:
                  case ObjectType.T_DatapointMultistate:
                  case ObjectType.T_ByteArray:
                    isDatapointObject = true;
                    break;
                  default:
                    break;
                }
                data.Channels[iIndex].CommunicationObjectData[iCom].IsSend = ((CommunicationObject)prjCO).IsSend;
                data.Channels[iIndex].CommunicationObjectData[iCom].IsReceive = ((CommunicationObject)prjCO).IsReceive;
                // These flags are copied only when bIncludeDaldefenData is set, which
                // PrepareCreateImageData does for BCU1 products.
                if (bIncludeDaldefenData)
                {
                  data.Channels[iIndex].CommunicationObjectData[iCom].DaldefenCommunication = ((CommunicationObject)prjCO).Communication;
                  data.Channels[iIndex].CommunicationObjectData[iCom].DaldefenRead = ((CommunicationObject)prjCO).Read;
                  data.Channels[iIndex].CommunicationObjectData[iCom].DaldefenReceive = ((CommunicationObject)prjCO).Receive;
                  data.Channels[iIndex].CommunicationObjectData[iCom].DaldefenStateRequest = ((CommunicationObject)prjCO).StateRequest;
                }

                IAssociations prjAssoc = prjCO.Associations;
                int nAssoc = prjAssoc.Count;
                int iAssoc;
                if (nAssoc > 0)
                {
                  // One slot per association, each holding an index into data.Actions rather than
                  // the address itself.
                  uint[] assocIndexes = new uint[nAssoc];
                  int iAssocIndex = 0;
                  for (iAssoc = 0; iAssoc < nAssoc; ++iAssoc)
                  {
                    IAssociation prjAssocI = prjAssoc.Item(iAssoc);
                    IAction action = prjAssocI.Action;
                    if (isDatapointObject)
                    {
                      data.Channels[iIndex].CommunicationObjectData[iCom].Size = ((Action)action).ObjectSize;
                      isDatapointObject = false;
                    }
                    ushort groupAddress = (ushort)action.GroupAddress;
                    bool bInternal = ((Action)action).InternalAddress;
                    bool bSpeaker = prjAssocI.GroupSpeaker;
                    string referer = action.ItemID.ToString();
                    if (data.Actions == null)
                    {
                      // The shared action buffer is created on first use with 128 slots.
                      data.Actions = new ProductData.CreateImageData.ActionData[128];
                    }
                    uint actionIndex = 0;
                    bool bFound = false;
                    // An existing action with the same group address and internal flag is reused,
                    // and a speaker association marks it as group speaker; otherwise a new action
                    // is appended.
                    for (uint k = 0; k < cActions; ++k)
                    {
                      if (data.Actions[k].GroupAddress == groupAddress &&
                          data.Actions[k].InternalAddress == bInternal)
                      {
                        if (bSpeaker)
                        {
                          data.Actions[k].GroupSpeaker = true;
                        }
                        actionIndex = k;
                        bFound = true;
                      }
                    }
                    if (bFound == false)
                    {
                      // When the buffer is full it doubles in size and keeps the entries already
                      // in use; for example, the 129th distinct action grows 128 slots to 256.
                      // ExternalAddressID keeps the action's item ID as a string.
                      actionIndex = cActions++;
                      if (((IntPtr)actionIndex).ToInt64() >= data.Actions.LongLength)
                      {
                        ProductData.CreateImageData.ActionData[] dataActions = new ProductData.CreateImageData.ActionData[2 * (int)data.Actions.LongLength];
                        Array.Copy(data.Actions, 0, dataActions, 0, (int)(cActions) - 1);
                        data.Actions = dataActions;
                      }
                      data.Actions[actionIndex] = new ProductData.CreateImageData.ActionData();
                      data.Actions[actionIndex].GroupAddress = groupAddress;
                      data.Actions[actionIndex].GroupSpeaker = bSpeaker;
                      data.Actions[actionIndex].InternalAddress = bInternal;
                      data.Actions[actionIndex].ExternalAddressID = referer;
                    }
                    // Send associations are moved to the front by shifting earlier entries one
                    // place to the right. Receive a, send b, send c, receive d yields c, b, a, d,
                    // so the latest send association comes first.
                    if (prjAssocI.Send)
                    {
                      // Ausführung in erster Position.
                      if (iAssocIndex > 0)
                      {
                        Array.Copy(assocIndexes, 0, assocIndexes, 1, iAssocIndex);
                      }
                      assocIndexes[0] = actionIndex;
                      ++iAssocIndex;
                    }
                    else
                    {
                      assocIndexes[iAssocIndex++] = actionIndex;
                    }
                  }
                  data.Channels[iIndex].CommunicationObjectData[iCom].Associations = assocIndexes;
                }
                ++iCom;
              }
              if (iCom < nCom)
              {
                ProductData.CreateImageData.CommunicationObjectData[] trimdata = new ProductData.CreateImageData.CommunicationObjectData[iCom];
                Array.Copy(data.Channels[iIndex].CommunicationObjectData, trimdata, iCom);
                data.Channels[iIndex].CommunicationObjectData = trimdata;
              }
            }
          }
          // Incremented before recursing, so sub-channels occupy the slots right after their
          // parent.
          ++iIndex;
          if (chan.HasSubChannels)
          {
            RecursiveAddChannelData(((PrjChannel)chan).PrjChannels, sBaseNow, data, ref iIndex, ref cActions, bIncludeDaldefenData);
          }
        }
      }
    }

    /// <summary>
    /// Flattens a parameter tree into one array, with each parameter followed by its flattened
    /// children. Returns null for an empty collection and an empty array when nothing qualifies.
    /// </summary>
    private ProductData.CreateImageData.ParameterData[] CopyParametersToImageData(ProductData.CreateImageData data, IPrjParameters parameters)
    {
      ProductData.CreateImageData.ParameterData[] pimgRet = null;
      int nParams = parameters.Count;
      if (nParams > 0)
      {
        int capacity = nParams;
        pimgRet = new ProductData.CreateImageData.ParameterData[capacity];
        int i = 0;
        for (int j = 0; j < nParams; ++j)
        {
          IPrjParameter param = parameters.Item(j);
          // Only parameters with an address attribute are written, and the reference types LRef
          // and PhAddrRef are left out; their children are still visited either way.
          if (param.Parameter.AddrAttribute != MELMENEX.pp.PDBEnums.AddrAttribute.No &&
              param.Parameter.Type != MELMENEX.pp.PDBEnums.ParamType.LRef &&
              param.Parameter.Type != MELMENEX.pp.PDBEnums.ParamType.PhAddrRef)
          {
            pimgRet[i] = new ProductData.CreateImageData.ParameterData();
            pimgRet[i].Parameter = param.Parameter.PDParameter;
            // String, Date and BCD12 parameters contribute their string value, Float parameters
            // their float value, and every other type its image value.
            switch (param.Parameter.Type)
            {
              case MELMENEX.pp.PDBEnums.ParamType.String:
              case MELMENEX.pp.PDBEnums.ParamType.Date:
              case MELMENEX.pp.PDBEnums.ParamType.BCD12:
                pimgRet[i].Value = ((PrjParameter)param).StringValue;
                break;
              case MELMENEX.pp.PDBEnums.ParamType.Float:
                pimgRet[i].Value = ((PrjParameter)param).FloatValue;
                break;
              default:
                pimgRet[i].Value = ((PrjParameter)param).ImageValue;
                break;
            }
            ++i;
          }
          // Children are copied recursively and spliced in right after the entries written so far,
          // and capacity grows by their number. For example, two parameters where the first has
          // three qualifying children grow capacity from 2 to 5 and yield P1, C1, C2, C3, P2.
          if (param.PrjParameters != null && param.PrjParameters.Count > 0)
          {
            ProductData.CreateImageData.ParameterData[] nestedParams = CopyParametersToImageData(data, param.PrjParameters);
            if (nestedParams.Length > 0)
            {
              int newCapacity = capacity + nestedParams.Length;
              ProductData.CreateImageData.ParameterData[] newPimgRet = new ProductData.CreateImageData.ParameterData[newCapacity];
              Array.Copy(pimgRet, 0, newPimgRet, 0, i);
              Array.Copy(nestedParams, 0, newPimgRet, i, nestedParams.Length);
              i += nestedParams.Length;
              capacity = newCapacity;
              pimgRet = newPimgRet;
            }
          }
        }
        // Slots left unused by excluded parameters are trimmed away.
        if (i < capacity)
        {
          ProductData.CreateImageData.ParameterData[] trimmedParams = new ProductData.CreateImageData.ParameterData[i];
          Array.Copy(pimgRet, trimmedParams, i);
          pimgRet = trimmedParams;
        }
      }
      return pimgRet;
    }



    /// <summary>
    /// Each call returns a new CreateImageContext.
    /// </summary>
    public static object PrepareCreateImageContext()
    {
      return new ProductData.CreateImageContext();
    }


    /// <summary>
    /// Gibt den Produktfactory Zugiff vom vorgesetzten Objekt 'Raum' an das Geraet zurueck
    /// </summary>
    protected internal override ProductFactory ProductFactory
    {
      get
      {
        // The factory comes from the room and gets this device's ParameterValueList assigned on
        // every read, which may first build that list.
        ProductFactory pf = ((Room)((IDevice)this).Room).ProductFactory;
        pf.GlobalParameterValueList = this.ParameterValueList;
        return pf;
      }
    }

    /// <summary>
    /// Gibt den DBConnection Zugiff vom vorgesetzten Objekt 'Raum' an das Geraet zurueck
    /// </summary>
    protected internal override Connection DBConnection
    {
      get
      {
        // The connection is taken from the room, which must be set.
        return ((Room)((IDevice)this).Room).DBConnection;
      }
    }

    /// <summary>
    /// Flag wird beim globCheckLokParam verwendet
    /// </summary>
    internal bool GlobalInit
    {
      get { return globalInit; }
      set { globalInit = value; }
    }

    public override PrjDatabase TopObject
    {
      get
      {
        // Both getter and setter delegate to the room, so setting this changes the room's top
        // object.
        return ((Room)((IDevice)this).Room).TopObject;
      }
      set
      {
        ((Room)((IDevice)this).Room).TopObject = value;
      }
    }

    /// <summary>
    /// Prueft ob der uebergebene Kanal ein Partner eines vorhandenen Kanals des Geraetes ist, d.h.
    /// wird dieser Kanalintern benoetigt.
    /// </summary>
    /// <param name="channel">Kanal der ueberprueft werden soll.</param>
    internal bool IsChannelPartnerOf(IPrjChannel channel)
    {
      // Returns true when any channel with a partner lists the candidate's TypeNameChannel among
      // its product channel's DoubleChannel names. Reading PrjChannels may load the list first.
      foreach (IPrjChannel prjChan in ((IDevice)this).PrjChannels)
      {
        if (((PrjChannel)prjChan).HasPartnerChannel())
        {
          foreach (string doubleChannel in prjChan.Channel.PDChannel.DoubleChannel)
          {
            if (doubleChannel.Equals(channel.Channel.TypeNameChannel))
            {
              return true;
            }
          }
        }
      }

      return false;
    }

    void IDevice.PopSnapshot()
    {
      // Snapshot calls go to the top object's factory. Push and pop pass this device, while
      // ClearSnapshot takes no device.
      TopObject.Factory.PopSnapshot(this);
    }

    void IDevice.PushSnapshot()
    {
      TopObject.Factory.PushSnapshot(this);
    }

    public void ClearSnapshot()
    {
      TopObject.Factory.ClearSnapshot();
    }

    int IDevice.MinFreeAssociations
    {
      // Stored and serialized with the device; the setter marks it dirty like the other persisted
      // properties.
      get { return minFreeAssociations; }
      set { minFreeAssociations = value; SetIsDirty(true); }
    }
  }
}
