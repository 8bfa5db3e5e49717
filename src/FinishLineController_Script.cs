/*
 * Counts laps as tagged cars enter this trigger and stores each car's finish time from the shared
 * timer when its lap count reaches 3. On each player crossing in scenes 3 to 6, it also saves the
 * player's elapsed time in whole milliseconds under a key for that track. Once the player's count
 * is 3, it ranks the cars and loads the game-over scene.
 */
using UnityEngine;

public class FinishLineController_Script : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () {
	
	}
	
	 public virtual void OnTriggerEnter ( Collider other  ) {
	if(other.CompareTag("PlayerCar"))
	   {
	    carsController_Script.player_lapCount++;
	    // The check is equality, not >=, so the time is captured only on the crossing that makes
	    // the count exactly 3.
	    if(carsController_Script.player_lapCount==3)
	    {
	    Timer_Script.player_Timer=Timer_Script.timer;
	    }
	    // This saves on every player crossing, so the stored value is overwritten each lap. For
	    // example, a timer of 83.4567 s stores 83456.
	    if(Application.loadedLevel==3)
	    {PlayerPrefs.SetFloat("player_timer_track1",Mathf.FloorToInt(Timer_Script.timer*1000));
	    }
	    if(Application.loadedLevel==4)
	    {PlayerPrefs.SetFloat("player_timer_track2",Mathf.FloorToInt(Timer_Script.timer*1000));
	    }
	    if(Application.loadedLevel==5)
	    {PlayerPrefs.SetFloat("player_timer_track3",Mathf.FloorToInt(Timer_Script.timer*1000));
	    }
	    if(Application.loadedLevel==6)
	    {PlayerPrefs.SetFloat("player_timer_track4",Mathf.FloorToInt(Timer_Script.timer*1000));
	    }
	   }
	if(other.CompareTag("enemyCar1"))
	   {
	    carsController_Script.enemy1_lapCount++; 
	    if(carsController_Script.enemy1_lapCount==3)
	    {
	     Timer_Script.enemy1_Timer=Timer_Script.timer;
	    }
	   }
	if(other.CompareTag("enemyCar2"))
	   {
	    carsController_Script.enemy2_lapCount++; 
	    if(carsController_Script.enemy2_lapCount==3)
	    {
	     Timer_Script.enemy2_Timer=Timer_Script.timer;
	    }
	   }
	if(other.CompareTag("enemyCar3"))
	   {
	    carsController_Script.enemy3_lapCount++;
	    if(carsController_Script.enemy3_lapCount==3)
	    {
	     Timer_Script.enemy3_Timer=Timer_Script.timer;
	    }
	   }
	if(other.CompareTag("enemyCar4"))
	   {
	    carsController_Script.enemy4_lapCount++; 
	    if(carsController_Script.enemy4_lapCount==3)
	    {
	     Timer_Script.enemy4_Timer=Timer_Script.timer;
	    }
	   }
	if(other.CompareTag("enemyCar5"))
	   {
	    carsController_Script.enemy5_lapCount++; 
	    if(carsController_Script.enemy5_lapCount==3)
	    {
	     Timer_Script.enemy5_Timer=Timer_Script.timer;
	    }
	   }
	//3 laps finished
	   if(carsController_Script.player_lapCount==3)
	   {
	   gameOver();
	   }
	}
	
	public virtual void  gameOver (){
	// Timers are assigned before positions are set, because the ranking is computed from those
	// times.
	Timer_Script.assignTimersToEachCar();
	Timer_Script.setPositionsAccordingToTime();
	Application.LoadLevel("gameOverScene");
	// Setting timeScale to 0 after requesting the load stops time-scaled updates.
	Time.timeScale=0;
	}

}
