/*
 * Shows or hides every flower group at once. The exact string "true" makes the flag true and
 * anything else makes it false. Each active object tagged flor_A through flor_O receives the flag
 * through its plantasVisNovo component.
 */
using UnityEngine;

public class plantasVisRoot : MonoBehaviour {



	
	public void SetPlantasVisCheckBoxValue(string PlantasVisCheckBoxVal){


			bool isPlantVis;
					
			if(PlantasVisCheckBoxVal == "true"){isPlantVis = true;}else{isPlantVis = false;}
					
			
		// FindGameObjectsWithTag returns only active objects, so inactive flowers miss the update,
		// and a tag with no objects gives an empty array and its loop does nothing. Each tagged
		// object needs a plantasVisNovo component; otherwise GetComponent returns null and the
		// call fails.
		foreach (GameObject plantaA in GameObject.FindGameObjectsWithTag("flor_A")){
			plantaA.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaB in GameObject.FindGameObjectsWithTag("flor_B")){
			plantaB.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaC in GameObject.FindGameObjectsWithTag("flor_C")){
			plantaC.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaD in GameObject.FindGameObjectsWithTag("flor_D")){
			plantaD.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaE in GameObject.FindGameObjectsWithTag("flor_E")){
			plantaE.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaF in GameObject.FindGameObjectsWithTag("flor_F")){
			plantaF.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaG in GameObject.FindGameObjectsWithTag("flor_G")){
			plantaG.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaH in GameObject.FindGameObjectsWithTag("flor_H")){
			plantaH.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaI in GameObject.FindGameObjectsWithTag("flor_I")){
			plantaI.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaJ in GameObject.FindGameObjectsWithTag("flor_J")){
			plantaJ.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaK in GameObject.FindGameObjectsWithTag("flor_K")){
			plantaK.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaL in GameObject.FindGameObjectsWithTag("flor_L")){
			plantaL.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaM in GameObject.FindGameObjectsWithTag("flor_M")){
			plantaM.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		foreach (GameObject plantaN in GameObject.FindGameObjectsWithTag("flor_N")){
			plantaN.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
		// Fifteen tags, flor_A to flor_O, are covered, and a new flower group needs its own loop
		// like these. FindGameObjectsWithTag throws if the tag is not defined in the project.
		foreach (GameObject plantaO in GameObject.FindGameObjectsWithTag("flor_O")){
			plantaO.GetComponent<plantasVisNovo>().SetPlantasVis(isPlantVis); 
			}
			
	
	}
}
