/*
 * Read-only view of a persistence application. Its members read the Application field directly, so
 * that field must be set before any of them is used.
 */
using System;
using System.Runtime.InteropServices;
using MELMENEX.pp.PDBEnums;
using PersObjects = MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
	/// <summary>
	/// Eine Applikation der Produktdatenbank, die einem Kanal zugeordnet werden kann.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Serializable()]
	public class PDApplication : IPDApplication
	{
		/// <summary>
		/// Set through the Application property. If it is null, every interface getter throws
		/// NullReferenceException.
		/// </summary>
		private PersObjects.Application application;

		internal PDApplication()
		{
		}

		internal PersObjects.Application Application
		{
			get { return this.application; }
			set { this.application = value; }
		}

		string IPDApplication.Name
		{
			get { return this.application.Name; }
		}

		AppType IPDApplication.Type
		{
			get { return this.application.Type; }
		}

		uint IPDApplication.Reference
		{
			get { return this.application.Reference; }
		}

		Status IPDApplication.Status
		{
			get { return this.application.Status; }
		}
	}
}
