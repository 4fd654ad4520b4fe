/*
 * Represents one application placed in a project channel and manages its two child collections:
 * project parameters and communication objects. Each collection is loaded lazily from the database
 * on first access. When nothing is stored, or when the channel is a plug-in, the collection is
 * seeded from the product data supplied by the channel's product factory. The factory, connection,
 * top object and plug-in state all come from the owning PrjChannel, so SetPrjChannel must run
 * before any collection, event or delegated member is used. New and deleted children are added or
 * removed through the collections and announced on the factory's change events, where a client may
 * cancel.
 */
namespace MELMENEX.pp.Persistence
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Data.SqlClient ;
	using MELMENEX.pp.ProductData;
	using MELMENEX.pp.PDBEnums;
	using MELMENEX.pp.PersistenceDataTypes;
	using MELMENEX.pp.Persistence;
	using System.Runtime.Serialization ;

  /// <summary>
  /// Serialization goes through GetObjectData and the protected constructor below, so the key
  /// strings used by both must stay identical.
  /// </summary>
  [Serializable]
  [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public class PrjApplication : Data, IPrjApplication 
  {
    /// <summary>
    /// Whether type already holds a value; false means the Type getter still has to read it from
    /// the linked Application.
    /// </summary>
    bool typeInitialized = false;
    /// <summary>
    /// Written to the serialization stream; the initializer gives 1 when a stream carries no
    /// version entry.
    /// </summary>
    int version = 1;
    AppType type;
    /// <summary>
    /// Stays null until first requested through IPrjApplication.PrjParameters or assigned by
    /// SetPrjParameters; PrjParametersUsed reports on this null state.
    /// </summary>
    IPrjParameters prjParameters;
    /// <summary>
    /// Same lazy scheme as prjParameters; CommunicationObjectsUsed reports on its null state.
    /// </summary>
    ICommunicationObjects communicationObjects;
    IPrjChannel prjChannel;
    Application application;
    int displayOrder = 0;

    public PrjApplication()
    {
    }

    /// <summary>
    /// Restores the state written by GetObjectData, including the base Data flags, which are read
    /// straight into inherited fields.
    /// </summary>
    protected PrjApplication(SerializationInfo info, StreamingContext context)
    {
      itemID    = (System.Guid)info.GetValue("itemID", typeof(System.Guid));
      isDirty   = info.GetBoolean("isDirty");
      isNew     = info.GetBoolean("isNew");
      exists    = info.GetBoolean("exists");
      isDeleted = info.GetBoolean("isDeleted");
      bNew      = info.GetBoolean("bNew");
      deleted   = info.GetBoolean("deleted");

      isCopyOf  = info.GetBoolean("isCopyOf");

      plugIn    = info.GetBoolean("plugIn");

      prjParameters = (IPrjParameters)info.GetValue("prjParameters", typeof(IPrjParameters));
      communicationObjects = (ICommunicationObjects)info.GetValue("communicationObjects", typeof(ICommunicationObjects));
      prjChannel = (IPrjChannel)info.GetValue("prjChannel", typeof(IPrjChannel));
      application = (Application)info.GetValue("application", typeof(Application));
      displayOrder = info.GetInt32("displayOrder");
      // Version, typeInitialized and type are read inside a try so a stream without these entries
      // still loads. Values read before the first missing key are kept and the rest keep their
      // initializer values, for example version 1 and type not initialized. In that case Type is
      // derived again from the Application on first read.
      try
      {
        version = info.GetInt32("version");
        typeInitialized = info.GetBoolean("typeInitialized");
        type = (AppType)info.GetValue("type", typeof(AppType));
      }
      catch (Exception)
      {
      }
    }

    /// <summary>
    /// Writes every value the deserialization constructor reads; a key added here needs a matching
    /// read there.
    /// </summary>
    [System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.Demand, SerializationFormatter=true)]
    public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      info.AddValue("itemID", itemID);
      info.AddValue("isDirty", isDirty);
      info.AddValue("isNew", isNew);
      info.AddValue("exists", exists);
      info.AddValue("isDeleted", isDeleted);
      info.AddValue("bNew", bNew);
      info.AddValue("deleted", deleted);

      info.AddValue("isCopyOf", isCopyOf);

      info.AddValue("plugIn", plugIn);

      info.AddValue("prjParameters", prjParameters);
      info.AddValue("communicationObjects", communicationObjects);
      info.AddValue("prjChannel", prjChannel);
      info.AddValue("application", application);
      info.AddValue("displayOrder", displayOrder);
      info.AddValue("version", version);
      info.AddValue("typeInitialized", typeInitialized);
      info.AddValue("type", type);
    }

    internal void SetPrjChannel(PrjChannel prjChannel)
    {
      this.prjChannel = prjChannel;
    }

    /// <summary>
    /// Reading the two interface properties starts their lazy load, so this can hit the database
    /// before anything is updated. Each child is written back and then asked to update its own
    /// sub-collections, recursing down the tree.
    /// </summary>
    internal override void UpdateSubCollections()
    {
      foreach (IPrjParameter prjParameter in ((IPrjApplication)this).PrjParameters)
      {
        ((IPrjApplication)this).PrjParameters.Update(prjParameter);
        ((Data)prjParameter).UpdateSubCollections();
      }

			foreach (ICommunicationObject communicationObject in ((IPrjApplication)this).CommunicationObjects)
			{
				((IPrjApplication)this).CommunicationObjects.Update(communicationObject);
				((Data)communicationObject).UpdateSubCollections();
			}
    }

    protected override String Interface
    {
      get { return "IPrjApplication"; }
    }

		internal void SetApplication(Application application)
		{
			this.application = application;
		}

    int IPrjApplication.DisplayOrder
    {
      get
      {
        return displayOrder;
      }
      set
      {
        // Changing the order marks the object dirty.
        displayOrder = value;
        SetIsDirty(true);
      }
    }  

    /// <summary>
    /// Adds a project parameter for the given product parameter and announces it. Returns false
    /// when ClientCancelEvent reports a cancel, otherwise the ParameterEvent result.
    /// </summary>
    internal bool NewParameter(Parameter parameter)
    {
      IPrjParameters prjParameters = ((IPrjApplication)this).PrjParameters ;
      IPrjParameter prjParameter;
      Int32 param;
      prjParameters.AddNew(out prjParameter, out param);

      ((PrjParameter)prjParameter).SetParameter(parameter);

      // On a plug-in channel the new entry stays in memory; otherwise it is written at once.
      if (!PlugIn)
      {
        prjParameters.Update(prjParameter);
      }

      // The notification carries only the new item's ID and runtime type name, marked as an
      // insertion.
      ChangeDescription changeDescription = new ChangeDescription();
      changeDescription.Object = new DomainObjectBase(prjParameter.ItemID);
      changeDescription.Object.TypeName = prjParameter.GetType().Name;
      changeDescription.eChangeType = ChangeDescription.ChangeType.Inserted;

      // A true result from the cancel event ends here, before ParameterEvent listeners are told.
      if (ProductFactory.ClientCancelEvent.OnChangedEv(((IPrjApplication)this).PrjParameters, changeDescription) == true)
        return false;

      return ProductFactory.ParameterEvent.OnChangedEv(((IPrjApplication)this).PrjParameters, changeDescription);
     }
     
    /// <summary>
    /// Same sequence as NewParameter, applied to communication objects and finishing with
    /// ComObjEvent.
    /// </summary>
    internal bool NewObject(ProdObject prodObject)
    {
      ICommunicationObjects comObjects = ((IPrjApplication)this).CommunicationObjects ;
      ICommunicationObject comObject;
      Int32 communicationObject;
      comObjects.AddNew(out comObject, out communicationObject);

      ((CommunicationObject)comObject).SetProdObject(prodObject);

      if (!PlugIn)
      {
        comObjects.Update(comObject);
      }

      ChangeDescription changeDescription = new ChangeDescription();
      changeDescription.Object = new DomainObjectBase(comObject.ItemID);
      changeDescription.eChangeType = ChangeDescription.ChangeType.Inserted;
      changeDescription.Object.TypeName = comObject.GetType().Name;
 
      if (ProductFactory.ClientCancelEvent.OnChangedEv(((IPrjApplication)this).CommunicationObjects, changeDescription) == true)
        return false;

      return ProductFactory.ComObjEvent.OnChangedEv(((IPrjApplication)this).CommunicationObjects, changeDescription);
    }

    /// <summary>
    /// Finds the parameter by ItemID and deletes it at its enumeration position. Returns false only
    /// when the delete was cancelled, and true both after a completed delete and when no entry
    /// matches.
    /// </summary>
    internal bool DeleteParameter(IPrjParameter parameter)
    {
      IPrjParameters prjParameters = ((IPrjApplication)this).PrjParameters ;
      int i = 0;

      foreach (IPrjParameter current in prjParameters)
      {
        if (current.ItemID.Equals(parameter.ItemID))
        {
					bool canceled;

					((Collection)prjParameters).DeleteInternal(i, out canceled, true);

					if (canceled)
						return false;
					else
						return true;
        }
        // i is the position handed to DeleteInternal; it counts every entry enumerated before the
        // match.
        i++;
      }

      return true;
    }

    /// <summary>
    /// Mirrors DeleteParameter for communication objects, matching by ItemID.
    /// </summary>
    internal bool DeleteObject(ICommunicationObject communicationObjectDeleted)
    {
      ICommunicationObjects commObjects = ((IPrjApplication) this).CommunicationObjects;
      int i = 0;

      foreach (ICommunicationObject communicationObject in commObjects)
      {
        if (communicationObject.ItemID.Equals(communicationObjectDeleted.ItemID))
        {
					bool canceled;

					((Collection)commObjects).DeleteInternal(i, out canceled, true);

					if (canceled)
						return false;
					else
						return true;
        }
        i++;
      }  

      return true;
    }

    /// <summary>
    /// True once the parameter collection has been created or assigned; checking the field avoids
    /// starting the lazy load that the interface property would trigger.
    /// </summary>
    internal bool PrjParametersUsed
    {
      get
      {
        if (prjParameters == null)
        {
          return false;
        }
        else
        {
          return true;
        }
      }
    }

    internal void SetPrjParameters(IPrjParameters prjParameters)
    {
      if(prjParameters != null)
      {
        foreach(IPrjParameter prjParameter in prjParameters)
        {
          String type = prjParameter.Parameter.TypeName;
        }
      }

      // A null argument resets the collection, so the next interface access loads it again.
      this.prjParameters = prjParameters;
			// An assigned collection is reparented to this application's channel, and the
			// collection then sets the parent of each entry.
			if (this.prjParameters != null)
			{
				((PrjParameters)this.prjParameters).Parent = ((IPrjApplication)this).PrjChannel;
				foreach (IPrjParameter prjParameter in this.prjParameters)
				{
					((Collection)this.prjParameters).SetParentForClone((Data)prjParameter);
				}
			}
    }


    /// <summary>
    /// Taken from the owning channel; when true, the Fill and Update calls guarded by it in this
    /// class are skipped.
    /// </summary>
    private bool PlugIn
    {
      get
      {
        return  ((PrjChannel)((IPrjApplication) this).PrjChannel).PlugIn;
      }
    }


    /// <summary>
    /// Builds the parameter collection on first access and returns the cached one afterwards.
    /// </summary>
    IPrjParameters IPrjApplication.PrjParameters
    {
      get
      {
        ReturnValues rv = ReturnValues.OK;

        ProductFactory factory = this.ProductFactory ;

        if (prjParameters == null)
        {
          prjParameters = new PrjParameters();
          ((PrjParameters)prjParameters).Parent = ((IPrjApplication)this).PrjChannel;
          if (!PlugIn)
          {
            rv = ((PrjParameters) prjParameters).Fill();
          }

          MELMENEX.pp.ProductData.Parameters products = factory.GetParameters((IPrjApplication)this);

          System.Collections.IEnumerator enumerator;

          // Stored rows take precedence, and only an empty collection is seeded with one new entry
          // per product parameter; for example, two product parameters and no rows give two
          // entries. A plug-in channel never fills, so it is always seeded.
          if (prjParameters.Count > 0)
          {
            IPrjParameter prjParameter;

            enumerator = prjParameters.GetEnumerator();
            while (enumerator.MoveNext())
            {
              prjParameter = (IPrjParameter) enumerator.Current;
              LoadNestedParameters(prjParameter);
            }

          }
          else
          {
            Parameter productParameter;

            int prjParameterIndex;

            IPrjParameter prjParameter;

            enumerator = ((System.Collections.ArrayList) products).GetEnumerator();
            while (enumerator.MoveNext())
            {
              productParameter = (Parameter) enumerator.Current;
              // Seeded entries are added but not updated here; they reach the database only
              // through a later Update, for example from UpdateSubCollections.
              prjParameters.AddNew(out prjParameter, out prjParameterIndex);
              ((PrjParameter)prjParameter).SetParameter(productParameter);
              LoadNestedParameters(prjParameter);
            }
          }
        }

        return prjParameters;
      }
    }

    /// <summary>
    /// Depth-first walk: each parameter's nested collection is reset to null and then enumerated,
    /// recursing into every entry that PrjParameters yields.
    /// </summary>
    private void LoadNestedParameters(IPrjParameter parameter)
    {
      ((PrjParameter)parameter).SetPrjParameters(null);
      foreach (PrjParameter prjParameter in parameter.PrjParameters)
      {
        LoadNestedParameters(prjParameter);
      }
    }

    internal bool CommunicationObjectsUsed
    {
      get
      {
        if (communicationObjects == null)
        {
          return false;
        }
        else
        {
          return true;
        }
      }
    }

    /// <summary>
    /// Reloads communication objects from the database and refreshes each one's associations; on a
    /// plug-in channel it does nothing.
    /// </summary>
    void IPrjApplication.RefreshCommunicationObjects()
    {
      if (!PlugIn)
      {
        // Creates and parents the collection if it was never loaded, so Fill always has a target.
        if (communicationObjects == null)
        {
          communicationObjects = new CommunicationObjects();
						((CommunicationObjects)communicationObjects).Parent = ((IPrjApplication)this).PrjChannel;
        }

        ((CommunicationObjects) communicationObjects).Fill();

        foreach (CommunicationObject communicationObject in communicationObjects)
        {
          communicationObject.RefreshAssociations();
        }
      }  
    }

    /// <summary>
    /// Like SetPrjParameters: assigns the collection, reparents it to the channel and lets it fix
    /// each entry's parent; null clears it.
    /// </summary>
    internal void SetCommunicationObjects(ICommunicationObjects communicationObjects)
    {
      this.communicationObjects = communicationObjects;

			if (this.communicationObjects != null)
			{
				((CommunicationObjects)this.communicationObjects).Parent = ((IPrjApplication)this).PrjChannel;
				foreach (ICommunicationObject communicationObject in this.communicationObjects)
				{
					((Collection)this.communicationObjects).SetParentForClone((Data)communicationObject);
				}
			}
    }


    /// <summary>
    /// Lazy load following the same pattern as PrjParameters.
    /// </summary>
    ICommunicationObjects IPrjApplication.CommunicationObjects
    {
      get
      {
        if (communicationObjects == null)
        {
          ProductFactory factory = this.ProductFactory ;

					// Forces the parameter collection to load before the communication objects;
					// the local is not needed because the getter stores the result in the field.
					if (prjParameters == null)
					{
						IPrjParameters p = ((IPrjApplication)this).PrjParameters;
					}

          communicationObjects = new CommunicationObjects();
					((CommunicationObjects)communicationObjects).Parent = ((IPrjApplication)this).PrjChannel;

          if (!PlugIn)
          {
            ((CommunicationObjects) communicationObjects).Fill();
          }
					// Seeded from the product's ProdObjects only when no rows came back, which is
					// always the case on a plug-in channel; seeded entries are not updated here.
					if (communicationObjects.Count == 0)
					{
						ProdObjects products = factory.GetProdObjects(this);
            
						System.Collections.IEnumerator enumerator = ((System.Collections.ArrayList) products).GetEnumerator();
						ProdObject productCommunicationObject;

						ICommunicationObject communicationObject;

						int communicationObjectIndex;

						while(enumerator.MoveNext())
						{
							productCommunicationObject = (ProdObject) enumerator.Current;
							communicationObjects.AddNew(out communicationObject, out communicationObjectIndex);
							((CommunicationObject)communicationObject).SetProdObject(productCommunicationObject);
						}
					}            

        }

        return communicationObjects; 
      }
    }

    IPrjChannel IPrjApplication.PrjChannel
    {
      get
      {
        return prjChannel;
      }
    }

    /// <summary>
    /// Delegates entirely to the linked Application, which must already be set.
    /// </summary>
    void IPrjApplication.CompileImage(ProductData.CreateImageContext context, 
                                      ProductData.CreateImageData device,
                                      UInt16 channelNumber, 
                                      ProductData.ChangeHint changeHint)
    {
      ((IPrjApplication)this).Application.CompileImage(context, device, channelNumber, changeHint);
    }

    /// <summary>
    /// Cached on first read from Application.Type unless a value was set or deserialized first;
    /// later changes on the Application are not seen.
    /// </summary>
    public AppType Type
    {
      get
      {
        if(typeInitialized == false)
        {
          type = ((IPrjApplication)this).Application.Type;
          typeInitialized = true;
        }
        return type;
      }

      set
      {
        type = value;
        typeInitialized = true;
      }
    }

    Application IPrjApplication.Application
		{
			get
			{
				return application;
			}
    }

    /// <summary>
    /// This member and the two after it resolve through the owning PrjChannel, so they throw when
    /// no channel is set.
    /// </summary>
    protected internal override ProductFactory ProductFactory
    {
      get { return ((PrjChannel) ((IPrjApplication)this).PrjChannel).ProductFactory; }
    }

    protected internal override Connection DBConnection
    {
      get { return ((PrjChannel) ((IPrjApplication)this).PrjChannel).DBConnection; }
    }

    public override PrjDatabase TopObject
    {
      get
      {
        return  ((PrjChannel)((IPrjApplication) this).PrjChannel).TopObject;
      }
      set
      {
         ((PrjChannel)((IPrjApplication) this).PrjChannel).TopObject = value ;
      }
    }

		/// <summary>
		/// Uses the field rather than the property, so nothing is loaded: unloaded or empty
		/// parameters subscribe nothing. Each parameter subscribes itself and then its nested
		/// parameters.
		/// </summary>
		internal void SubScribeGlobalParameterChangedEvent()
		{
			if (prjParameters != null && prjParameters.Count > 0)
			{
				foreach (IPrjParameter prjParameter in prjParameters)
				{
					((PrjParameter)prjParameter).SubScribeGlobalParameterChangedEvent();
					((PrjParameter)prjParameter).SubScribeGlobalParameterChangedEvent(((PrjParameter)prjParameter).GetPrjParameters());
				}
			}
		}
  }
}
