using UnityEngine;

public class GarageTarget2Controller_Script1 : MonoBehaviour {
	/// <summary>
	/// This static flag is shared by every instance. It is set by any collision and never cleared
	/// here.
	/// </summary>
	public static  bool  setTriggerOFF ;
	
	 public virtual void OnCollisionEnter ( Collision other  ) {
	setTriggerOFF=true; 
	}
}
