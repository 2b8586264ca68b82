/*
 * Finds Dust_Particles on each call and shows their renderer, through dustPartVis, only for the
 * exact string "true"; anything else hides it.
 */
using UnityEngine;

public class dustPartVisRoot : MonoBehaviour {
	
		public GameObject dust;
	

	
	public void SetDustCheckBoxValue(string dustVisCheckBoxVal){
		
		dust = GameObject.Find("Dust_Particles");
		bool isDustVis;
					
			if(dustVisCheckBoxVal == "true"){isDustVis = true;}else{isDustVis = false;};
	
		dust.GetComponent<dustPartVis>().SetDustVis(isDustVis); 
 		
			
	
	}
}
