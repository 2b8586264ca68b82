/*
 * Finds ceu on each call and hides the sky only for "forest", the opposite of the background
 * toggle.
 */
using UnityEngine;

public class ceuVisRoot : MonoBehaviour {
	
	
		public GameObject ceu;


	
	public void SetCeuCheckBoxValue(string ceuVisCheckBoxVal){
		
		ceu = GameObject.Find("ceu");
				
		bool isCeuVis;
					
			if(ceuVisCheckBoxVal == "forest"){isCeuVis = false;}else{isCeuVis = true;}
	
			ceu.GetComponent<ceuVis>().SetCeuVis(isCeuVis); 
 		

	}
}
