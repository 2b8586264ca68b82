/*
 * Shows or hides the skinned meshes of the objects named pato1 and pato2, which are found once in
 * Start. Only the exact string "true" shows both; any other value, null included, hides both.
 */
using UnityEngine;

public class PatosVis : MonoBehaviour {

		public GameObject pato1;
		public GameObject pato2;
		


		// Use this for initialization
		void Start () {
	
			pato1 = GameObject.Find("pato1");
			pato2 = GameObject.Find("pato2");
			
		}
		
		

		public void SetPatosVisCheckBoxValue(string PatosVisCheckBoxVal){

			if(PatosVisCheckBoxVal == "true"){
				pato1.GetComponent<SkinnedMeshRenderer>().enabled = true;
				pato2.GetComponent<SkinnedMeshRenderer>().enabled = true;
			}else{
				pato1.GetComponent<SkinnedMeshRenderer>().enabled = false;
				pato2.GetComponent<SkinnedMeshRenderer>().enabled = false;
				}
			
		}

}
