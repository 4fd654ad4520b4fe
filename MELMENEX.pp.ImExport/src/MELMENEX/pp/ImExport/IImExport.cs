/*
 * Declares a COM-exposed contract for import/export components, which receive a project database
 * and a project through set-only properties and then perform Import or Export.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using MELMENEX.pp.BLogic;
using MELMENEX.pp.ProductData;

namespace MELMENEX.pp.ImExport
{ 
    [Guid("EA79E528-5524-4c0d-9DB2-ACF32F6A1744")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IImExport {
        IPrjDatabase ProjectDatabase {set;}
        IProject ImExProject {set;}
        void Import();
        void Export();
    }
}
