using UnityEngine;

public class free_patosVisRoot : MonoBehaviour {

  public Texture2D femaleTex;
	
	
	
	public void SetPatosVisCheckBoxValue(string PatosVisCheckBoxVal){
		
		bool isMalePatoVisible = true;

		// Only "male" and "female" load a texture. Other values reuse whatever femaleTex already
		// holds, which is null before the first load.
		if(PatosVisCheckBoxVal == "none"){
			isMalePatoVisible = false;
		}
		if(PatosVisCheckBoxVal == "male"){
			isMalePatoVisible = true;
			femaleTex = (Texture2D)Resources.Load("male_clr");
		}
		if(PatosVisCheckBoxVal == "female"){
			isMalePatoVisible = true;
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		
		// Both options act on pato2 only. pato1 is not touched here.
		GameObject.Find("pato2").GetComponent<patoVisNovo>().SetPatoVis(isMalePatoVisible);
		GameObject.Find("pato2").renderer.sharedMaterial.SetTexture("_MainTex",femaleTex);
		
	}

}
