/*
 * Pairs an object id with its PersObjectType for read-only access. No code here assigns either
 * field.
 */
using System;
namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Zusammenfassung für ShortObjectDescription.
	/// </summary>
	public struct ShortObjectDescription
	{
		private System.Guid objectID;
		private PersObjectType type;

		public System.Guid ObjectID
		{
			get{return objectID;}
		}

		public PersObjectType Type
		{
			get{return type;}
		}
	}
}
