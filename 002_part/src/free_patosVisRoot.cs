/*
 * Shows or hides pato2 and swaps its texture. "male" and "female" load the matching texture,
 * "none" hides it, and any other string shows it. Whatever femaleTex holds is applied to the
 * shared material on every call, even when pato2 is hidden.
 */
using UnityEngine;

public class free_patosVisRoot : MonoBehaviour {

  public Texture2D femaleTex;
	
	
	
	public void SetPatosVisCheckBoxValue(string PatosVisCheckBoxVal){
		
		bool isPatoVisible = true;

		if(PatosVisCheckBoxVal == "none"){
			isPatoVisible = false;
		}
		if(PatosVisCheckBoxVal == "male"){
			isPatoVisible = true;
			femaleTex = (Texture2D)Resources.Load("male_clr");
		}
		if(PatosVisCheckBoxVal == "female"){
			isPatoVisible = true;
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		
		GameObject.Find("pato2").GetComponent<patoVisNovo>().SetPatoVis(isPatoVisible);
		GameObject.Find("pato2").renderer.sharedMaterial.SetTexture("_MainTex",femaleTex);
		
	}

}
