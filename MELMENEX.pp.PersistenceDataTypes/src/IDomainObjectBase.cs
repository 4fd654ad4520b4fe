/*
 * COM-visible, IUnknown-based contract giving a domain object a settable GUID and type name.
 */
using System;
using System.Runtime.InteropServices;


namespace MELMENEX.pp.PersistenceDataTypes
{
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface IDomainObjectBase
	{
        System.Guid ItemID { get; set; }

        string TypeName { get; set; }

	}
}
