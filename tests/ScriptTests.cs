/*
 * Runs timed finish-line crossings through the clock and checks laps, finish times, places, the
 * saved time and the scene change, plus the garage flags and numeric sorting. Each test's
 * constructor first zeroes the shared static counters.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// One class, so the tests that share the static race state never run at once.
public class ScriptTests {
	FinishLineController_Script finishLine = new FinishLineController_Script();
	Timer_Script clock = new Timer_Script();

	/// <summary>
	/// Zeroes only public static value-type fields; the carTimers and carPositions arrays,
	/// PlayerPrefs and loadedLevel keep earlier values.
	/// </summary>
	public ScriptTests () {
		foreach (var type in new[] { typeof(carsController_Script), typeof(Timer_Script) })
			foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType.IsValueType))
				field.SetValue(null, Activator.CreateInstance(field.FieldType));
		Application.loadedLevelName = null;
		Time.timeScale = 1;
	}

	/// <summary>
	/// Sets deltaTime to the gap from the clock, so one Update lands it on at: timer 10 and at 20
	/// give 10.
	/// </summary>
	void Cross ( string tag, float at ) {
		Time.deltaTime = at - Timer_Script.timer;
		clock.Update();
		finishLine.OnTriggerEnter(new Collider { tag = tag });
	}

	[Fact]
	public void PlayersThirdLapEndsTheRace () {
		Application.loadedLevel = 4;
		// enemyCar2's third lap at 29 beats the player's at 30.1234, so they take places 1 and 2,
		// and the four cars without a time share place 3.
		Cross("PlayerCar", 10); Cross("enemyCar2", 11); Cross("PlayerCar", 20); Cross("enemyCar2", 21); Cross("enemyCar2", 29);
		Cross("PlayerCar", 30.1234f);
		Assert.Equal(30.1234f, Timer_Script.player_Timer);
		// Level 4 is track 2, and 30.1234 s is expected as whole milliseconds, 30123.
		Assert.Equal(30123, PlayerPrefs.GetFloat("player_timer_track2"));
		Assert.Equal(new[] { 2, 3, 1, 3, 3, 3 }, Timer_Script.carPositions);
		Assert.Equal("gameOverScene", Application.loadedLevelName);
		Assert.Equal(0, Time.timeScale);
	}

	[Fact]
	public void EnemysThirdLapKeepsItsTimeAndUntaggedCountsNothing () {
		for (int lap = 1; lap <= 3; lap++) Cross("enemyCar5", lap * 7);
		Cross("Untagged", 30);
		Assert.Equal(21, Timer_Script.enemy5_Timer);
		Assert.Equal(3, carsController_Script.enemy5_lapCount + carsController_Script.player_lapCount);
		Assert.Null(Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void EqualTimesSharePlaceAndUnfinishedCarsComeLast () {
		Timer_Script.carTimers = new float[] { 0, 5, 5, 3, 0, 9 };
		Timer_Script.setPositionsAccordingToTime();
		// The 3 is first, both 5s are second and 9 is fourth; the unfinished cars have four
		// finishers ahead, so they are fifth.
		Assert.Equal(new[] { 5, 2, 2, 1, 5, 4 }, Timer_Script.carPositions);
	}

	[Fact]
	public void GarageTargetsSetTheirFlags () {
		new GarageTarget1Controller_Script().OnCollisionEnter(new Collision());
		new GarageTarget2Controller_Script1().OnCollisionEnter(new Collision());
		Assert.True(GarageController_Script.isNotDisableFunction);
		Assert.True(GarageTarget2Controller_Script1.setTriggerOFF);
	}

	[Fact]
	public void SortArrayOrdersByTheNumberInTheName () {
		var sorted = SortingGO_Script.SortArray(new[] { "10", "9", "2" }.Select(name => new GameObject(name)).ToArray());
		Assert.Equal(new[] { "2", "9", "10" }, sorted.Select(o => o.name));
	}
}
