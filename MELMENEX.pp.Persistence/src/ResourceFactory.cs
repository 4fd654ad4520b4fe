/*
 * Creates the ResourceManager for the ResourceFactory resources on the first read of RManager and
 * returns that same instance afterwards.
 */
using System;
using System.Resources;


namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Texte der Persistenz (ResourceFactory.resx)
	/// </summary>
	public class ResourceFactory
	{
		private static ResourceManager rManager;

		public static ResourceManager RManager
		{
			get
			{
				if (rManager == null)
					rManager = new ResourceManager(typeof(ResourceFactory));
				return rManager;
			}
		}
	}
}
