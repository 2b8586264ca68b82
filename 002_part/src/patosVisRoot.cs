/*
 * Turns one preset string into visibility for the two adult ducks, pato1 and pato2, and the three
 * ducklings, then sets textures on both adults' shared materials. Every recognised preset reloads
 * both textures from Resources. The last lines look up each object by name on each call and hand
 * the flags to their patoVisNovo components.
 */
using UnityEngine;

public class patosVisRoot : MonoBehaviour {

/// <summary>
/// These fields hold the last loaded textures; a string that matches no preset loads nothing and
/// reapplies them.
/// </summary>
public Texture2D maleTex;
public Texture2D femaleTex;
	
	
	
	public void SetPatosVisCheckBoxValue(string PatosVisCheckBoxVal){
		
		// All three flags start true, so an unrecognised string shows both adults and all
		// ducklings.
		bool isMalePatoVisible = true;
		bool isFemalePatoVisible = true;
		bool isDucklingVisible = true;

		if(PatosVisCheckBoxVal == "none"){
			isMalePatoVisible = false;
			isFemalePatoVisible = false;
			isDucklingVisible = false;
			
			maleTex = (Texture2D)Resources.Load("male_clr");
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		if(PatosVisCheckBoxVal == "male"){
			isMalePatoVisible = true;
			isFemalePatoVisible = false;
			isDucklingVisible = false;
			
			maleTex = (Texture2D)Resources.Load("male_clr");
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		// "males" shows both adults and gives pato2 the male texture as well, so two males appear.
		if(PatosVisCheckBoxVal == "males"){
			isMalePatoVisible = true;
			isFemalePatoVisible = true;
			isDucklingVisible = false;
			
			maleTex = (Texture2D)Resources.Load("male_clr");
			femaleTex = (Texture2D)Resources.Load("male_clr");
		}
		if(PatosVisCheckBoxVal == "female"){
			isMalePatoVisible = false;
			isFemalePatoVisible = true;
			isDucklingVisible = false;
			
			maleTex = (Texture2D)Resources.Load("male_clr");
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		// "females" is the mirror case: pato1 is shown with the female texture.
		if(PatosVisCheckBoxVal == "females"){
			isMalePatoVisible = true;
			isFemalePatoVisible = true;
			isDucklingVisible = false;
			
			maleTex = (Texture2D)Resources.Load("female_clr");
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		if(PatosVisCheckBoxVal == "ducklings"){
			isMalePatoVisible = false;
			isFemalePatoVisible = false;
			isDucklingVisible = true;
			
			maleTex = (Texture2D)Resources.Load("male_clr");
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		if(PatosVisCheckBoxVal == "couple"){
			isMalePatoVisible = true;
			isFemalePatoVisible = true;
			isDucklingVisible = false;
			
			maleTex = (Texture2D)Resources.Load("male_clr");
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		if(PatosVisCheckBoxVal == "femaleDucklings"){
			isMalePatoVisible = false;
			isFemalePatoVisible = true;
			isDucklingVisible = true;
			
			maleTex = (Texture2D)Resources.Load("male_clr");
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		if(PatosVisCheckBoxVal == "coupleDucklings"){
			isMalePatoVisible = true;
			isFemalePatoVisible = true;
			isDucklingVisible = true;
			
			maleTex = (Texture2D)Resources.Load("male_clr");
			femaleTex = (Texture2D)Resources.Load("female_clr");
		}
		
		// Duckling_1 to Duckling_3 all take the same flag; each named object must exist and carry
		// a patoVisNovo component.
		GameObject.Find("pato1").GetComponent<patoVisNovo>().SetPatoVis(isMalePatoVisible);
		GameObject.Find("pato2").GetComponent<patoVisNovo>().SetPatoVis(isFemalePatoVisible);
		
		GameObject.Find("Duckling_1").GetComponent<patoVisNovo>().SetPatoVis(isDucklingVisible);
		GameObject.Find("Duckling_2").GetComponent<patoVisNovo>().SetPatoVis(isDucklingVisible);
		GameObject.Find("Duckling_3").GetComponent<patoVisNovo>().SetPatoVis(isDucklingVisible);

		// Textures are set even on hidden adults, so they are already right when the adults are
		// shown again.
		GameObject.Find("pato1").renderer.sharedMaterial.SetTexture("_MainTex",maleTex);
		GameObject.Find("pato2").renderer.sharedMaterial.SetTexture("_MainTex",femaleTex);
		
	}

}
