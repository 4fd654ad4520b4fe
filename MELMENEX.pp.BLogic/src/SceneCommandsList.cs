/*
 * Presents a persistence ISceneCommands collection as an ISceneCommandsList made of SceneCommand
 * wrappers. It overrides the base Collection hooks that fetch the persistence item at an index,
 * create an empty SceneCommand, and attach it to the parent, which must be a Scene. Count and
 * sorting work directly on the persistence collection, while Item goes through the base lookup.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;

using MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
#region ISceneCommandsList
/// <summary>
/// Collects <see cref="ISceneCommand"/> instances.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Serializable]
public class SceneCommandsList : Collection, ISceneCommandsList, IEnumerable
{
	internal MELMENEX.pp.Persistence.ISceneCommands PersSceneComs
	{
		get{return (MELMENEX.pp.Persistence.ISceneCommands)PersObject;}
	}

	public SceneCommandsList(){}

	#region Protected/Internal
	internal override MELMENEX.pp.Persistence.IData PersObjectItem(int index) 
	{
		return PersSceneComs.Item(index);
	}
	internal override IData CreateData()
	{
		SceneCommand sceneCommand = new SceneCommand();
		return sceneCommand;
	}
	/// <summary>
	/// Gives each created command its scene, which SceneCommand later needs for Action and
	/// Database.
	/// </summary>
	internal override void SetParent(IData data)
	{
		((SceneCommand)data).SetScene((Scene)this.Parent);
	}
	#endregion

	#region IEnumerable
	IEnumerator IEnumerable.GetEnumerator() {return GetEnumerator();}
	IEnumerator ISceneCommandsList._NewEnum(){return _NewEnum();}
	#endregion

	#region ISceneCommandsList

	int ISceneCommandsList.Count{get{return PersSceneComs.Count;}}
	ISceneCommand ISceneCommandsList.Item([In]int index)
	{
		try
		{
			return (ISceneCommand)Item(index);
		}
		catch (Exception e)
		{
			throw BLogicException.Translate("CB60EB56-A64F-478F-AF20-E60BB39586AA", e);
		}
	}

	/// <summary>
	/// The persistence collection must also be a Persistence.Collection, because the sort is done
	/// there.
	/// </summary>
	void ISceneCommandsList.SortByDisplayOrder(MELMENEX.pp.PDBEnums.SortOrder sortOrder)
	{
		try
		{
			((MELMENEX.pp.Persistence.Collection)PersSceneComs).Sort(sortOrder);
		}
		catch (Exception e)
		{
			throw BLogicException.Translate("2DEF8D4C-01AE-405C-9EE0-3E9B447F559B", e);
		}
	}
	#endregion
}
#endregion
}
