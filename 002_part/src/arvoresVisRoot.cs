/*
 * Maps a three-way choice onto tree and trunk-flower visibility. Trees are the objects tagged
 * arvores or arvores_MG, trunk flowers are those tagged floresTronco, and each receives the flag
 * through its own visibility component.
 */
using UnityEngine;

public class arvoresVisRoot : MonoBehaviour {


	
	
	public void SetArvoresVisCheckBoxValue(string ArvoresVisCheckBoxVal){
		
			
			// Both flags start true, so a string other than "none", "trees" or "treesFT" shows
			// everything.
			bool myTreesVis = true;
			bool myFlorTroncoVis = true;

		if(ArvoresVisCheckBoxVal == "none"){
			myTreesVis = false;
			myFlorTroncoVis = false;
		}
		if(ArvoresVisCheckBoxVal == "trees"){
			myTreesVis = true;
			myFlorTroncoVis = false;
		}
		if(ArvoresVisCheckBoxVal == "treesFT"){
			myTreesVis = true;
			myFlorTroncoVis = true;
		}
			

foreach (GameObject Arvore in GameObject.FindGameObjectsWithTag("arvores")){
Arvore.GetComponent<arvoresVisNovo>().SetArvoresVis(myTreesVis); 
}
			
foreach (GameObject ArvoreMG in GameObject.FindGameObjectsWithTag("arvores_MG")){
ArvoreMG.GetComponent<arvoresVisNovo>().SetArvoresVis(myTreesVis); 
}

foreach (GameObject floresTronco in GameObject.FindGameObjectsWithTag("floresTronco")){
floresTronco.GetComponent<floresTroncoVisNovo>().SetFlorTroncoVis(myFlorTroncoVis); 
}
			
	
	}
}
