/*
 * Every Update copies isEnabled, set by SetFlorTroncoVis, onto the object's renderer, so the trunk
 * flowers show or hide from the next frame.
 */
using UnityEngine;

public class floresTroncoVisNovo : MonoBehaviour {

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
		 public void SetFlorTroncoVis (bool opt)
    	{
       	 isEnabled = opt;
    	}
    #endregion
	
}
