/*
 * Lets the user choose a target frame rate. SetFrameRateValue, called by the OnGUI buttons or from
 * outside, only stores the choice as a string, and FixedUpdate turns it into
 * Application.targetFrameRate.
 */
using UnityEngine;

public class frameRate : MonoBehaviour {

	/// <summary>
	/// Starts at 200 to match val, so the first FixedUpdate applies 200.
	/// </summary>
	int rate = 200;
	string val = "200";
	
	
    #region MENU
        // Frame Rate Methods
    	public void SetFrameRateValue(string rateValue)
    	{
    	
    	val = rateValue;
    	
       			
			
		}
	#endregion
	

	
	
	/// <summary>
	/// Because the rate is written on every fixed step, a new choice takes effect at the next step.
	/// </summary>
	public void FixedUpdate () {
		// "100" gives 100, "200" gives 200, and "300" gives -1, the platform default. Any other
		// string keeps the previous rate.
		if (val == "100") rate = 100;
		if (val == "200") rate = 200;
		if (val == "300") rate = -1;
		
     	Application.targetFrameRate = rate;
     	
	}
	
	#region UI
    void OnGUI() { 
      GUILayout.BeginHorizontal();
      // FRAMERATE
      if(GUI.Button(new Rect(25,270,100,30), "100"))
			 {
    		SetFrameRateValue("100");
			}
		
		if(GUI.Button(new Rect(250,270,100,30), "200"))
			 {
    		SetFrameRateValue("200");
			}

		if(GUI.Button(new Rect(350,270,100,30), "300"))
			 {
    		SetFrameRateValue("300");
			}
					
    
    
      GUILayout.EndHorizontal();
    
    }
	#endregion
}
