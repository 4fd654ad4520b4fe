/*
 * Checks that CanChangeEv returns false with no CanChange subscriber and true with one, and that
 * OnChangedEv hands the same ChangeDescription to the Changed handler and returns that handler's
 * false.
 */
using MELMENEX.pp.PersistenceDataTypes;
using Xunit;

public class EventTests
{
	[Fact]
	public void ChangeReachesSubscriberAndCanChangeNeedsOne()
	{
		var ev = new DeviceEvent();
		var change = new ChangeDescription { Object = new DomainObjectBase(System.Guid.NewGuid()) };
		Assert.False(ev.CanChangeEv(this, change));
		ChangeDescription seen = null;
		ev.Changed += (s, c) => { seen = c; return false; };
		ev.CanChange += (s, c) => true;
		Assert.False(ev.OnChangedEv(this, change));
		Assert.Same(change, seen);
		Assert.True(ev.CanChangeEv(this, change));
	}
}
