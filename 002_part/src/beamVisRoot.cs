/*
 * Looks up lightbeam on each call and shows the beam only for the exact string "true"; anything
 * else hides it.
 */
using UnityEngine;

public class beamVisRoot : MonoBehaviour {
	
	
		public GameObject beam;
	

	
	public void SetBeamVisCheckBoxValue(string BeamVisCheckBoxVal){
		
		beam = GameObject.Find("lightbeam");

		bool isBeamVis;
					
			if(BeamVisCheckBoxVal == "true"){isBeamVis = true;}else{isBeamVis = false;}
	
			beam.GetComponent<beamVisNovo>().SetBeamVis(isBeamVis); 
 		
			
	
	}
}
