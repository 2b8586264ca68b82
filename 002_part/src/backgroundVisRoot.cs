/*
 * Looks up fundo on each call and shows its background only for the string "forest"; anything else
 * hides it.
 */
using UnityEngine;

public class backgroundVisRoot : MonoBehaviour {
	
		public GameObject bg;
	

	
	public void SetBackgroundCheckBoxValue(string bgVisCheckBoxVal){
		
		bg = GameObject.Find("fundo");
		bool isBgVis;
					
			if(bgVisCheckBoxVal == "forest"){isBgVis = true;}else{isBgVis = false;};
	
		bg.GetComponent<backgroundVis>().SetBackgroundVis(isBgVis); 
 		
			
	
	}
}
