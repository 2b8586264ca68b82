/*
 * Finds myCam and myCamPath on each call and enables exactly one of their cameras: "false" picks
 * myCam, and any other string picks myCamPath.
 */
using UnityEngine;

public class switchCamera : MonoBehaviour {

	public GameObject camera;
	public GameObject cameraPath;

	
	
	public void camSwap(string currentCam){
		
		camera =  GameObject.Find("myCam");
		cameraPath = GameObject.Find("myCamPath");
		Camera cam = camera.GetComponent<Camera>();
		Camera camPath = cameraPath.GetComponent<Camera>();	
	
		
		if(currentCam == "false"){

			cam.enabled = true;
			camPath.enabled = false;


			
		}else{
	
			
			cam.enabled = false;
			camPath.enabled = true;

			
		}
	
	}
		
			
	
}
