/*
 * Every Update copies isEnabled, set by SetPlantasVis, onto the object's renderer, so visibility
 * changes from the next frame.
 */
using UnityEngine;

public class plantasVisNovo : MonoBehaviour {

	public bool isEnabled = false; 
	
	
	// Update is called once per frame
	void Update () {
	
		
		if(isEnabled == true){
			
			renderer.enabled = true;
		
		}else{
			
			
			renderer.enabled = false;
		}
	}
	
	#region TOGGLE RIGHT CLICK
		 public void SetPlantasVis (bool opt)
    	{
       	 isEnabled = opt;
    	}
    #endregion
	
}
