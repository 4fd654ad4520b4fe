/*
 * Exercises persistence collections in an in-memory plug-in project: a cascading delete, a delete
 * that the client cancels, sorting by display order, and deep and flat copies. NewDomain and
 * AddRoom build the object graph and flag the items they create as PlugIn. Names reads the rooms
 * back in collection order so that order can be compared.
 */
using MELMENEX.pp.Persistence;
using MELMENEX.pp.PersistenceDataTypes;
using Xunit;
using PDBSortOrder = MELMENEX.pp.PDBEnums.SortOrder;

// Rules of the persistence collections that need no database: a plug-in project keeps its
// objects in memory only.
public class CollectionTests
{
	static IDomain NewDomain()
	{
		var db = new PrjDatabase();
		// The flag is set before the first AddNew, so the project is created on a plug-in
		// database.
		db.PlugIn = true;
		IProject project;
		IDomain domain;
		int i;
		((IPrjDatabase)db).Projects.AddNew(out project, out i);
		project.Domains.AddNew(out domain, out i);
		((Data)domain).PlugIn = true;
		return domain;
	}

	static IRoom AddRoom(IDomain domain, string name, int displayOrder)
	{
		IRoom room;
		int i;
		domain.Rooms.AddNew(out room, out i);
		((Data)room).PlugIn = true;
		room.Name = name;
		room.DisplayOrder = displayOrder;
		return room;
	}

	[Fact]
	public void DeletingAnUnsavedActionDropsItsUnsavedAssociations()
	{
		// Actions raises REMOVE on the association event, Associations waits for Ancestor.
		IRoom room = AddRoom(NewDomain(), "Küche", 1);
		IAction action;
		IAssociation association;
		int i;
		room.Actions.AddNew(out action, out i);
		((Data)action).PlugIn = true;
		// The association is added under the action, which lets the delete below reach it.
		action.Associations.AddNew(out association, out i);
		Assert.Equal(1, action.Associations.Count);

		room.Actions.Delete(action);

		Assert.Equal(0, room.Actions.Count);
		Assert.Equal(0, action.Associations.Count);
	}

	[Fact]
	public void CancelledDeleteOfAnUnsavedRoomKeepsIt()
	{
		// A plug-in collection asks the client before it deletes; the client says cancel.
		IDomain domain = NewDomain();
		IRoom hall = AddRoom(domain, "Flur", 1);
		AddRoom(domain, "Bad", 2);
		// The handler returns true only when the sender is domain.Rooms, so deletes from any other
		// collection are not cancelled by it.
		ChangedEventHandler cancel = (sender, change) => sender == domain.Rooms;
		((Event)ProductFactory.ClientCancelEvent).Changed += cancel;
		try
		{
			// ClientCancelEvent is reached through the type, so the handler is detached in finally
			// to keep it from cancelling deletes in later tests.
			domain.Rooms.Delete(hall);
		}
		finally
		{
			((Event)ProductFactory.ClientCancelEvent).Changed -= cancel;
		}

		// Insertion order is kept, so "Flur" still comes first after the cancelled delete.
		Assert.Equal(new[] { "Flur", "Bad" }, Names(domain.Rooms));
	}

	[Fact]
	public void SortByDisplayOrderBothWays()
	{
		IDomain domain = NewDomain();
		// The rooms go in with display orders 2, 3, 1; ascending gives a, b, c and descending
		// gives c, b, a.
		AddRoom(domain, "b", 2);
		AddRoom(domain, "c", 3);
		AddRoom(domain, "a", 1);

		((Collection)domain.Rooms).Sort(PDBSortOrder.ASC);
		Assert.Equal(new[] { "a", "b", "c" }, Names(domain.Rooms));
		((Collection)domain.Rooms).Sort(PDBSortOrder.DESC);
		Assert.Equal(new[] { "c", "b", "a" }, Names(domain.Rooms));
	}

	[Fact]
	public void CopiesGetNewIdsAndTheirOwnParents()
	{
		IDomain domain = NewDomain();
		IRoom room = AddRoom(domain, "Bad", 4);
		IAction action;
		int i;
		room.Actions.AddNew(out action, out i);
		// As BLogic does before a copy: the parents stay out of the cloned graph.
		((Room)room).SerializeAll = false;

		// The deep copy brings the action along, with a new ItemID and the copied room as its
		// parent, while the original action keeps the original room.
		IRoom copy = (IRoom)((Collection)domain.Rooms).AddCopy(room);
		Assert.Equal(2, domain.Rooms.Count);
		Assert.NotEqual(room.ItemID, copy.ItemID);
		Assert.True(copy.IsNew);
		Assert.Same(domain, copy.Domain);
		Assert.Equal(1, copy.Actions.Count);
		IAction actionCopy = copy.Actions.Item(0);
		Assert.NotEqual(action.ItemID, actionCopy.ItemID);
		Assert.Same(copy, actionCopy.Room);
		Assert.Same(room, action.Room);

		// The flat copy keeps Name and DisplayOrder (Bad, 4) and the same domain but gets a new
		// ItemID; the room count goes from 2 to 3.
		IRoom flat = (IRoom)((Collection)domain.Rooms).AddFlatCopy(room);
		Assert.Equal(3, domain.Rooms.Count);
		Assert.Equal("Bad", flat.Name);
		Assert.Equal(4, flat.DisplayOrder);
		Assert.NotEqual(room.ItemID, flat.ItemID);
		Assert.Same(domain, flat.Domain);
	}

	static string[] Names(IRooms rooms)
	{
		// An empty collection yields an empty array.
		var names = new string[rooms.Count];
		for (int i = 0; i < names.Length; i++)
			names[i] = rooms.Item(i).Name;
		return names;
	}
}
