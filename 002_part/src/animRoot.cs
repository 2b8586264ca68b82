/*
 * Only the string "true" turns tree animation on. Every active object tagged ArvoresAnim gets the
 * flag through its animNovo, and this object's setupAtsMobileVegetationShaders is enabled to
 * match.
 */
using UnityEngine;

public class animRoot : MonoBehaviour {

	

	
	
	
	public void SetAnimCheckBoxValue(string AnimCheckBoxVal){
	
			bool opt_AnimCheckBox = true;

			if(AnimCheckBoxVal == "true"){opt_AnimCheckBox = true;}else{opt_AnimCheckBox = false;}
		

foreach (GameObject arvore in GameObject.FindGameObjectsWithTag("ArvoresAnim")){
arvore.GetComponent<animNovo>().SetAnim(opt_AnimCheckBox); 
}

this.GetComponent<setupAtsMobileVegetationShaders>().enabled = opt_AnimCheckBox;
	
	}
}
