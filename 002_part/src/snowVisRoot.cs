using UnityEngine;

public class snowVisRoot : MonoBehaviour {
	
		public GameObject snow;
	

	
	public void SetSnowCheckBoxValue(string snowVisCheckBoxVal){
		
		snow = GameObject.Find("Snow_Particles");
						
				
		bool isSnowVis;
					
			// Only "true" shows the snow. Every other value hides it.
			if(snowVisCheckBoxVal == "true"){isSnowVis = true;}else{isSnowVis = false;};
	
		 snow.GetComponent<snowVis>().SetSnowVis(isSnowVis); 
	
	}
}
