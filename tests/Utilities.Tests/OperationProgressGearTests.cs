/*
 * Drives OperationProgressGear through a recording user callback. Progress reports are rescaled
 * into the range set by SetRange. The status passes through unless ForceStatus overrides it.
 * QueryContinue and OnPrompt relay the user's answers, and defaults are used when no callback is
 * given.
 */
using System.Collections.Generic;
using MELMENEX.pp.Utilities;
using Xunit;

public class OperationProgressGearTests
{
	/// <summary>
	/// Records each progress report as a percent and status pair and returns preset answers.
	/// </summary>
	class Recorder : IOperationCallback, IOperationPrompt
	{
		public List<int[]> Reports = new List<int[]>();
		public bool Continue = true;
		public int Answer;
		public void OnProgress(int percent, int status) { Reports.Add(new[] { percent, status }); }
		public bool QueryContinue() { return Continue; }
		public int OnPrompt(int promptId, string text, int buttons) { return Answer; }
	}

	[Fact]
	public void StepProgressIsMappedIntoTheRangeUnderTheForcedStatus()
	{
		var user = new Recorder();
		var gear = new OperationProgressGear(user);
		IOperationCallback cb = gear;
		gear.SetRange(50, 100);
		// In the range 50 to 100, 50% maps to 50 + 50 * 50 / 100 = 75.
		cb.OnProgress(50, 1);
		gear.SetRange(0, 0);
		cb.OnProgress(80, 1);
		int old = gear.ForceStatus(3);
		gear.SetRange(4, 5);
		// In the range 4 to 5, 100% maps to 5, reported under the forced status 3.
		cb.OnProgress(100, 1);
		Assert.Equal(3, gear.ForceStatus(old));
		// ForceStatus returned the forced 3; with the old status back, status 2 passes through and
		// 0% maps to 4.
		cb.OnProgress(0, 2);
		Assert.Equal(new[] { new[] { 75, 1 }, new[] { 0, 1 }, new[] { 5, 3 }, new[] { 4, 2 } }, user.Reports);
	}

	[Fact]
	public void StopAndCancelAnswersReachTheOperation()
	{
		// The operation throws AbortedException on a false QueryContinue or a Cancel (2) answer.
		var user = new Recorder { Continue = false, Answer = 2 };
		var gear = new OperationProgressGear(user);
		Assert.False(((IOperationCallback)gear).QueryContinue());
		Assert.Equal(2, ((IOperationPrompt)gear).OnPrompt(1, "1.1.5", 3));

		// Without a user callback the operation runs on and takes the default answer.
		var none = new OperationProgressGear(null);
		((IOperationCallback)none).OnProgress(10, 0);
		Assert.True(((IOperationCallback)none).QueryContinue());
		Assert.Equal(-1, ((IOperationPrompt)none).OnPrompt(1, "1.1.5", 3));
	}
}
