using UnityEngine;

public class SortingGO_Script : MonoBehaviour {
	 /// <summary>
	 /// Sorts in place and returns the same array, ordered ascending by each object's name read as
	 /// an integer.
	 /// </summary>
	 static public GameObject[] SortArray ( GameObject[] arrToSort  ){
	 //perform selection sort on the GameObject[] array and returned the sorted array
	int i= 0;
	for( ; i < arrToSort.Length; i++)
	   {
	    int j= i+1;   
	    for( ; j< arrToSort.Length; j++)
	    {
	   // Any pair out of order is swapped at once, so position i ends holding the smallest
	   // remaining value.
	   if (UnityScript.Lang.UnityBuiltins.parseInt( arrToSort[i].name)>
	       UnityScript.Lang.UnityBuiltins.parseInt( arrToSort[j].name)  )
	    {
	    GameObject temp= arrToSort[i];
	    arrToSort[i]=arrToSort[j];
	    arrToSort[j]= temp;
	    }
	    }
	   }
	return arrToSort;
	}

}
