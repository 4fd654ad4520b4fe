/*
 * Wraps a product-data object for the persistence layer and exposes its fields read-only through
 * PDProdObject. That property must be set before any property other than TypeName is read.
 * DisplayOrder is the one value written back to the wrapped object, and ItemID gives the wrapper
 * the wrapped object's identity.
 */
using System;
using MELMENEX.pp.ProductData;
using PD = MELMENEX.pp.ProductData;
using PDBEnums = MELMENEX.pp.PDBEnums;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for ProdObject.
	/// </summary>
    [Serializable]
	public class ProdObject : Element
	{
        /// <summary>
        /// This is the wrapped object behind every forwarding property. It stays null until
        /// PDProdObject is assigned.
        /// </summary>
        private PD.ProdObject prodObject;
        
        /// <summary>
        /// This value is held only on this wrapper and does not depend on NestedTypeName.
        /// </summary>
        private string typeName;

		internal ProdObject() : base()
		{}

        /// <summary>
        /// Returns the runtime class name of the wrapped object, so a derived product-data type
        /// reports its own name.
        /// </summary>
        public string NestedTypeName
        {
            get
            {
                return this.PDProdObject.GetType().Name;
            }
        }

		internal PD.ProdObject PDProdObject
		{
			get
			{
				return prodObject;
			}
			set
			{
				prodObject = value;
			}
		}

        public string TypeName
        {
            get
            {
                return typeName;
            }

            set
            {
                typeName = value;
            }
        }

        public string Name
        {
            get
            {
                return PDProdObject.Name;
            }

        }

        public int Position
        {
            get
            {
                return PDProdObject.Position;
            }

        }

        public int Ramptr
        {
            get
            {
                return PDProdObject.Ramptr;
            }
        }

        public PDBEnums.ObjectMemoryLocation Attrib
        {
            get
            {
                return PDProdObject.Attrib;
            }
        }

        /// <summary>
        /// The identity is that of the wrapped object, overriding the one from Element.
        /// </summary>
        public override Guid ItemID
        {
            get
            {
                return PDProdObject.ItemID;
            }

        }

        public uint ElementVersion
        {
            get
            {
                return PDProdObject.ElementVersion;
            }
        }

        public bool IsSingleGroup
        { 
            get
            {
                return PDProdObject.IsSingleGroup;
            }
        }

        public int DisplayOrder 
        {
            get
            {
                return PDProdObject.DisplayOrder;
            }

            set
            {
                // The new order is stored on the wrapped object, not on this wrapper.
                PDProdObject.DisplayOrder = value;
            }

        }

    }
}
