/*
 * Minimal implementation of IDomainObjectBase that keeps an item ID, a type name and a parent item
 * ID in private fields. ItemID and TypeName are implemented explicitly, so they are reachable only
 * through an IDomainObjectBase reference.
 */
using System;

namespace MELMENEX.pp.PersistenceDataTypes
{
    public class DomainObjectBase : IDomainObjectBase
    {
        private System.Guid itemID;

        private System.Guid parentItemID;

        private string typeName;

        public DomainObjectBase(System.Guid ItemID)
        {
            itemID = ItemID;
        }

        public DomainObjectBase()
        {
        }

        Guid IDomainObjectBase.ItemID
        {
            get { return itemID; }
            set { itemID = value; }
        }

        public Guid ParentItemID
        {
            get { return parentItemID; }
            set { parentItemID = value; }
        }

        string IDomainObjectBase.TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
    }
}
