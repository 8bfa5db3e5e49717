// Does the engine's part, so that the scripts can be run by hand. Commands:
//   race LEVEL TAG@SECONDS...  (levels 3 to 6 are tracks 1 to 4; tags PlayerCar, enemyCar1 to enemyCar5)
//   garage 1|2
//   sort NAME...
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

switch (args[0])
{
	case "race":
		// The saved-time key below uses level minus 2, so level 4 reads player_timer_track2.
		Application.loadedLevel = int.Parse(args[1]);
		var clock = new Timer_Script();
		var finishLine = new FinishLineController_Script();
		finishLine.Start();
		foreach (var crossing in args.Skip(2))
		{
			var parts = crossing.Split('@');
			// Invariant culture makes a dot the decimal separator on any locale.
			float at = float.Parse(parts[1], CultureInfo.InvariantCulture);
			// Each crossing moves the clock to its absolute second: after 10, a crossing at 25
			// gives deltaTime 15, then one Update.
			Time.deltaTime = at - Timer_Script.timer;
			clock.Update();
			finishLine.OnTriggerEnter(new Collider { tag = parts[0] });
		}
		int[] laps = { carsController_Script.player_lapCount, carsController_Script.enemy1_lapCount, carsController_Script.enemy2_lapCount,
			carsController_Script.enemy3_lapCount, carsController_Script.enemy4_lapCount, carsController_Script.enemy5_lapCount };
		// Index 0 is the player and 1 to 5 are the enemy cars, the same order as carTimers and
		// carPositions.
		for (int i = 0; i < 6; i++)
			Console.WriteLine($"{(i == 0 ? "PlayerCar" : "enemyCar" + i)}: laps {laps[i]}, time {Timer_Script.carTimers[i]}, place {Timer_Script.carPositions[i]}");
		string key = "player_timer_track" + (Application.loadedLevel - 2);
		Console.WriteLine($"{key} {PlayerPrefs.GetFloat(key)}, scene {Application.loadedLevelName}, timeScale {Time.timeScale}");
		break;
	case "garage":
		// Any argument other than 1 picks target 2.
		if (args[1] == "1") new GarageTarget1Controller_Script().OnCollisionEnter(new Collision());
		else new GarageTarget2Controller_Script1().OnCollisionEnter(new Collision());
		Console.WriteLine($"isNotDisableFunction {GarageController_Script.isNotDisableFunction}, setTriggerOFF {GarageTarget2Controller_Script1.setTriggerOFF}");
		break;
	case "sort":
		// SortArray takes GameObjects, so each name becomes one, and the result is printed by
		// name.
		var sorted = SortingGO_Script.SortArray(args.Skip(1).Select(name => new GameObject(name)).ToArray());
		Console.WriteLine(string.Join(" ", sorted.Select(o => o.name)));
		break;
}
