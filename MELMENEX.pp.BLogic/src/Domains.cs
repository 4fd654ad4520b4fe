using System;
using System.Collections;
using System.Runtime.InteropServices;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
  /// <summary>
  /// Collection-Objekt, verwaltet eine Liste von Domains.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None), Serializable()]
  public class Domains : Collection, IDomains
  {
    /// <summary>
    /// The setter accepts only the concrete persistence Domains type; any other implementation
    /// fails the cast.
    /// </summary>
    internal PersObjects.IDomains PersDomains
    {
      get
      {
        return (PersObjects.IDomains)this.PersObject;
      }
      set
      {
        this.PersObject = (PersObjects.Domains)value;
      }
    }

    internal override IData CreateData()
    {
      Domain domain = new Domain();
      return domain;
    }

    /// <summary>
    /// Only a project parent is linked; under any other parent the domain is left without an owner.
    /// </summary>
    internal override void SetParent(IData data)
    {
      if (this.Parent is IProject)
      {
        ((Domain)data).SetProject((Project)this.Parent);
      }
    }
     
    internal override PersObjects.IData PersObjectItem(int index)
    {
      return this.PersDomains.Item(index);
    }

    // Methoden und Properties

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
    {
      return (this.GetEnumerator());
    }

    System.Collections.IEnumerator IDomains._NewEnum()
    {
      return (this._NewEnum());
    }

    // Eigenschaften

    /// <summary>
    /// Anzahl der Domain
    /// </summary>
    int IDomains.Count
    {
      get { return this.PersDomains.Count; }
    }

    /// <summary>
    /// Returns a Domain object
    /// </summary>
    /// <param name="index">Index of Domain</param>
    IDomain IDomains.Item([In] int index)
    {
      try
      {
        return (IDomain)Item(index);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("287E7784-FA20-4920-8A2D-A18575A1791F", ex);
      }
    }

    /// <summary>
    /// Fügt eine neue Domain der Kollektion hinzu.
    /// </summary>
    /// <param name="domain">Domain-Data-Objekt</param>
    /// <param name="index">Index des hinzugefügten Domain-Objektes in der Tabelle</param>
    void IDomains.AddNew(out IDomain domain, out int index)
    {
      try
      {
        PersObjects.IDomain persDomain;
        // The persistence layer creates the record and the index; the wrapper is built from that
        // record, so both stay in step.
        this.PersDomains.AddNew(out persDomain, out index);
        domain = (IDomain)AddNew(persDomain);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("6D22669D-06B6-4587-B180-32AB31E0C4A2", ex);
      }
    }

    /// <summary>
    /// Aktualisiert ein Domain-Objekt, das sich am Index Position befindet.
    /// </summary>
    /// <param name="index">Index des zu aktualisierenden Objekts</param>
    void IDomains.Update([In] int index)
    {
      try
      {
        this.PersDomains.Update(index);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("3FF20F7F-4050-4AE8-A61A-B4811F436EF1", ex);
      }
    }

    /// <summary>
    /// Aktualisiert das Domain-Objekt am Index mit all seinen Unterobjekten.
    /// </summary>
    /// <param name="index">Index des zu aktualisierenden Objekts</param>
    void IDomains.UpdateAll([In] int index)
    {
      try
      {
        this.PersDomains.UpdateAll(index);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("20BB650D-5A7A-4b2c-9257-FD473BCB8337", ex);
      }
    }

    // Methoden

    /// <summary>
    /// Entfernt das Domain-Objekt an der Stelle Index aus der Kollektion.
    /// </summary>
    /// <param name="index">Index des Domain-Objekts</param>
    void IDomains.Delete([In] int index)
    {
      try
      {
        // The index is turned into the object first, so deleting by index and deleting by object
        // both go through the object version.
        IDomain domain = ((IDomains)this).Item(index);
        ((IDomains)this).Delete(domain);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("9CF1995D-81BF-4F98-A6E5-590948EEBCDE", ex);
      }
    }

    /// <summary>
    /// Sortiert die Domain nach dem Wert, das in dem Property "DisplayOrder" der Domain-Objekten
    /// gespeichert ist
    /// </summary>
    /// <param name="sortOrder">Sortierreihenfolge</param>
    void IDomains.SortByDisplayOrder(MELMENEX.pp.PDBEnums.SortOrder sortOrder)
    {
      try
      {
        ((PersObjects.Domains)this.PersDomains).Sort(sortOrder);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("B4FE85C6-4AAF-4963-A21C-C7D023693F83", ex);
      }
    }

    /// <summary>
    /// Fügt dem Objekt aus der Kollektion ein Kopie des Originals hinzu. 
    /// </summary>
    /// <param name="Original">Persistence-Objekt, das kopiert wird.</param>
    /// <param name="options">Kopieroptionen (Kopie in das Projekt oder auf dem Systembaustein).</param>
    IDomain IDomains.AddCopyOf(IDomain Original, MELMENEX.pp.PDBEnums.Options options)
    {
      try
      {
        IDomain tempDomain = (IDomain)AddCopyOf((IData)Original, options);
        // The prefix goes before the full original name with no separator; a null name gives just
        // "CopyOf". Copying a copy repeats the prefix, as in "CopyOfCopyOfFloor".
        tempDomain.Name = "CopyOf" + Original.Name;
        return tempDomain;
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("F7B859CF-1B8D-471E-988D-43556241E16D", ex);
      }
    }

    /// <summary>
    /// Entfernt ein Domain-Objekt aus der Kollektion.
    /// </summary>
    /// <param name="domain">Gesuchtes Domain-Objekt</param>
    void IDomains.Delete([In] IDomain domain)
    {
      try
      {
        this.PersDomains.Delete(((Domain)domain).PersDomain);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("4F359699-3FE7-4EC0-ACFF-7A33DA12BC93", ex);
      }
    }

    /// <summary>
    /// Aktualisiert ein Domain-Objekt.
    /// </summary>
    /// <param name="domain">Domain-Objekt</param>
    void IDomains.Update([In] IDomain domain)
    {
      try
      {
        this.PersDomains.Update(((Domain)domain).PersDomain);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("89BE4122-3D55-4950-94BA-98E9A80009A1", ex);
      }
    }

    /// <summary>
    /// Aktualisiert ein Domain-Objekt mit all seinen Unterobjekten.
    /// </summary>
    /// <param name="domain">Domain-Objekt</param>
    void IDomains.UpdateAll([In] IDomain domain)
    {
      try
      {
        this.PersDomains.UpdateAll(((Domain)domain).PersDomain);
      }
      catch (Exception ex)
      {
        throw BLogicException.Translate("75F18E64-11F6-4d5a-A108-57C75528F1B6", ex);
      }
    }
  }
}
