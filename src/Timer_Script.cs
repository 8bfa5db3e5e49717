using UnityEngine;

public class Timer_Script : MonoBehaviour {
	// Race clock in seconds.
	public static float timer;
	// Finish times, set on each car's third lap; 0 while a car has not finished.
	public static float player_Timer;
	public static float enemy1_Timer;
	public static float enemy2_Timer;
	public static float enemy3_Timer;
	public static float enemy4_Timer;
	public static float enemy5_Timer;
	// Per car, the player first, then enemy cars 1 to 5; read by the game-over screen.
	public static float[] carTimers = new float[6];
	public static int[] carPositions = new int[6];

	public virtual void Update () {
	timer+=Time.deltaTime;
	}

	public static void assignTimersToEachCar () {
	carTimers=new float[]{player_Timer,enemy1_Timer,enemy2_Timer,enemy3_Timer,enemy4_Timer,enemy5_Timer};
	}

	public static void setPositionsAccordingToTime () {
	// A car's place is 1 plus the cars ahead of it: finishers with a smaller time, and every
	// finisher when the car itself has no time; equal times share a place.
	for(int i= 0; i < carTimers.Length; i++)
	   {
	    carPositions[i]=1;
	    for(int j= 0; j < carTimers.Length; j++)
	    {
	    if(carTimers[j]>0 && (carTimers[i]==0 || carTimers[j]<carTimers[i]))
	    {
	    carPositions[i]++;
	    }
	    }
	   }
	}
}
