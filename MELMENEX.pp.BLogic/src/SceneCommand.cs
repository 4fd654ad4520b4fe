/*
 * Wraps a persistence scene-command record so that it can be used as an ISceneCommand, and turns
 * its stored action reference into a business-logic IAction. The owning list calls SetScene, and
 * Action and Database both reach through that scene, so it must be set before either is read. Most
 * members read or write the record through PersSceneCom, which refuses records that have been
 * deleted. Failures are rethrown through BLogicException.Translate with a fixed identifier for
 * each member.
 */
using System;
using System.Runtime.InteropServices;

using MELMENEX.pp.Persistence;

namespace MELMENEX.pp.BLogic
{
#region ISceneCommand
/// <summary>
/// Represents a parameterized action of a scene.
/// </summary>
[ClassInterface(ClassInterfaceType.None)]
[Serializable]
public class SceneCommand : Data,ISceneCommand
{
	private IScene scene;
	private IAction action = null;
	/// <summary>
	/// Set when null is assigned to Action, so the getter answers null without searching the rooms.
	/// </summary>
	private bool IsNull = false;

	internal void SetScene(IScene scene){this.scene = scene;}
	internal SceneCommand(){}

	#region internal ISceneCommand
	/// <summary>
	/// Every member that goes through this property throws once the underlying record is marked
	/// deleted. The setter does no such check.
	/// </summary>
	internal MELMENEX.pp.Persistence.ISceneCommand PersSceneCom
	{
		get
		{
			if (PersObject.IsDeleted)
			{
                throw BLogicException.Translate("CB505B01-740B-43E6-98F5-8C8F153E93A5", 
					new System.ObjectDisposedException("Das Objekt wurde aus der Kollektion entfernt und existiert nicht mehr."));
			}
			return PersObject as MELMENEX.pp.Persistence.ISceneCommand;
		}
		set {PersObject = value;}
	}
	#endregion

	#region ISceneCommand members

	IScene ISceneCommand.Scene
	{
		get 
		{
			try
			{
				return scene;
			}
			catch (Exception e)
			{
				throw BLogicException.Translate("075562D3-C53A-443C-BA4B-A12A9C6F1DB7", e);
			}
		}
	}

	IAction ISceneCommand.Action
	{
		get 
		{
			try
			{
			    // The persistence reference decides the result: if it is null, the answer is null
			    // even when an action is cached.
			    if (this.PersSceneCom.Action == null)
				    return null;
		    	if (this.action == null)
				{
				    if(IsNull)
					    return null;
					IDevice module = ((ISceneCommand)this).Scene.Controller.Device;
	
     				// Searches the rooms of the device's domain in order and caches the first
     				// match. If no room matches, the field holds the last room's null result and
     				// the getter returns null.
     				foreach(IRoom room in module.Room.Domain.Rooms)
					{
						this.action = (IAction)((Actions)room.Actions).Item((MELMENEX.pp.Persistence.IData)PersSceneCom.Action);
						if(this.action != null)
							return this.action;
					}
					return null;
				}
				(this.action as Action).PersAction = this.PersSceneCom.Action;
                return this.action;
            }
            catch (Exception e)
            {
                throw BLogicException.Translate("D4FCE799-85A5-4e1d-BDAC-BE798F8511AD", e);
            }
		}
		set
		{
			try
			{
                // With nothing cached, assigning null clears the stored action and marks the
                // command as empty.
                if (this.action == null)
                {
                    if (value == null)
                    {
						PersSceneCom.Action = null;
						this.IsNull = true;
                    }
                    else
                    {
						this.action = value;
						PersSceneCom.Action = (value as Action).PersAction;
                        this.IsNull = false;
                    }
                }
                else
                {
                    // A cached action is handled the same way. The value must be an Action, since
                    // otherwise the cast yields null and reading PersAction throws, which ends up
                    // translated.
                    if (value == null)
                    {
						PersSceneCom.Action = null;
						this.IsNull = true;
                    }
                    else
                    {
						this.action = value;
						PersSceneCom.Action = (value as Action).PersAction;
                        this.IsNull = false;
                    }
                }
			}
			catch (Exception e)
			{
				throw BLogicException.Translate("8FAB3C91-0C72-42e7-89FF-FDDA11664F0D", e);
			}
		}
	}
	string ISceneCommand.Value
	{
		get {return this.PersSceneCom.Value;}
		set {this.PersSceneCom.Value = value;}
	}

	int ISceneCommand.DisplayOrder
	{
		get {return PersSceneCom.DisplayOrder;}
		set {	PersSceneCom.DisplayOrder = value;}
	}

	/// <summary>
	/// Every drop action, listed or not, is refused.
	/// </summary>
	bool ISceneCommand.CanDrop(IData data, MELMENEX.pp.PDBEnums.DropAction dropAction)
	{
		switch (dropAction)
		{
			case MELMENEX.pp.PDBEnums.DropAction.Move:
				return false;
			case MELMENEX.pp.PDBEnums.DropAction.Copy:
				return false;
		}
		return false;
	}

	Guid ISceneCommand.ItemID
	{
		get {return this.PersSceneCom.ItemID;}
	}

	bool ISceneCommand.IsDirty
	{
		get {return this.PersSceneCom.IsDirty;}
	}

	bool ISceneCommand.IsNew
	{
		get {return this.PersSceneCom.IsNew;}
	}

	/// <summary>
	/// Reads PersObject directly, so unlike the other members it can still be queried after
	/// deletion.
	/// </summary>
	bool ISceneCommand.IsDeleted
	{
		get {return this.PersObject.IsDeleted;}
	}
    uint ISceneCommand.Tag
    {
        get {return this.Tag;}
        set {this.Tag = value;}
    }
    /// <summary>
    /// Delegated to the owning scene, which must be a Scene instance.
    /// </summary>
    public override PrjDatabase Database
    {
        get {
			return (((ISceneCommand)this).Scene as Scene).Database;
        }
        set {
			(((ISceneCommand)this).Scene as Scene).Database = value;
        }
    }
	#endregion
}
#endregion
}
