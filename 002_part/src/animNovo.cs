/*
 * Every Update copies isEnabled, set by SetAnim, onto the object's Animation component, so a
 * change applies on the next frame.
 */
using UnityEngine;

public class animNovo : MonoBehaviour {

	public bool isEnabled = false; 
	
	
	// Update is called once per frame
	void Update () {
	
		
		if(isEnabled == true){
			
			animation.enabled = true;
		
		}else{
			
			
			animation.enabled = false;
		}
		
		

		
	}
	
	#region TOGGLE RIGHT CLICK
		 public void SetAnim (bool opt)
    	{
       	 isEnabled = opt;
    	}
    #endregion
	
}
