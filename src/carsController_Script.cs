using UnityEngine;

public class carsController_Script : MonoBehaviour {
	// Laps each car has completed, counted by the finish line.
	public static int player_lapCount;
	public static int enemy1_lapCount;
	public static int enemy2_lapCount;
	public static int enemy3_lapCount;
	public static int enemy4_lapCount;
	public static int enemy5_lapCount;
}
