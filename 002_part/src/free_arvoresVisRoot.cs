/*
 * Shows trees tagged arvores and arvores_MG only for the exact string "true" and hides them
 * otherwise. Unlike arvoresVisRoot, it leaves the trunk flowers untouched.
 */
using UnityEngine;

public class free_arvoresVisRoot : MonoBehaviour {


	
	
	public void SetArvoresVisCheckBoxValue(string ArvoresVisCheckBoxVal){
		
			
			bool myTreesVis = true;
					
			if(ArvoresVisCheckBoxVal == "true"){myTreesVis = true;}else{myTreesVis = false;}
			

foreach (GameObject Arvore in GameObject.FindGameObjectsWithTag("arvores")){
Arvore.GetComponent<arvoresVisNovo>().SetArvoresVis(myTreesVis); 
}
			
foreach (GameObject ArvoreMG in GameObject.FindGameObjectsWithTag("arvores_MG")){
ArvoreMG.GetComponent<arvoresVisNovo>().SetArvoresVis(myTreesVis); 
}
			
	
	}
}
