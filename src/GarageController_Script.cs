using UnityEngine;

public class GarageController_Script : MonoBehaviour {
	// Set by garage target 1 when anything collides with it.
	public static bool isNotDisableFunction;
}
