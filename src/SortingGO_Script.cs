using UnityEngine;

public class SortingGO_Script : MonoBehaviour {
	 /// <summary>
	 /// Sorts in place and returns the same array, ordered ascending by each object's name read as
	 /// an integer.
	 /// </summary>
	 static public GameObject[] SortArray ( GameObject[] arrToSort  ){
	 //perform selection sort on the GameObject[] array and returned the sorted array
	GameObject[] qArray=  arrToSort;  
	int i= 0;
	for( ; i < (qArray).Length; i++)
	   {
	    int j= i+1;   
	    for( ; j< (qArray).Length; j++)
	    {
	   // Any pair out of order is swapped at once, so position i ends holding the smallest
	   // remaining value.
	   if (UnityScript.Lang.UnityBuiltins.parseInt( qArray[i].gameObject.name.ToString())>
	       UnityScript.Lang.UnityBuiltins.parseInt( qArray[j].gameObject.name.ToString())  )
	    {
	    GameObject temp= qArray[i];
	    qArray[i]=qArray[j];
	    qArray[j]= temp;
	    }
	    }
	   }
	return qArray;
	}

}
