using UnityEngine;

public class GarageTarget1Controller_Script : MonoBehaviour {

	 /// <summary>
	 /// Any collision sets the static GarageController_Script.isNotDisableFunction flag to true,
	 /// and nothing here resets it.
	 /// </summary>
	 public virtual void OnCollisionEnter ( Collision other  ) {
	
	GarageController_Script.isNotDisableFunction=true;
	}
}
