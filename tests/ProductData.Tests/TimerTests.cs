/*
 * Checks how Timer turns a time into a factor of one unit from an options table, and how it steps
 * that time up or down between limits.
 */
using System;
using MELMENEX.pp.PDBEnums;
using Xunit;

public class TimerTests
{
	class TestTimer : MELMENEX.pp.ProductData.Timer { }

	static OptionStruct Options()
	{
		OptionStruct options = new OptionStruct();
		// Units are keyed by their size: 60000 and 1000.
		options[60000] = "min";
		options[1000] = "s";
		return options;
	}

	[Fact]
	public void CalculateTimeTakesTheLargestFactorInRangeAndRoundsDown()
	{
		ulong time = 120500, range, factor;
		// The 1000 unit gives factor 120, which fits 1 to 255 and beats the 2 from the 60000 unit;
		// the leftover 500 is dropped.
		new TestTimer().CalculateTime(ref time, Options(), 1, 255, out range, out factor);
		Assert.Equal(120000UL, time);
		Assert.Equal(1UL, range);
		Assert.Equal(120UL, factor);

		time = 20000000;
		// 20000000 gives factors 333 and 20000, both above 255, so no unit fits.
		Assert.Throws<InvalidOperationException>(() => new TestTimer().CalculateTime(ref time, Options(), 1, 255, out range, out factor));
	}

	[Fact]
	public void StepsSkipValuesThatRoundBackToTheStart()
	{
		ulong time = 300000, delta, range, factor;
		// 300000 is factor 300 of 1000, over 255, so it uses 60000 at factor 5; the step lands on
		// factor 6.
		new TestTimer().NextStep(ref time, out delta, Options(), 1, 255, out range, out factor, 1000, 0, 1000000);
		Assert.Equal(360000UL, time);
		Assert.Equal(60000UL, delta);
		Assert.Equal(6UL, factor);

		new TestTimer().PreviousStep(ref time, out delta, Options(), 1, 255, out range, out factor, 1000, 0, 1000000);
		Assert.Equal(300000UL, time);
		Assert.Equal(60000UL, delta);
	}

	// A step that would reach a limit is undone: the value stays, and range and factor describe it.
	[Fact]
	public void StepToALimitKeepsTheValueAndItsFactor()
	{
		ulong time = 300000, delta, range, factor;
		// The maximum 301000 blocks the step from 300000.
		new TestTimer().NextStep(ref time, out delta, Options(), 1, 255, out range, out factor, 1000, 0, 301000);
		Assert.Equal(300000UL, time);
		Assert.Equal(0UL, range);
		Assert.Equal(5UL, factor);

		// Here the minimum 299000 blocks the step down.
		new TestTimer().PreviousStep(ref time, out delta, Options(), 1, 255, out range, out factor, 1000, 299000, 1000000);
		Assert.Equal(300000UL, time);
		Assert.Equal(5UL, factor);
	}

	// A value below one step cannot step down: it stays as it is.
	[Fact]
	public void PreviousStepBelowOneStepKeepsTheValue()
	{
		ulong time = 500, delta, range, factor;
		// 500 is below the 1000 step.
		new TestTimer().PreviousStep(ref time, out delta, Options(), 1, 255, out range, out factor, 1000, 0, 1000000);
		Assert.Equal(500UL, time);
	}
}
