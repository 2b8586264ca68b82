using UnityEngine;

public class snowVisRoot : MonoBehaviour {
	
		public GameObject snow;
	

	
	public void SetSnowCheckBoxValue(string snowVisCheckBoxVal){
		
		snow = GameObject.Find("Snow_Particles");
						
				
		bool isSnowVis;
					
			// "spring" shows the snow. Every other value hides it.
			if(snowVisCheckBoxVal == "spring"){isSnowVis = true;}else{isSnowVis = false;};
	
		 snow.GetComponent<snowVis>().SetSnowVis(isSnowVis); 
	
	}
}
