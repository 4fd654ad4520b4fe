/*
 * Holds one command of a scene: the action it triggers, a text value and a display order, with
 * every interface setter marking the object dirty. The scene link is set only internally and is
 * the way the command reaches its TopObject; CompareTo orders commands by DisplayOrder.
 */
using System;
using System.Runtime.InteropServices;

namespace MELMENEX.pp.Persistence
{
	/// <summary>
	/// Summary description for SceneCommand.
	/// </summary>
	[Serializable]
	[ClassInterface(ClassInterfaceType.None)]
	public class SceneCommand : Data, ISceneCommand, IComparable
	{
		private IScene scene;
		private IAction action;
		private string sceneValue;
		private int displayOrder;
		
		
		internal void SetScene(Scene scene)
		{
			// Unlike the interface setters, this does not mark the object dirty.
			this.scene = scene;
		}
		


		IScene ISceneCommand.Scene
		{
			get
			{
				return scene;
			}
		}

		IAction ISceneCommand.Action
		{
			get
			{
				return action;
			}
			set
			{
				action = value;
				SetIsDirty(true);
			}
		}
		
		protected override string Interface
		{
			get
			{
				return "ISceneCommand";
			}
		}

		int  IComparable.CompareTo(object o)
		{
			if (!(o is SceneCommand))
				throw new System.ArgumentException("Objekt 'o' muss vom Typ 'SceneCommand' sein");
					
			// Ordering is by difference: DisplayOrder 2 against 5 gives -3, so the first sorts
			// earlier.
			return ((ISceneCommand) this).DisplayOrder - ((ISceneCommand) o).DisplayOrder;
		}


		string ISceneCommand.Value
		{
			get
			{
				return sceneValue;
			}
			set
			{
				sceneValue = value;
				SetIsDirty(true);
			}
		}
		int ISceneCommand.DisplayOrder
		{
			get
			{
				return displayOrder;
			}
			set
			{
				displayOrder = value;
				SetIsDirty(true);
			}
		}

		public override PrjDatabase TopObject
		{
			get
			{
				// Without a scene the getter throws, while the setter does nothing.
				if (((ISceneCommand)this).Scene != null)
					return ((Scene)((ISceneCommand)this).Scene).TopObject;
				else
					throw new System.NotSupportedException("Parent of SceneCommand is not defined.");
			}
			set
			{
				if (((ISceneCommand)this).Scene != null)
					((Scene)((ISceneCommand)this).Scene).TopObject = value;
			}
		}
		

		
	}
}
