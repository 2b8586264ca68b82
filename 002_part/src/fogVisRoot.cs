/*
 * Shows every active object tagged fog, through its fogVisNovo, only for the exact string "true";
 * any other value hides them.
 */
using UnityEngine;

public class fogVisRoot : MonoBehaviour {

	

		


	
	public void SetFogVisCheckBoxValue(string FogVisCheckBoxVal){
		
			
			
			bool myFogVis;
					
			if(FogVisCheckBoxVal == "true"){myFogVis = true;}else{myFogVis = false;}
			
	
			foreach (GameObject fog in GameObject.FindGameObjectsWithTag("fog")){
			fog.GetComponent<fogVisNovo>().SetFogVis(myFogVis); 
			}
	
	}

}
