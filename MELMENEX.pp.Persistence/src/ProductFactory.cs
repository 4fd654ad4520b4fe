/*
 * Turns a product catalogue library, loaded from a file at run time, into persistence wrappers
 * (channels, parameters, timers, applications, objects, products, variables) and keeps a project's
 * stored items in step with it. Every catalogue type is reached by reflection: a short name gets
 * the library's namespace, the type's static Create builds the product-data element,
 * CreatePersObject wraps it by base type, and the wrapper is cached under the Guid from its
 * MainAttribute. Types flagged conditional are asked through their static CanCreate, and missing
 * values are added to the shared static local and global ParameterValueList, so the code switches
 * the current local list before reading an application's or channel's contents. ParametersChanged
 * walks a device, its channels and their sub-channels, adding, flagging and deleting project items
 * to match the catalogue. Event objects are lazily created statics shared by every instance.
 */
using System;
using System.Diagnostics;
using System.Collections;
using System.Reflection;

using MELMENEX.pp.Utilities;

using MELMENEX.pp.PersistenceDataTypes;
using MELMENEX.pp.ProductData;

using MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.Persistence
{
    /// <summary>
    /// Erzeugt aus einer Product-Datenbank alle beötigten Objekte, wie die
    /// PrjDatabase, PrjProject,PrjChannel , PrjParameters,PrjFunctions und PrjScenes.
    /// 
    /// Wenn man zwei unterschiedliche Projekte gleichzeitig öffnet und dann beide speichert, so
    /// wird die ProductFactory sich gegenseitig überschreiben. Deswegen muss die ProductFactory
    /// eine statische Variable sein. Diese Aussage ist noch zu untersuchen, möglicherweise kann
    /// wurde das Problem auch schon mit den Unique Keys und mit der PrjDatabase gelöst.
    /// </summary>


    [Serializable]
	public class ProductFactory	{

		#region fields
		/// <summary>
		/// Catalogue library, loaded on first read of ProductDataAsm and set back to null whenever
		/// a load check fails, so the next access tries the whole load again.
		/// </summary>
		private System.Reflection.Assembly	assembly;
		/// <summary>
		/// Cache of created persistence elements keyed by the Guid parsed from each type's
		/// MainAttribute.ItemID; entries are added or overwritten, not removed, and elements that
		/// use a super-global parameter are kept out of it.
		/// </summary>
		private Hashtable					elements;
		/// <summary>
		/// Product descriptions; Products replaces this with a new list on every read.
		/// </summary>
		private ArrayList					products;
		/// <summary>
		/// When true, CreateObject skips both the cache lookup and every condition; within this
		/// class only GetCreateParameter turns it on, for one retry.
		/// </summary>
		private bool						isGetAllElements;
		/// <summary>
		/// Namespace of the first exported type of the library, set during the load; WithNamespace
		/// adds it and WithOutNamespace strips it.
		/// </summary>
		private string						assembliesNamespace;
		/// <summary>
		/// File path used both for Assembly.LoadFrom and for reading the file's version resource in
		/// the company-name check.
		/// </summary>
		private string						productDatabasePath;
		/// <summary>
		/// Version string stored in the project, split at dots and compared with the library's
		/// assembly version during the load.
		/// </summary>
		private string						productDatabaseVersion;
		/// <summary>
		/// Manufacturer of the first project as a string; during the load it must equal the library
		/// file's CompanyName exactly.
		/// </summary>
		private string						manufacturerCode;

        /// <summary>
        /// These event fields are static, so every factory instance hands out the same object; each
        /// is created on the first read of its property below.
        /// </summary>
        private static ActionEvent actionEvent;
        private static RoomEvent roomEvent;
        private static CancelEvent cancelEvent;
        private static ClientCancelEvent clientCancelEvent;
        private static ParametersChangedFinished finishedEvent;
        
        /// <summary>
        /// Project database whose first project supplies the manufacturer code and the language
        /// used by ProductCatalogue.
        /// </summary>
        private PrjDatabase            prjDatabase;


        /// <summary>
        /// Beim SerialNo des Ethernet Device sollen die Parameter der ValueList erzeugt werden.
        /// Im PrjDatabase sollen aber dabei keine Parameter neu erzeugt werden.
        /// </summary>
        [NonSerialized]
        public static bool createAllElements = false;
        #endregion
        #region Constructors

        ProductFactory(){}

        /// <param name="prjDatabase">PrjDatabase</param>
        /// <param name="productDatabasePath">Pfadname der Produkt-Datenbank kann auch leer sein, dann wird der Pfad von der Projektdatenbank gesetzt.</param>
        /// <param name="productDatabaseVersion">String-Reprasentation der Versionsnummer: z. B. 1.0 or 1.0.70.7</param>
        public ProductFactory(PrjDatabase prjDatabase, string productDatabasePath, string productDatabaseVersion)
        {
            // The library is not loaded here; the first member that reads ProductDataAsm loads and
            // checks it.
            this.TopObject = prjDatabase;

            this.productDatabasePath    = productDatabasePath;
            this.productDatabaseVersion = productDatabaseVersion;
            // Read once at construction; the load check compares against this captured value.
            this.manufacturerCode       = ((IPrjDatabase)prjDatabase).Projects.Item(0).Manufacturer.ToString();

            this.elements   = new Hashtable();
            this.products   = new ArrayList();

        }
        #endregion
        #region Properties

        private PrjDatabase TopObject
        {
            get { return this.prjDatabase;}
            set { prjDatabase = value;}
        }

        private string ProductDatabasePath
        {
            get { return this.productDatabasePath; }
        }

        private string ManufacturerCode
        {
            get { return this.manufacturerCode; }
        }

        private string ProductDatabaseVersion
        {
            get { return this.productDatabaseVersion; }
        }
        private Hashtable ProdElements
        {
            get { return elements; }
        }

        internal bool IsGetAllElements
        {
            get { return this.isGetAllElements; }
            set { this.isGetAllElements = value; }
        }


        /// <summary>
        /// Both setters write static members of ParameterValueList, so the change is seen by every
        /// factory instance and by any code that reads ParameterValueList.GlobalList or
        /// ParameterValueList.List.
        /// </summary>
        internal ParameterValueList GlobalParameterValueList
        {
            set { ParameterValueList.GlobalList = value; }
        }

        /// <summary>
        /// Sets the shared local list; ParametersChanged and SearchChannelsOf point it at the
        /// device, channel or sub-channel being processed. Inside this class
        /// ParameterValueList.List and ParameterValueList.GlobalList name the static members of the
        /// type, not this set-only property.
        /// </summary>
        internal ParameterValueList ParameterValueList
        {
            set { ParameterValueList.List = value; }
        }

        /// <summary>
        /// Loads and validates the library on first read and returns the cached assembly after
        /// that. Every name lookup in this class goes through here, so any Get method can raise the
        /// load's ApplicationException.
        /// </summary>
        private System.Reflection.Assembly ProductDataAsm
        {
            get
            {
                try
                {
                    //	Wenn die Assmbly noch nicht geladen wurde, so muss sie geladen werden.
                    if (this.assembly == null)
                    {
                        // The catalogue library is loaded on first access and kept only if every
                        // check below passes. The project's version string must have at least
                        // four dot-separated numeric parts, or parsing throws and the failure
                        // surfaces as the wrapped ApplicationException below.
                        assembly = System.Reflection.Assembly.LoadFrom(ProductDatabasePath);
                        // Guard on the load result; the exception thrown here is caught below and
                        // rewrapped like every other load failure.
                        if (assembly == null)
                            throw new NullReferenceException(string.Concat("Assembly " , ProductDatabasePath , " cannot be loaded."));

                        // Vergleich der Version der geladenen Produktdatebank und der Version in der Projektdatenbank
                        string assemblyVersion = assembly.GetName().Version.ToString();
                        int majorAsm = assembly.GetName().Version.Major;
                        int minorAsm = assembly.GetName().Version.Minor;
                        int revisionAsm = assembly.GetName().Version.Revision;
                        int buildAsm = assembly.GetName().Version.Build;

                        char[] separator = {'.'};
                        string[] prjDatabaseVersion = this.ProductDatabaseVersion.Split(separator);
                        int majorPrjDatabase    = int.Parse(prjDatabaseVersion[0]);
                        int minorPrjDatabase    = int.Parse(prjDatabaseVersion[1]);
                        int revisionPrjDatabase = int.Parse(prjDatabaseVersion[2]);
                        int buildPrjDatabase    = int.Parse(prjDatabaseVersion[3]);

                        // The company name in the library file's version resource is checked
                        // before any version numbers.
                        FileVersionInfo productInfo = FileVersionInfo.GetVersionInfo(ProductDatabasePath);

                        if(!ManufacturerCode.Equals(productInfo.CompanyName))
                            throw new NotSupportedException("Product Datenbank ManufacturerCode: " + productInfo.CompanyName  + " ist nicht unterstützt.");

                        if(majorAsm != majorPrjDatabase)
                            throw new NotSupportedException( String.Concat("Product Datenbank Version: ",majorAsm ," ist mit diesem Projekt nicht kompatibel."));

                        if(majorAsm == majorPrjDatabase && minorAsm < minorPrjDatabase)
                            throw new NotSupportedException( String.Concat("Product Datenbank Version: ",minorAsm ," ist veraltet."));

                        // Welchen Namespace haben die Produkt Datenbank
                        this.AssembliesNamespace = ((Type)ProductDataAsm.GetExportedTypes().GetValue(0)).Namespace;

                        // Runs the library's global symbol setup once per successful load; an
                        // exception there also aborts the load through the catch below.
                        InitGlobalSymbolList();

                    }

                    // Later reads skip the whole block above and return the cached assembly.
                    return assembly;
                }
                catch(Exception ex)
                {
                    // Any failure clears the field, writes the path and exception to the trace and
                    // log, and rethrows an ApplicationException whose message is a fixed marker
                    // followed by the original message.
                    Trace.Write( ex.Message);
                    this.assembly = null;
                    MELMENEX.pp.Utilities.Utilities.WriteLine("<<Exception : 881FD64C-EF98-4B4B-840C-9FC40921E7E8>>");
                    MELMENEX.pp.Utilities.Utilities.WriteLine("Die Produkt-Datenbank : " + ProductDatabasePath + " kann nicht geladen werden.");
                    MELMENEX.pp.Utilities.Utilities.WriteLine(ex);

                    throw new System.ApplicationException(
                        "##881FD64C-EF98-4B4B-840C-9FC40921E7E8##" + ex.Message);
                }
            }
        }

        /// <summary>
        /// Initializes Global Symbol Define in the GlobalSymbolList,
        /// but the master code must implement the method Create in GlobalSymbolList,
        /// The method name Create must also be used in GlobalSymbolList.
        /// </summary>
        public void InitGlobalSymbolList()
        {
            // Reads the assembly field directly instead of ProductDataAsm, so it needs a loaded
            // library; the loader calls it right after its checks pass. A library without this
            // fully qualified type is accepted and nothing runs.
            Type  typeGlobalSymbolList  = assembly.GetType("MELMENEX.DALDEFEN.ProductDatabase.GlobalSymbolList");
            if(typeGlobalSymbolList != null )
            {
                try
                {
                    // Static call with no arguments; any exception from the lookup or from inside
                    // the method becomes the InvalidOperationException below.
                    typeGlobalSymbolList.InvokeMember("Create",BindingFlags.InvokeMethod,null,null,new object[0]);
                }
                catch(Exception ex)
                {
                    throw new InvalidOperationException(
                        String.Format(
                        "{0}GlobalSymbolList does not define the method Create.\n{1}",
                                "{6B2C7208-729F-4ad2-B8A6-953E6149A088}",ex.Message));
                }
            }
        }

        /// <summary>
        /// Evaluates a conditional type's static CanCreate. When the condition fails with a
        /// NullReferenceException, the missing parameter is created, its initial value stored in
        /// the right value list, and the condition evaluated once more.
        /// </summary>
        private bool CanCreate(Type type)
        {
            // The static flag short-circuits every condition, for all factory instances, while it
            // is set.
            if ( createAllElements)
                return true;
            
            if (type == null)
                throw new System.ArgumentNullException("The Type of product object is not defined or null.");
            
            try
            {
                // InvokeMember wraps exceptions thrown inside CanCreate in
                // TargetInvocationException; lookup failures such as a missing method arrive
                // unwrapped and hit the clauses below directly.
                return (bool)type.InvokeMember("CanCreate", BindingFlags.InvokeMethod, null, null, new object[0]);
            }
            catch(System.NullReferenceException expNull)
            {
                throw new NullReferenceException(expNull.Message, expNull);
            }
            catch(System.ArgumentException expArgument)
            {
                throw new ArgumentException(expArgument.Message, expArgument);
            }
            catch (System.MissingMethodException exp)
            {
                // A type flagged conditional whose class has no static parameterless CanCreate
                // ends here.
                throw new System.MissingMethodException("Inkonsistenter Zustand ist bei Typ :" + type + " aufgetreten. Condition= true, CanCreate() ist nicht implementiert.",exp);
            }
            catch (System.Reflection.TargetInvocationException ex)
            {
                // The inner NullReferenceException's message is taken as the short name of the
                // parameter whose value was missing.
                if(ex.InnerException is System.NullReferenceException )
                {
                    // NullPointerExceptionMessage
                    string strTypeApplication = type.ToString();
                    // The owning type is the part before the first '+'; example: "Ns.App1+Chan2"
                    // gives "Ns.App1". The conditional type must be nested, since without a '+'
                    // IndexOf gives -1 and Substring(0, -1) throws ArgumentOutOfRangeException.
                    int pos = strTypeApplication.IndexOf("+");
                    strTypeApplication = strTypeApplication.Substring(0,pos);

                    Type typeApplication = ProductDataAsm.GetType(strTypeApplication,true);

                    bool isLocalParameterValueList = false;
                    // Owners derived from Application directly or through one intermediate class
                    // keep values in the local list; direct Product subclasses use the global
                    // list; any other base is refused with an ApplicationException.
                    if (typeApplication.BaseType.ToString().Equals("MELMENEX.pp.ProductData.Application"))
                        isLocalParameterValueList = true;
                    else if ( typeApplication.BaseType.BaseType.ToString().Equals("MELMENEX.pp.ProductData.Application"))
                        isLocalParameterValueList = true;
                    else if (typeApplication.BaseType.ToString().Equals("MELMENEX.pp.ProductData.Product"))
                        isLocalParameterValueList = false;
                    else
                        throw new ApplicationException("Aufgrund der Typs '" +typeApplication.ToString() + "' kann in ProductFactory.CanCreate() nicht zwischen lokaler und globaler ParameterValueList unterschieden werden.");

                    // Example: owner "Ns.App1" and message "Param5" resolve the nested type
                    // "Ns.App1+Param5"; GetType with true throws when no such type exists.
                    string parameterName =  ex.InnerException.Message;
                    string pdName = strTypeApplication + "+" + parameterName;
                    Type typePDParameter = ProductDataAsm.GetType(pdName,true);

                    // Built with isFillFromPrjDatabase true, so the parameter's own condition is
                    // not asked; it is cached like any other element and its Init value fills the
                    // missing entry.
                    Parameter persParameter = (Parameter)CreateObject(typePDParameter,true);
                    if (isLocalParameterValueList)
                        ParameterValueList.List.InitValue(parameterName,persParameter.Init);
                    else
                        ParameterValueList.GlobalList.InitValue(parameterName,persParameter.Init);

                    // Single retry: if this call fails again, its exception leaves the method
                    // unchanged, because sibling catch clauses do not handle exceptions thrown
                    // inside a catch block.
                    return (bool)type.InvokeMember("CanCreate",BindingFlags.InvokeMethod,null,null,new object[0]);
                }
                else
                    throw new System.Reflection.TargetInvocationException(ex.InnerException.Message, ex.InnerException);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Creation path used by all Get methods. It takes the cache key from MainAttribute.ItemID,
        /// returns a cached element when present, and otherwise calls the type's static Create and
        /// wraps the result. For conditional types, isFillFromPrjDatabase true skips the condition;
        /// false asks CanCreate and yields null when the condition says no.
        /// </summary>
        private Element  CreateObject(System.Type type, bool isFillFromPrjDatabase)
        {


            // Retry mode ignores the cache and all conditions and always builds a new element.
            if (this.IsGetAllElements)
            {
                return this.CreateObjectForAllElements(type);
            }


            if (type == null)
                throw new ArgumentNullException("The Type of product object is not defined or null.");

            MainAttribute[]	mainAttributes = GetCustomAttributes(type);

            if (mainAttributes.Length == 0)
                throw new NullReferenceException( "The " + type.FullName + " don't has attributes.");


            Guid id;
            try
            {
                // ItemID must be a Guid string; a bad format is rethrown with the type name
                // appended so the catalogue type can be found.
                id = new Guid(mainAttributes[0].ItemID);
            }
            catch(System.FormatException ex)
            {
                throw new System.FormatException(
                    ex.Message + " " + type);
            }
            
        

            // A cached element is a shared object: repeated requests for the same type return the
            // same instance. For conditional types the condition is still evaluated on every
            // request, so a cached element can come back as null after parameter values change.
            if ( ProdElements.ContainsKey(id))
            {
                if(HasConditional(type))
                {
                    if (isFillFromPrjDatabase || CanCreate(type))
                        return (Element) ProdElements[id];

                    return null;
                }
                return (Element) ProdElements[id];
            }

            try
			{
                // Same rule on a cache miss: when the condition is false, nothing is created or
                // cached and null is returned.
                if(HasConditional(type))
                    if (!isFillFromPrjDatabase && !CanCreate(type))
                        return null;
                try
                {
                    // Static factory method Create on the catalogue type, called with no
                    // arguments.
                    MELMENEX.pp.ProductData.Element element = (MELMENEX.pp.ProductData.Element)type.InvokeMember("Create",BindingFlags.InvokeMethod,null,null,new object[0]);
                    Element persObj = CreatePersObject(element);
                    // Elements whose ItemID uses a super-global parameter are not cached, so each
                    // request for them builds a fresh element.
                    if(!UsesSuperGlobalParameter(persObj))
                    {
                        ProdElements[id] = persObj;
                    }
                    return persObj;
				}
				catch(Exception exp)
				{
                    // Failures whose inner exception is a FormatException get the type name added;
                    // all others propagate unchanged to the outer catch or the caller.
                    if(exp.InnerException is FormatException)
                    {
                        throw new FormatException(
                            exp.Message + " " + type);
                    }
                    else
                    {
                        throw;
                    }
				}
            }
            catch(TargetInvocationException ex)
            {
                // Reflection wrappers from Create or CanCreate are replaced by a new
                // TargetInvocationException carrying the inner exception's message and the inner
                // exception.
                throw new System.Reflection.TargetInvocationException(ex.InnerException.Message, ex.InnerException);
            }
        }

        /// <summary>
        /// Same steps as CreateObject but without cache lookup and without conditions: every call
        /// builds a new element and overwrites the cache entry for its Guid, unless it uses a
        /// super-global parameter.
        /// </summary>
        private Element CreateObjectForAllElements(System.Type type)
        {
            try
            {
                if (type == null)
                    throw new ArgumentNullException("The Type of product object is not defined or null.");

                MainAttribute[]	mainAttributes = GetCustomAttributes(type);

                if (mainAttributes.Length == 0)
                    throw new NullReferenceException( "The " + type.FullName + " don't has attributes.");

                Guid id;
                try
                {
                    id = new Guid(mainAttributes[0].ItemID);
                }
                catch(System.FormatException ex)
                {
                    throw new System.FormatException(
                        ex.Message + " " + type);
                }

                try
                {
                    MELMENEX.pp.ProductData.Element element = (MELMENEX.pp.ProductData.Element)type.InvokeMember("Create",BindingFlags.InvokeMethod,null,null,new object[0]);
                    Element persObj = CreatePersObject(element);
                    if(!UsesSuperGlobalParameter(persObj))
                    {
                        ProdElements[id] = persObj;
                    }
                    return persObj;
                }
                catch(Exception exp)
                {
                    if(exp.InnerException is FormatException)
                    {
                        throw new FormatException(
                            exp.Message + " " + type);
                    }
                    else
                    {
                        throw;
                    }
                }
            }
            catch(TargetInvocationException ex)
            {
                throw new System.Reflection.TargetInvocationException(ex.InnerException.Message, ex.InnerException);
            }


        }
        /// <summary>
        /// Asks the shared SuperGlobalParameterList singleton by the element's ItemID.
        /// </summary>
        private bool UsesSuperGlobalParameter(Element element)
        {
            if(SuperGlobalParameterList.Instance.MakeUseOfSuperGlobalParameter(element.ItemID))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Wraps a product-data element in the persistence class matched by the full name of its
        /// direct base type. Example: a catalogue class deriving from ProductData.Channel becomes a
        /// Channel whose TypeNameChannel is its full name with the namespace removed.
        /// </summary>
        private Element CreatePersObject(MELMENEX.pp.ProductData.Element pdElem)
        {
            string baseType = pdElem.GetType().BaseType.ToString();
            switch (baseType)
            {
                case "MELMENEX.pp.ProductData.Channel":
                    Channel channel = new Channel();
                    channel.PDChannel = (MELMENEX.pp.ProductData.Channel) pdElem;
                    channel.TypeNameChannel = WithOutNamespace(pdElem.GetType().FullName);
                    return channel;
                // The same element is assigned both as parameter and as timer, so the wrapper
                // exposes it through either property.
                case "MELMENEX.pp.ProductData.Timer":
                    Timer timer = new Timer();
                    timer.PDParameter = (MELMENEX.pp.ProductData.Parameter) pdElem;
                    timer.PDTimer = (MELMENEX.pp.ProductData.Timer) pdElem;
                    timer.TypeName = WithOutNamespace(pdElem.GetType().FullName);
                    return timer;
                case "MELMENEX.pp.ProductData.Parameter":
                    Parameter param = new Parameter();
                    param.PDParameter = (MELMENEX.pp.ProductData.Parameter) pdElem;
                    param.TypeName = WithOutNamespace(pdElem.GetType().FullName);
                    return param;
                case "MELMENEX.pp.ProductData.ProdObject":
                    ProdObject prodObject = new ProdObject();
                    prodObject.PDProdObject = (MELMENEX.pp.ProductData.ProdObject) pdElem;
                    prodObject.TypeName = WithOutNamespace(pdElem.GetType().FullName);
                    return prodObject;
                case "MELMENEX.pp.ProductData.Product":
                    Product product = new Product();
                    product.PDProduct = (MELMENEX.pp.ProductData.Product) pdElem;
                    product.TypeName = WithOutNamespace(pdElem.GetType().FullName);
                    return product;
                case "MELMENEX.pp.ProductData.Application":
                    return this.CreateApplication(pdElem);
                // Variable wrappers only receive the element; no type name is stored for them.
                case "MELMENEX.pp.ProductData.Variable_Enum":
                    Variable_Enum v_enum = new Variable_Enum();
                    v_enum.PDBVariable = (MELMENEX.pp.ProductData.Variable_Enum) pdElem;
                    return v_enum;
                case "MELMENEX.pp.ProductData.Variable_Signed":
                    Variable_Signed sVar = new Variable_Signed();
                    sVar.PDBVariable = (MELMENEX.pp.ProductData.Variable_Signed) pdElem;
                    return sVar;
                case "MELMENEX.pp.ProductData.Variable_String":
                    Variable_String stringVar = new Variable_String();
                    stringVar.PDBVariable = (MELMENEX.pp.ProductData.Variable_String) pdElem;
                    return stringVar;
                case "MELMENEX.pp.ProductData.Variable_Bitmap":
                    Variable_Bitmap bitmapVar = new Variable_Bitmap();
                    bitmapVar.PDBVariable = (MELMENEX.pp.ProductData.Variable_Bitmap) pdElem;
                    return bitmapVar;
                case "MELMENEX.pp.ProductData.Variable_Float":
                    Variable_Float floatVar = new Variable_Float();
                    floatVar.PDBVariable = (MELMENEX.pp.ProductData.Variable_Float) pdElem;
                    return floatVar;
                case "MELMENEX.pp.ProductData.Variable_Timer":
                    Variable_Timer timerVar= new Variable_Timer();
                    timerVar.PDBVariable = (MELMENEX.pp.ProductData.Variable_Timer) pdElem;
                    return timerVar;

                case "MELMENEX.pp.ProductData.Variable_UnSigned":
                    Variable_UnSigned usVar = new Variable_UnSigned();
                    usVar.PDBVariable = (MELMENEX.pp.ProductData.Variable_UnSigned) pdElem;
                    return usVar;

                // Only Application as second-level base is accepted here; every other deeper
                // hierarchy ends in the NotSupportedException below.
                default:
                    string baseBaseType = pdElem.GetType().BaseType.BaseType.ToString();
                    switch (baseBaseType)
                    {
                        case "MELMENEX.pp.ProductData.Application":
                            return this.CreateApplication(pdElem);
                    }
                    break;

            }
            throw new NotSupportedException("Persistence Object cannot be created.");
        }


        /// <summary>
        /// The stored name encodes the class hierarchy. A direct subclass "Ns.AppX" gives "AppX".
        /// For "Ns.AppY" deriving from "Ns.AppBase" the name built is "Ns.AppY+Ns.AppBase", and
        /// WithOutNamespace removes every "Ns." to give "AppY+AppBase".
        /// </summary>
        private Element CreateApplication(MELMENEX.pp.ProductData.Element pdElem)
        {
            Application application = new Application();
            application.PDBApplication = (MELMENEX.pp.ProductData.Application) pdElem;

            Type type = pdElem.GetType();

            if (type.BaseType.ToString().Equals("MELMENEX.pp.ProductData.Application"))
            {
                application.TypeNameApplication = WithOutNamespace(type.FullName);
            }
            else if (type.BaseType.BaseType.ToString().Equals("MELMENEX.pp.ProductData.Application"))
            {
                application.TypeNameApplication = WithOutNamespace(type.FullName + "+" + type.BaseType.FullName);
            }
            else
            {
                throw new NotSupportedException("Unbekannter Basistyp für die Applikation in CreateApplication.");
            }

            return application;
        }

        /// <summary>
        /// Reads MainAttribute instances including inherited ones and throws when a type carries
        /// none, so callers can index element 0. Only that first attribute decides kind, Guid and
        /// conditional flag elsewhere in this class.
        /// </summary>
        private MainAttribute[] GetCustomAttributes(System.Type type)
        {
            if (type == null)
                throw new ArgumentNullException("The Type of product object is not defined or null.");

            MainAttribute[]	mainAttributes = (MainAttribute[])type.GetCustomAttributes(typeof(MainAttribute),true );

            if (mainAttributes.Length == 0)
                throw new NullReferenceException("The " + type.FullName + " don't has attributes.");

            return mainAttributes;
        }

        /// <summary>
        /// Conditional flag of the first MainAttribute; a type without a MainAttribute throws from
        /// GetCustomAttributes instead of returning false.
        /// </summary>
        private bool HasConditional(System.Type type)
        {
            if (type == null)
                throw new ArgumentNullException("The Type of product object is not defined or null.");

            MainAttribute[]	mainAttributes = GetCustomAttributes(type);

            if (mainAttributes.Length == 0)
                throw new NullReferenceException("The " + type.FullName + " don't has attributes.");

            if (mainAttributes[0].Conditional)
                return true;

            return false;
        }


        /// <summary>
        /// True when the type declares at least one public nested type.
        /// </summary>
        private bool HasNestedTypes(System.Type type)
        {
            if (type == null)
                throw new ArgumentNullException("The Type of product object is not defined or null.");

            if (type.GetNestedTypes(BindingFlags.Public).Length == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Collects the public nested types whose first MainAttribute has exactly attributeType as
        /// its runtime type; subclasses of that attribute do not match. Each match is created with
        /// its condition applied and null results are dropped. Parameters and timers write their
        /// Init values into a value list as they are created, so those values are present before
        /// the next nested type is handled.
        /// </summary>
        private void GetNestedTypes( System.Type type, System.Type attributeType, ArrayList nestedObjects)
        {
            if (type == null)
                throw new ArgumentNullException("The Type of product object is not defined or null.");

            System.Type[] types = type.GetNestedTypes(BindingFlags.Public);

            if (types == null)
                throw new NullReferenceException("The " + type.FullName + " don't has nested types.");

            foreach(System.Type nestedType in types)
            {
                MainAttribute[]	mainAttributes = GetCustomAttributes(nestedType);

                if (mainAttributes.Length == 0)
                    throw new NullReferenceException("The " + type.FullName + " don't has attributes.");

                if(mainAttributes[0].GetType().Equals(attributeType))
                {
                    // false here means a conditional nested type is created only if its condition
                    // holds now.
                    Element element = CreateObject(nestedType,false);
                    if(element != null)
                    {
                        if(element is Parameter || element is Timer)
                        {

                            //---------------------------------------
                            // initiale Werte der Parameter der Application-Klasse in die ParameterValueList schreiben.
                            //
                            // Typname : innerhalb der lokalen Namespace muss es eindeutig sein.
                            // 
                            string TypeName = ((Parameter)element).TypeName;
                            // Example: owner class "App1" and TypeName "App1+Param3" give the
                            // value-list key "Param3". Name is the owner's short name, so the cut
                            // matches only when TypeName starts with that name and a '+'.
                            string AppName = type.Name;
                            TypeName = TypeName.Substring(AppName.Length + 1);

                            // Owners derived from Application at one or two levels write to the
                            // local list, direct Product subclasses to the global list; any other
                            // owner throws.
                            if (type.BaseType == typeof(MELMENEX.pp.ProductData.Application) || type.BaseType.BaseType == typeof(MELMENEX.pp.ProductData.Application))
                            {
                                ParameterValueList.List.InitValue(TypeName,((Parameter)element).Init);
                            }
                            else if (type.BaseType == typeof(MELMENEX.pp.ProductData.Product))
                            {
                                ParameterValueList.GlobalList.InitValue(TypeName,((Parameter)element).Init);
                            }
                            else
                            {
                                throw new NotSupportedException("GetNestedTypes : type.BaseType is not suported.");
                            }

                            //
                            //------------------------------------------
                        }
                        nestedObjects.Add(element);
                    }
                }
            }
        }

        /// <summary>
        /// Variant of GetNestedTypes for parameters nested inside another parameter. The key prefix
        /// to strip comes from the project parameter's TopParentTypeName and the target list from
        /// its IsLocal flag. Every matched element is cast to Parameter, so a non-parameter match
        /// throws InvalidCastException.
        /// </summary>
        private void GetNestedParameterTypes( IData data, System.Type type, System.Type attributeType, ArrayList nestedObjects)
        {
            if (type == null)
                throw new ArgumentNullException("The Type of product object is not defined or null.");

            System.Type[] types = type.GetNestedTypes(BindingFlags.Public);

            if (types == null)
                throw new NullReferenceException("The " + type.FullName + " don't has nested types.");

            foreach(System.Type nestedType in types)
            {
                MainAttribute[]	mainAttributes = GetCustomAttributes(nestedType);

                if (mainAttributes.Length == 0)
                    throw new NullReferenceException("The " + type.FullName + " don't has attributes.");

                if(mainAttributes[0].GetType().Equals(attributeType))
                {
                    Element element = CreateObject(nestedType,false);
                    if(element != null)
                    {
                        string TypeName = ((Parameter)element).TypeName;
                        string parentTypeName = ((PrjParameter)data).TopParentTypeName;
                        // Example: TopParentTypeName "App1" and TypeName "App1+Group2+Param4" give
                        // the key "Group2+Param4".
                        TypeName = TypeName.Substring(parentTypeName.Length + 1);
                        if(((PrjParameter)data).IsLocal)
                        {
                            ParameterValueList.List.InitValue(TypeName,((Parameter)element).Init);
                        }
                        else
                        {
                            ParameterValueList.GlobalList.InitValue(TypeName,((Parameter)element).Init);
                        }

                        nestedObjects.Add(element);
                    }
                }
            }
        }

        /// <summary>
        /// Resolves a short type name inside the catalogue namespace and creates its element. C#
        /// evaluates the receiver ProductDataAsm before the argument WithNamespace, so a first call
        /// loads the library and sets the namespace before it is used. An unknown name raises
        /// TypeLoadException naming the full type.
        /// </summary>
        private Object GetObject(string typeName, bool isFillFromPrjDatabase)
        {
            if(typeName == null || typeName.Equals(""))
                throw new ArgumentNullException("The name of object is empty or null");
            try
            {
                Type type = ProductDataAsm.GetType(WithNamespace(typeName),true);
                return CreateObject(type,isFillFromPrjDatabase);
            }
            catch(System.TypeLoadException ex)
            {
                throw new System.TypeLoadException("The Type " + WithNamespace(typeName)  + " cannot be loaded." , ex.InnerException);
            }
        }

        /// <summary>
        /// Returns null when the parameter is conditional and its condition is false; a name that
        /// resolves to some other element kind raises InvalidCastException on the cast.
        /// </summary>
        public Parameter GetParameter(string typeName)
        {
            if(typeName == null || typeName.Equals(""))
                throw new ArgumentNullException("The name of Parameter is empty or null");

            return (Parameter)GetObject(typeName,false);
        }

        /// <summary>
        /// Returns the parameter even when its condition is false: after a null result it repeats
        /// the lookup in IsGetAllElements mode, which skips conditions and overwrites the cache
        /// entry. The flag is cleared again before returning.
        /// </summary>
        public Parameter GetCreateParameter(string typeName)
        {
            Parameter param = this.GetParameter(typeName);
            if(param == null)
            {
                this.IsGetAllElements = true;
                param =(Parameter) GetObject(typeName,false);    
            }
            this.IsGetAllElements = false;
            return param;
        }

        /// <summary>
        /// Looked up with isFillFromPrjDatabase false, so a conditional product can come back null.
        /// </summary>
        public Product GetProduct(string typeName)
        {
            if(typeName == null || typeName.Equals(""))
                throw new ArgumentNullException("The name of Product is empty or null");

            return (Product)GetObject(typeName,false);
        }

        /// <summary>
        /// Beim Import bzw. offline neu einfügen von PrjChannel muß die Factory Kanaäle erzeugen,
        /// unabhängig davon, ob die condition einen can reserviert.
        /// 
        /// Beim can muss isFillFromPrjDatabase = true und ansonsten = false gesetzt werden.
        /// </summary>
        public Channel GetChannel(string typeName, bool isFillFromPrjDatabase)
        {
            if(typeName == null || typeName.Equals(""))
                throw new ArgumentNullException("The name of Channel is empty or null");

            return (Channel)GetObject(typeName,isFillFromPrjDatabase);
        }

        public Application GetApplication(string typeName)
        {
            if(typeName == null || typeName.Equals(""))
                throw new ArgumentNullException("The name of Application is empty or null");

            return (Application)GetObject(typeName,false);
        }

        public ProdObject GetProdObject(string typeName, bool isFillFromPrjDatabase)
        {
            if(typeName == null || typeName.Equals(""))
                throw new ArgumentNullException("The name of Product Object is empty or null");
            
            return (ProdObject)GetObject(typeName,isFillFromPrjDatabase);
        }

        public Variable GetVariable( string typeName)
        {
            if(typeName == null || typeName.Equals(""))
                throw new ArgumentNullException("The name of Variable Object is empty or null");
            
            return (Variable)GetObject(typeName,false);
        }



        /// <summary>
        /// Only checks whether the product class declares a nested type whose first MainAttribute
        /// is exactly ChannelAttribute; nothing is created and no condition is asked, so this can
        /// be true while GetChannels returns an empty list.
        /// </summary>
        public bool HasChannels(IDevice device)
        {
            System.Type type = device.Product.PDProduct.GetType();

            System.Type[] types = type.GetNestedTypes(BindingFlags.Public);
            if (types == null)
                return false;

            System.Type attributeType = typeof (ChannelAttribute);
            for (int k = 0; k < types.Length; k ++)
            {
                System.Type nestedType = types[k];
                // Every nested type must carry a MainAttribute, otherwise GetCustomAttributes
                // throws before a channel is found.
                MainAttribute[]	mainAttributes = GetCustomAttributes(nestedType);

                if (mainAttributes.Length == 0)
                    throw new NullReferenceException("The " + type.FullName + " don't has attributes.");

                if(mainAttributes[0].GetType().Equals(attributeType))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Channels of a device are the nested channel types of its product-data class, each kept
        /// only if its current condition allows it.
        /// </summary>
        public Channels GetChannels(IDevice device)
        {
            if(device == null)
                throw new ArgumentNullException("The device is not defined or null.");

            ArrayList tmp = new ArrayList();

            if(device.Product == null)
                throw new NullReferenceException("The product of Device " + device + " is not defined or null.");

            GetNestedTypes(device.Product.PDProduct.GetType(),typeof(ChannelAttribute), tmp);  // attention getPDProduct
            Channels channels =new Channels();
            foreach (Element element in tmp)
            {
                channels.Add((Channel)element);
            }

            return channels;
        }



        /// <summary>
        /// Sub-channels of a project channel are the channel types nested inside its product-data
        /// channel class; SearchChannelsOf makes that channel's value list current before calling
        /// this.
        /// </summary>
        public Channels GetChannels(IPrjChannel prjChannel)
        {
            if(prjChannel == null)
                throw new ArgumentNullException("Der Kanal ist nicht definiert.");

            ArrayList tmp = new ArrayList();

            if(prjChannel.Channel == null)
                throw new NullReferenceException("Der Kanal der Produktdatenbank ist nicht definiert.");

            GetNestedTypes(prjChannel.Channel.PDChannel.GetType(),typeof(ChannelAttribute), tmp);  // attention getPDProduct
            Channels channels =new Channels();
            foreach (Element element in tmp)
            {
                channels.Add((Channel)element);
            }

            return channels;
        }


        /// <summary>
        /// Communication objects of an application. For a class two levels below Application, the
        /// nested ObjectAttribute types are read from its base class, not from the class itself;
        /// any other hierarchy throws.
        /// </summary>
        public ProdObjects GetProdObjects(IPrjApplication application)
        {
            if(application == null)
                throw new ArgumentNullException("The application is not defined or null.");


            ArrayList tmp = new ArrayList();

            if(application.Application == null)
                throw new NullReferenceException("The application of PrjApplication " + application + "is not defined or null.");

            
            System.Type typeApplication = application.Application.PDBApplicationType;

            // BaseType = Application
            if (typeApplication.BaseType.ToString().Equals("MELMENEX.pp.ProductData.Application"))
            {
                GetNestedTypes(typeApplication,typeof(ObjectAttribute), tmp);
            }
            
            // BaseType ist von Application abgeleitet
            else if ( typeApplication.BaseType.BaseType.ToString().Equals("MELMENEX.pp.ProductData.Application"))
            {
                GetNestedTypes(typeApplication.BaseType,typeof(ObjectAttribute), tmp);
            }
            else
            {
                throw new System.ApplicationException("Unbekannter ApplicationType.");
            }

            ProdObjects prodObjects =new ProdObjects();
            foreach (Element element in tmp)
            {
              prodObjects.Add((ProdObject)element);
            }


            return prodObjects;
        }

        /// <summary>
        /// Each name in the channel's Applications list is resolved in the catalogue namespace and
        /// created with its condition applied; applications whose condition is false are left out,
        /// and an unknown name throws TypeLoadException.
        /// </summary>
        public Applications GetApplications(IPrjChannel channel)
        {
            if(channel == null)
                throw new ArgumentNullException("The channel is not defined or null.");


            // application list must include the full name of application class.
            String[] applicationList = channel.Channel.Applications;
            Applications apps =  new Applications();

            foreach(String appString in applicationList)
            {
                Type applicationType = ProductDataAsm.GetType(WithNamespace(appString),true);
                Application application = (Application)CreateObject(applicationType, false);
                if (application != null)
                {
                    apps.Add(application);
                    
                }
            }
            return apps;
        }

        /// <summary>
        /// Parameters of an application: first those nested in its class, then, for a class two
        /// levels below Application, those nested in its base. Example: AppY deriving from AppBase
        /// yields AppY's parameters followed by AppBase's, and their Init values go to the current
        /// local list.
        /// </summary>
        public MELMENEX.pp.ProductData.Parameters GetParameters(IPrjApplication application)
        {
            if(application == null)
                throw new ArgumentNullException("The application is not defined or null.");


            MELMENEX.pp.ProductData.Parameters tmp = new MELMENEX.pp.ProductData.Parameters();

            if(application.Application == null)
                throw new NullReferenceException("The application of PrjApplication " + application + "is not defined or null.");

            System.Type typeApplication = application.Application.PDBApplicationType;

            GetNestedTypes(typeApplication,typeof(ParameterAttribute), tmp);

            MELMENEX.pp.ProductData.Parameters parameters =new MELMENEX.pp.ProductData.Parameters();
            foreach (Element element in tmp)
            {
                parameters.Add((Parameter)element);
            }

            //BaseType ist von Application abgeleitet
            if ( typeApplication.BaseType.BaseType.ToString().Equals("MELMENEX.pp.ProductData.Application"))
            {
                // The same temporary list is reused for the base class, so it is emptied first.
                tmp.Clear();
                GetNestedTypes(typeApplication.BaseType,typeof(ParameterAttribute), tmp);
                foreach (Element element in tmp)
                {
                    parameters.Add((Parameter)element);
                }
            }

            return parameters;
        }

        /// <summary>
        /// Returns a MELMENEX.pp.ProductData.Parameters of MELMENEX.pp.ProductData.Parameter
        /// from ProductDatabase.
        /// </summary>
        /// <param name="parameter">IPrjParameter contained MELMENEX.pp.ProductData.Parameter</param>
        /// <returns>MELMENEX.pp.ProductData.Parameters</returns>
        public MELMENEX.pp.ProductData.Parameters GetNestedParameters(IPrjParameter parameter)
        {
            if(parameter == null)
                throw new ArgumentNullException("The parameter is not defined or null.");

            MELMENEX.pp.ProductData.Parameters tmp = new MELMENEX.pp.ProductData.Parameters();

            // Nested types of the parameter's own product-data class; the project parameter passed
            // as data supplies the value-list key prefix and the local or global choice.
            GetNestedParameterTypes(parameter,parameter.Parameter.PDParameter.GetType(),typeof(ParameterAttribute), tmp);

            MELMENEX.pp.ProductData.Parameters parameters =new MELMENEX.pp.ProductData.Parameters();
            foreach (Element element in tmp)
            {
                parameters.Add((Parameter)element);
            }
            return parameters;
        }

        /// <summary>
        /// Returns a MELMENEX.pp.ProductData.Parameters of MELMENEX.pp.ProductData.Parameter
        /// from ProductDatabase.
        /// </summary>
        /// <param name="device">IDevice contained MELMENEX.pp.ProductData.Parameter</param>
        /// <returns>MELMENEX.pp.ProductData.Parameters</returns>
        public MELMENEX.pp.ProductData.Parameters GetParameters(IDevice device)
        {
            if(device == null)
                throw new ArgumentNullException("The device is not defined or null.");


            MELMENEX.pp.ProductData.Parameters tmp = new MELMENEX.pp.ProductData.Parameters();

            if(device.Product == null)
                throw new NullReferenceException("The product of Device " + device + " is not defined or null.");

            // Device parameters are nested in the product class; for a direct Product subclass
            // their Init values go to the global list.
            System.Type typeProduct = device.Product.PDProduct.GetType();

            GetNestedTypes(typeProduct,typeof(ParameterAttribute), tmp);

            MELMENEX.pp.ProductData.Parameters parameters =new MELMENEX.pp.ProductData.Parameters();
            foreach (Element element in tmp)
            {
                parameters.Add((Parameter)element);
            }
            return parameters;
        }


        /// <summary>
        /// Brings a device and all its channels in line with the catalogue after parameter values
        /// changed. Order matters: the device's local list becomes current, device parameters are
        /// reconciled, then the device's channels and every project channel's sub-channels, each
        /// step switching the current local list. At the end the device's list is made current
        /// again.
        /// </summary>
        public void ParametersChanged(Device device)
        {
            try
            {
                this.ParameterValueList  = device.ParameterValueList;
                this.ActualizeParameters(((IDevice)device).PrjParameters, this.GetParameters((IDevice)device),device);

                // Holds the list set above so it can be made current again after the channel walk
                // changes the shared list.
                ParameterValueList tmpList = MELMENEX.pp.ProductData.ParameterValueList.List ;
                this.SearchChannelsOf(device);

                foreach(IPrjChannel prjChannel in ((IDevice)device).PrjChannels)
                {
                    SearchChannelsOf(prjChannel);
                }
                this.ParameterValueList = tmpList;

            }
            catch(Exception ex)
            {
                // Failures are written to the trace and rethrown to the caller.
                Trace.WriteLine("Exception bei der Methode ParametersChanged \n" + ex.Message);
                throw ex;
            }
        }


        /// <summary>
        ///     Searches the ProductDatabase if subchannels of combined channels are existing.
        /// </summary>
        /// <param name="data">IDevice or IPrjChannel</param>
        private void SearchChannelsOf(IData data)
        {
            IPrjChannels prjChannels;
            Channels channels;
            if (data is Device)
            {
                prjChannels = ((IDevice)data).PrjChannels;
                channels = this.GetChannels(((IDevice)data));
            }
            else
            {
                // A project channel without sub-channels has nothing to reconcile.
                if ( ((IPrjChannel)data).HasSubChannels == false)
                    return;
                    
                prjChannels = ((PrjChannel)data).PrjChannels;    
                // Sub-channel conditions are evaluated against this channel's values, so its list
                // becomes current before the channel types are created.
                this.ParameterValueList = ((PrjChannel)data).ParameterValueList;
                channels = this.GetChannels(((IPrjChannel)data));
            }

            // For a device appType stays 0; IsChannelTypeEqual accepts every channel for a device
            // regardless.
            MELMENEX.pp.PDBEnums.AppType appType = (MELMENEX.pp.PDBEnums.AppType)0;
            if (data is IPrjChannel)
            {
                appType = ((PrjApplication)((IPrjChannel)data).PrjApplication).Type;
            }

            // First pass: each catalogue channel is looked up among the project channels by
            // ItemID.
            foreach (Channel channel in channels)
            {
                IPrjChannel prjChannel = null;
                foreach(IPrjChannel tmpPrjChannel in prjChannels)
                {
                    if(tmpPrjChannel.Channel.ItemID == channel.ItemID)
                    {
                        prjChannel = tmpPrjChannel;
                        break;
                    }
                }
                if(prjChannel == null)
                {
                    //NewChannel
                    if(data is Device)
                    {
                        // A false return from NewChannel ends the whole method, skipping the rest
                        // of this pass and the deletion pass.
                        if(((Device)data).NewChannel(channel))
                            continue;
                        else
                            return;
                    }
                    else
                    if(this.IsChannelTypeEqual(data,channel,appType))
                    {
                        // A missing sub-channel is added only when its AppType fits the parent
                        // channel's application type; otherwise it is skipped.
                        if(((PrjChannel)data).NewChannel(channel))
                            continue;
                        else
                            return;
                    }
                    else continue;
                }

                else
                {
                    if(data is Device)
                    {
                        // A channel combined with a partner into a common channel is flagged as
                        // not existing on its own; any other match is flagged as existing.
                        if(((Device)data).IsChannelPartnerOf(prjChannel))
                        {
                            ((PrjChannel)prjChannel).Exists = false;    // channel combination to a common channel
                        }
                        else
                        {
                            ((PrjChannel)prjChannel).Exists = true;
                        }
                    }
                    else
                    if(((PrjChannel)data).IsChannelPartnerOf(prjChannel))
                    {
                        ((PrjChannel)prjChannel).Exists = false;    // channel combination to a common channel
                    }
                    else
                    {
                        ((PrjChannel)prjChannel).Exists = true;
                    }

                    // The matched channel's list becomes current, so its application's parameter
                    // and object conditions are evaluated against that channel's values.
                    this.ParameterValueList = ((PrjChannel)prjChannel).ParameterValueList;
                    if(prjChannel.PrjApplication != null)
                    {
                        PrjApplication application = (PrjApplication)prjChannel.PrjApplication;
                        ActualizeParameters(
                            prjChannel.PrjApplication.PrjParameters,
                            this.GetParameters((IPrjApplication)application),application);

                        ActualizeObjects(
                            prjChannel.PrjApplication.CommunicationObjects,
                            this.GetProdObjects(application),application);
                    }
                }
            }

            // delete channel not in common channels of IDevice or PrjChannel
            int count = prjChannels.Count;

            // Second pass deletes project channels with no catalogue channel of equal ItemID and
            // fitting type. A successful delete shifts later items down, so i and count both drop:
            // with count 3 and a delete at i 1, i returns to 1 after the increment and count
            // becomes 2. A refused delete ends the method.
            for(int i = 0; i < count; i++)
            {
                IPrjChannel tmpPrjChannel = prjChannels.Item(i);
                bool found = false;
                foreach(Channel channel in channels)
                {
                    if(tmpPrjChannel.Channel.ItemID == channel.ItemID
                       && this.IsChannelTypeEqual(data, channel, appType)
                       )
                    {
                        found = true;
                        break;
                    }
                }
                if(found)
                {
                    continue;
                }
                else
                {
                    if(data is Device)
                    {
                        if(((Device)data).DeleteChannel(tmpPrjChannel))
                            i --;
                        else
                            return;
                    }
                    else
                    {
                        if(((PrjChannel)data).DeleteChannel(tmpPrjChannel))
                            i --;
                        else
                            return;
                    }
                    count --;
                }
            }

        }

        /// <summary>
        /// If the channel is a combination of application of the type AppEin or AppMulti,
        /// the typ of device must be AppEin from Device or AppMulti from PrjChannel of AppMulti.
        /// </summary>
        /// <param name="data">IDevice or IPrjChannel</param>
        /// <param name="channel">Channel to be checked</param>
        /// <param name="appType">AppType</param>
        /// <returns>True, if AppEin or AppMulti</returns>
        private bool IsChannelTypeEqual(IData data,Channel channel, MELMENEX.pp.PDBEnums.AppType appType)
        {
            // Example for a sub-channel: channel AppType 6 with appType 2 gives 6 & 2 = 2,
            // accepted; appType 8 gives 0, refused. A channel with AppType 0 fits any parent, and
            // for a device every channel fits.
            if(data is IPrjChannel)
            {
                // type of channel of devices are always a AppEin or AppMulti, when AppType is set.
                if(channel.AppType == 0)
                        return true;
                    
                if((channel.AppType & appType) > 0)
                    return true;
                
                return false;
            }
            return true;
        }

        /// <summary>
        ///     Checks IPrjParameters in the PrjDatabase and updates the properties Exists,
        ///     if the identical Parameter is existing in the ProductDatabase.
        ///     
        ///     IPrjParameters can only belong to
        ///         PrjChannel
        ///         PrjApplication
        ///         PrjDevice
        /// </summary>
        /// <param name="prjParameters">IPrjParameters</param>
        /// <param name="parameters">ProductData.Parameters</param>
        /// <param name="data">PrjChannel or PrjApplication or PrjDevice</param>
        private void ActualizeParameters(IPrjParameters prjParameters,
            MELMENEX.pp.ProductData.Parameters parameters,Data data)
        {
            // First pass: each catalogue parameter is matched by ItemID. A missing one is created
            // on its owner (device, application, or parent project parameter at nested levels); a
            // false return stops the method, including the sort at the end.
            foreach(Parameter parameter in parameters)
            {
                IPrjParameter prjParameter = null;
                foreach(IPrjParameter tmpPrjParameter in prjParameters)
                {
                    if(tmpPrjParameter.Parameter.ItemID == parameter.ItemID)
                    {
                        prjParameter = tmpPrjParameter;
                        break;
                    }
                }
                if(prjParameter == null)
                {
                    //New parameter
                    if(data is Device)
                    {

                        if(((Device)data).NewParameter(parameter))
                            continue;
                        else
                            return;

                    }
                    else
                        if(data is PrjApplication)
                    {
                        if(((PrjApplication)data).NewParameter(parameter))
                            continue;
                        else
                            return;
                    }

                    else
                    {
                        if(((PrjParameter)data).NewParameter(parameter))
                            continue;
                        else
                            return;
                    }
                }
                else
                {
                    ((PrjParameter)prjParameter).Exists = true;

                    // Matched parameters are reconciled recursively with their own nested
                    // parameters, the project parameter acting as owner; GetNestedParameters also
                    // writes the nested Init values into the list chosen by its IsLocal flag.
                    MELMENEX.pp.ProductData.Parameters nestedParameters = 
                        GetNestedParameters(prjParameter);

                    // Recursion is skipped when neither the project nor the catalogue has nested
                    // parameters here.
                    if (prjParameter.PrjParameters.Count > 0 || nestedParameters.Count > 0)
                    {
                        ActualizeParameters(prjParameter.PrjParameters, nestedParameters,(PrjParameter)prjParameter);
                    }
                }
            }

            // delete parameter not in parameters of the product database
            int count = prjParameters.Count;
            // Second pass flags and deletes project parameters absent from the catalogue list;
            // after a successful delete, i and count both drop so the item that moved into place
            // is checked next.
            for(int i = 0; i < count; i++)
            {
                IPrjParameter tmpPrjParameter = prjParameters.Item(i);
                bool found = false;
                foreach(Parameter parameter in parameters)
                {
                    if(tmpPrjParameter.Parameter.ItemID == parameter.ItemID)
                    {
                        found = true;
                        break;
                    }
                }
                if(found)
                {
                    continue;
                }
                else
                {
                    ((PrjParameter)tmpPrjParameter).Exists = false;

                    string strTypeName = tmpPrjParameter.Parameter.TypeName;
                    // The value-list key is the part after the first '+': "App1+Param3" gives
                    // "Param3" and "App1+Group2+Param4" gives "Group2+Param4"; a name without '+'
                    // is used whole, since IndexOf returns -1.
                    strTypeName = strTypeName.Substring(strTypeName.IndexOf("+") + 1);

                    if(data is Device)
                    {
                        // Before deleting, the parameter's value is reset to its initial value.
                        // Conditions evaluated afterwards then see the default and not the last
                        // user value. Device parameters are reset in the global list; application
                        // parameters and their direct sub-parameters in the local list; and
                        // sub-parameters in the list chosen by their parent's IsLocal flag.
                        ParameterValueList.GlobalList[strTypeName] = tmpPrjParameter.Parameter.Init;
                        if(((Device)data).DeleteParameter(tmpPrjParameter))
                            i --;
                        else
                            return;
                    }
                    else
                        if(data is PrjApplication)
                    {
                        ParameterValueList.List[strTypeName] = tmpPrjParameter.Parameter.Init;
                        // Direct sub-parameters of the deleted parameter are reset too, with the
                        // same key rule; deeper levels are not visited.
                        foreach(IPrjParameter prjParameter in tmpPrjParameter.PrjParameters)
                        {
                            string strParameterName = prjParameter.Parameter.TypeName;
                            strParameterName = strParameterName.Substring(strParameterName.IndexOf("+") + 1);
                            ParameterValueList.List[strParameterName] = prjParameter.Parameter.Init;
                        }

                        if(((PrjApplication)data).DeleteParameter(tmpPrjParameter))
                            i --;
                        else
                            return;
                    }
                    else
                    {
                        // Inside a parameter group, the parent's IsLocal flag decides which list
                        // receives the resets.
                        ParameterValueList valueList = ((PrjParameter)data).IsLocal ? ParameterValueList.List : ParameterValueList.GlobalList;
                        valueList[strTypeName] = tmpPrjParameter.Parameter.Init;
                        foreach(IPrjParameter prjParameter in tmpPrjParameter.PrjParameters)
                        {
                            string strParameterName = prjParameter.Parameter.TypeName;
                            strParameterName = strParameterName.Substring(strParameterName.IndexOf("+") + 1);
                            valueList[strParameterName] = prjParameter.Parameter.Init;
                        }

                        if(((PrjParameter)data).DeleteParameter(tmpPrjParameter))
                            i --;
                        else
                            return;
                    }
                    count --;
                }
            }
            ((PrjParameters)prjParameters).Sort(MELMENEX.pp.PDBEnums.SortOrder.Default); // sorts the PrjParameters with ItemType.Parameter and ItemType.ParameterGroup
        }

        /// <summary>
        /// Reconciles an application's communication objects with the catalogue objects by ItemID
        /// in the same two passes as parameters: matched ones are flagged existing, missing ones
        /// added through NewObject, unmatched ones flagged not existing and deleted. A false return
        /// from NewObject or DeleteObject ends the method; data must be a PrjApplication.
        /// </summary>
        private void ActualizeObjects(ICommunicationObjects communicationObjects,
            ProdObjects prodObjects,Data data)
        {
            foreach(ProdObject prodObject in prodObjects)
            {
                ICommunicationObject prjComObject = null;
                foreach(ICommunicationObject comObject in communicationObjects)
                {
                    if(comObject.ProdObject.ItemID == prodObject.ItemID)
                    {
                        prjComObject = comObject;
                        break;
                    }
                }
                if(prjComObject == null)
                {
                    //New object
                    if(((PrjApplication)data).NewObject(prodObject))
                        continue;
                    else
                        return;
                }
                else
                {
                    ((CommunicationObject)prjComObject).Exists = true;
                }
            }

            // delete comobject not in objects of the product database
            int count = communicationObjects.Count;
            for(int i = 0; i < count; i++)
            {
                ICommunicationObject comObject = communicationObjects.Item(i);
                bool found = false;
                foreach(ProdObject prodObject in prodObjects)
                {
                    if(comObject.ProdObject.ItemID == prodObject.ItemID)
                    {
                        found = true;
                        break;
                    }
                }
                if(found)
                {
                    continue;
                }
                else
                {
                    ((CommunicationObject)comObject).Exists = false;
                    if(((PrjApplication)data).DeleteObject(comObject))
                        i --;
                    else
                        return;
                    count --;
                }
            }
        }

        #region Properties - DatabaseHeader

        /// <summary>
        /// Each header property builds a new DatabaseHeader instance from the catalogue with its
        /// parameterless constructor and reads one public property by reflection. The catalogue
        /// must define DatabaseHeader in its namespace, otherwise GetType returns null and the call
        /// on it throws.
        /// </summary>
        public string Structure
        {
            get
            {
                Type type = ProductDataAsm.GetType(WithNamespace("DatabaseHeader"));
                Object obj = type.InvokeMember("DatabaseHeader",BindingFlags.CreateInstance,null,null,new object[0]);
                string propValue = (string)type.GetProperty("Structure").GetValue(obj,null);
                return (propValue);
            }
        }

        public uint Code
        {
            get
            {
                Type type = ProductDataAsm.GetType(WithNamespace("DatabaseHeader"));
                Object obj = type.InvokeMember("DatabaseHeader",BindingFlags.CreateInstance,null,null,new object[0]);
                // Unboxing needs the property to be declared exactly as uint; the same holds for
                // int in Manufacturer.
                uint propValue = (uint)type.GetProperty("Code").GetValue(obj,null);
                return (propValue);
            }
        }

        public string PDName
        {
            get
            {
                Type type = ProductDataAsm.GetType(WithNamespace("DatabaseHeader"));
                Object obj = type.InvokeMember("DatabaseHeader",BindingFlags.CreateInstance,null,null,new object[0]);
                string propValue = (string)type.GetProperty("PDName").GetValue(obj,null);
                return (propValue);
            }
        }

        public string PDVersion
        {
            get
            {
                Type type = ProductDataAsm.GetType(WithNamespace("DatabaseHeader"));
                Object obj = type.InvokeMember("DatabaseHeader",BindingFlags.CreateInstance,null,null,new object[0]);
                string propValue = (string)type.GetProperty("PDVersion").GetValue(obj,null);
                return (propValue);
            }
        }

        public int Manufacturer
        {
            get
            {
                Type type = ProductDataAsm.GetType(WithNamespace("DatabaseHeader"));
                Object obj = type.InvokeMember("DatabaseHeader",BindingFlags.CreateInstance,null,null,new object[0]);
                int propValue = (int)type.GetProperty("Manufacturer").GetValue(obj,null);
                return (propValue);
            }
        }
        #endregion

        /// <summary>
        /// Creates every class whose direct base is Product and lists a description for each. Each
        /// read rebuilds the list field, so every entry appears once.
        /// </summary>
        internal ArrayList Products
        {
            get
            {
                // GetTypes covers all types in the library, not only exported ones; only classes
                // whose direct base is Product are listed, so deeper subclasses are not.
                Type[] types = ProductDataAsm.GetTypes();
                this.products = new ArrayList();
                try
                {
                    foreach(Type tmp in types)
                    {
                        if (tmp.BaseType == typeof(MELMENEX.pp.ProductData.Product))
                        {
                            try
                            {
                                MELMENEX.pp.ProductData.Product pdProduct = (MELMENEX.pp.ProductData.Product)tmp.InvokeMember("Create",BindingFlags.InvokeMethod,null,null,new object[0]);
                                IProductDescription pdDescription = new ProductDescription();
                                // Example: OrderNo "4711" and Name "Switch" give the description
                                // "4711 Switch".
                                pdDescription.Description = pdProduct.OrderNo + " " + pdProduct.Name;
                                pdDescription.ProductTypeName  = pdProduct.GetType().Name;
                                pdDescription.BottomBitMap = pdProduct.BottomBitMap;
                                pdDescription.TopBitMap = pdProduct.TopBitMap;
                                pdDescription.Name = pdProduct.Name;
                                pdDescription.PDFFile =pdProduct.PDFFile;
                                pdDescription.PDFPage =pdProduct.PDFPage;
                                products.Add(pdDescription);
                            }
                            catch(Exception exp)
                            {
                                // A FormatException inside Create gets the type appended; a single
                                // failing product aborts the whole list.
                                if(exp.InnerException is FormatException)
                                {
                                    throw new FormatException(
                                        exp.Message + " " + tmp);
                                }
                                else
                                {
                                    throw;
                                }
                            }
                        }
                    }
                    return this.products;
                }
                catch(Exception ex)
                {
                    throw ex;
                }
            }
        }


        internal String ProductCatalogue
        {
            get
            {
                try
                {
                    // A library without a ProductCatalogue type yields an empty string instead of
                    // an error.
                    Type pdTypeCatalogue = ProductDataAsm.GetType(WithNamespace("ProductCatalogue"));
                    if (pdTypeCatalogue == null)
                        return "";

                    Object obj = pdTypeCatalogue.InvokeMember("ProductCatalogue", BindingFlags.CreateInstance, null, null, new object[0]);

                    if (obj != null)
                    {
                        // The first project's language picks the text field: 1031 reads
                        // catalogueDE, while 1033 and every other value read catalogueEN.
                        switch (((IPrjDatabase)this.prjDatabase).Projects.Item(0).LanguageID)
                        {
                            case 1031:  // German
                                // GetField with only a name finds public fields, so both texts
                                // must be public fields of the catalogue class.
                                String strCatalogueDE = (String)pdTypeCatalogue.GetField("catalogueDE").GetValue(obj);
                                return (strCatalogueDE);
                            case 1033:  // English
                                String strCatalogueEN = (String)pdTypeCatalogue.GetField("catalogueEN").GetValue(obj);
                                return (strCatalogueEN);
                            case 1032:
                            default:
                                String strCatalogueEN0 = (String)pdTypeCatalogue.GetField("catalogueEN").GetValue(obj);
                                return (strCatalogueEN0);
                        }
                    }
                    // Reached only when the constructor call returned no object; the message
                    // starts with a fixed marker.
                    throw new NullReferenceException("##152463A0-257B-4f2f-BDCB-EEDB12B1A6FB##ProductCatalogue kann aus der Produktdatenbank nicht gelagen werden.");

                }
                catch (Exception ex)
                {
                    throw ex;
                }
                   
            }
        }



        #region Returns ArrayList of Events

        /// <summary>
        /// Lazily created event objects, one per kind, shared by all factory instances.
        /// </summary>
        private static ComObjEvent comObjEvent = null;

        private static ParameterEvent paramEvent = null;

        private static ChannelEvent channelEvent = null;

        private static AssociationEvent associationEvent = null;

        private static ApplicationEvent appEvent = null;

        private static ControllerEvent contrEvent = null;

        private static DeviceEvent deviceEvent = null;

        private static DomainEvent domainEvent = null;

        private static FunctionEvent functionEvent = null;

        private static SpecialDayEvent specialDayEvent = null;

        private static SceneEvent sceneEvent = null;

        private static ProjectEvent prjEvent = null;

        private static SettingEvent settingEvent = null;

        /// <summary>
        /// Returns ArrayList with RoomEvent.
        /// </summary>
        public static RoomEvent RoomEvent
        {
            get
            {
                // Created on the first read and returned unchanged afterwards, so every caller and
                // every factory gets this same object; the other event properties follow the same
                // pattern.
                if (roomEvent == null)
                    roomEvent = new RoomEvent();
                return roomEvent;
            }
        }

        /// <summary>
        /// Returns the cancel event object.
        /// </summary>
        public static CancelEvent CancelEvent
        {
            get
            {
                if (cancelEvent == null)
                    cancelEvent = new CancelEvent();
                return cancelEvent;
            }
        }

        /// <summary>
        /// Returns the client cancel event object.
        /// </summary>
        public static ClientCancelEvent ClientCancelEvent
        {
            get
            {
                if (clientCancelEvent == null)
                    clientCancelEvent = new ClientCancelEvent();
                return clientCancelEvent;
            }
        }

        /// <summary>
        /// Returns the finished event object.
        /// </summary>
        public static ParametersChangedFinished FinishedEvent
        {
            get
            {
                if (finishedEvent == null)
                    finishedEvent = new ParametersChangedFinished();
                return finishedEvent;
            }
        }


        /// <summary>
        /// Returns ArrayList with ControllerEvent.
        /// </summary>
        public static ControllerEvent ControllerEvent
        {
            get
            {
                if (contrEvent == null)
                    contrEvent = new ControllerEvent();
                return contrEvent;
            }
        }


        /// <summary>
        /// Returns ArrayList with ActorEvent.
        /// </summary>
        public static ActionEvent ActionEvent
        {
            get
            {
                if (actionEvent == null)
                    actionEvent = new ActionEvent();
                return actionEvent;
            }
        }


        /// <summary>
        /// Returns ArrayList with DeviceEvent.
        /// </summary>
        public static DeviceEvent DeviceEvent
        {
            get
            {
                if (deviceEvent == null)
                    deviceEvent = new DeviceEvent();
                return deviceEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with DomainEvent.
        /// </summary>
        public static DomainEvent DomainEvent
        {
            get
            {
                if (domainEvent == null)
                    domainEvent = new DomainEvent();
                return domainEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with FunctionEvent.
        /// </summary>
        public static FunctionEvent FunctionEvent
        {
            get
            {
                if (functionEvent == null)
                    functionEvent = new FunctionEvent();
                return functionEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with SpecialDayEvent.
        /// </summary>
        public static SpecialDayEvent SpecialDayEvent
        {
            get
            {
                if (specialDayEvent == null)
                    specialDayEvent = new SpecialDayEvent();
                return specialDayEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with SceneEvent.
        /// </summary>
        public static SceneEvent SceneEvent
        {
            get
            {
                if (sceneEvent == null)
                    sceneEvent = new SceneEvent();
                return sceneEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with ProjectEvent.
        /// </summary>
        public static ProjectEvent ProjectEvent
        {
            get
            {
                if (prjEvent == null)
                    prjEvent = new ProjectEvent();
                return prjEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with SettingEvent.
        /// </summary>
        public static SettingEvent SettingEvent
        {
            get
            {
                if (settingEvent == null)
                    settingEvent = new SettingEvent();
                return settingEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with SpecialDayNameEvent.
        /// </summary>
        private static SpecialDayNameEvent specialDayNameEvent = null;
        public static SpecialDayNameEvent SpecialDayNameEvent
        {
            get
            {
                if (specialDayNameEvent == null)
                    specialDayNameEvent = new SpecialDayNameEvent();
                return specialDayNameEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with TimeEventEvent.
        /// </summary>
        private static TimeEventEvent timeEventEvent = null;
        public static TimeEventEvent TimeEventEvent
        {
            get
            {
                if (timeEventEvent == null)
                    timeEventEvent = new TimeEventEvent();
                return timeEventEvent;
            }
        }
        /// <summary>
        /// Returns ArrayList with SceneCommandEvent.
        /// </summary>
        private static SceneCommandEvent sceneCommandEvent = null;
        public static SceneCommandEvent SceneCommandEvent
        {
            get
            {
                if (sceneCommandEvent == null)
                    sceneCommandEvent = new SceneCommandEvent();
                return sceneCommandEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with ApplicationEvent.
        /// </summary>
        public static ApplicationEvent ApplicationEvent
        {
            get
            {
                if (appEvent == null)
                    appEvent = new ApplicationEvent();
                return appEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with AssociationEvent.
        /// </summary>
        public static AssociationEvent AssociationEvent
        {
            get
            {
                if (associationEvent == null)
                    associationEvent = new AssociationEvent();
                return associationEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with ComObjEvent.
        /// </summary>
        public static ComObjEvent ComObjEvent
        {
            get
            {
                if (comObjEvent == null)
                    comObjEvent = new ComObjEvent();
                return comObjEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with ParameterEvent.
        /// </summary>
        public static ParameterEvent ParameterEvent
        {
            get
            {
                if (paramEvent == null)
                    paramEvent = new ParameterEvent();
                return paramEvent;
            }
        }

        /// <summary>
        /// Returns ArrayList with ChannelEvent.
        /// </summary>
        public static ChannelEvent ChannelEvent
        {
            get
            {
                if (channelEvent == null)
                    channelEvent = new ChannelEvent();
                return channelEvent;
            }
        }
        #endregion


        /// <summary>
        /// Set once per successful load from the first exported type; null until then.
        /// </summary>
        internal String AssembliesNamespace
        {
            get { return assembliesNamespace; }
            set { this.assembliesNamespace = value; }
        }

        /// <summary>
        /// Die Methode WithNamespace stellt sicher, dass die Typen der ProduktDatenbank eindeutig sind.
        /// Der Assemblies-Namespace ist die ersten Teil, der zweite Teil ist TypeName.
        /// z. B. Namespace.TypeName vgl. MELMENEX.pp.ProductsDatabase.UP4711_1
        /// 
        /// Diese Methode kann nur angewendet werden, wenn die Produktdatenbank geladen ist.
        /// 
        /// </summary>
        /// <param name="name">z.B. UP4711_1</param>
        /// <returns>Hier MELMENEX.pp.ProductsDatabase.UP4711_1</returns>
        internal String WithNamespace(String name)
        {
            // Example: namespace "Ns" and name "UP1" give "Ns.UP1". Before a load the namespace is
            // null, and the result starts with a bare dot.
            return this.AssembliesNamespace + "." + name;
        }

        /// <summary>
        ///     Returns the subtype of the fullname.
        /// </summary>
        /// <param name="fullname">fullname with namespace</param>
        /// <returns>Returns the subtype of the fullname</returns>
        internal String WithOutNamespace(String fullname)
        {
            // Removes every occurrence of the namespace plus dot, not just a leading one:
            // "Ns.A+Ns.B" gives "A+B", which CreateApplication relies on.
            return fullname.Replace(this.AssembliesNamespace + ".","");
        }
        #endregion

    }
}
