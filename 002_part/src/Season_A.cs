/*
 * Switches the scene between a spring look and a winter look. Start looks up the ground object,
 * both pairs of lights and both particle objects by name, and loads the two ground textures from
 * Resources. SetSeasonListValue_A then enables one set and disables the other, so Start must have
 * run before the first call.
 */
using UnityEngine;

public class Season_A : MonoBehaviour {

	public GameObject chao;
	
	public GameObject lightSpring_arvores;
	public GameObject lightSpring_chao;
	
	public GameObject lightWinter_arvores;
	public GameObject lightWinter_chao;
	
	public GameObject snowPart;
	public GameObject dustPart;
	
	public Texture2D texChao;
	public Texture2D texChaoSnow;





	// Use this for initialization
	void Start () {
	
		chao = GameObject.Find("chao 1");
		
		texChao = (Texture2D)Resources.Load("grass");
		texChaoSnow = (Texture2D)Resources.Load("chaoSnow");
		
		lightSpring_arvores = GameObject.Find("light_spring_chao");
		lightSpring_chao = GameObject.Find("light_spring_arvores");
		
		lightWinter_arvores = GameObject.Find("light_winter_arvores");
		lightWinter_chao = GameObject.Find("light_winter_chao");
		
		snowPart = GameObject.Find("Snow_Particles");
		dustPart = GameObject.Find("Dust_Particles");
	}
	
	

	public void SetSeasonListValue_A(string mySeasonVal){

		// Only the exact string "spring" picks spring; any other value, null included, falls
		// through to the winter branch.
		if(mySeasonVal == "spring"){
			
			// Writing to sharedMaterial changes the material asset itself, so every renderer using
			// it shows the new texture.
			chao.renderer.sharedMaterial.SetTexture("_MainTex",texChao);
			
			lightSpring_arvores.GetComponent<Light>().enabled = true;
			lightSpring_chao.GetComponent<Light>().enabled = true;
			

			lightWinter_arvores.GetComponent<Light>().enabled = false;
			lightWinter_chao.GetComponent<Light>().enabled = false;
			
			
			// Emitter and renderer are switched together, so the inactive system neither spawns
			// nor draws particles.
			snowPart.GetComponent<ParticleEmitter>().enabled = false;
			dustPart.GetComponent<ParticleEmitter>().enabled = true;
			snowPart.GetComponent<ParticleRenderer>().enabled = false;
			dustPart.GetComponent<ParticleRenderer>().enabled = true;

			
		}else{
			
			chao.renderer.sharedMaterial.SetTexture("_MainTex",texChaoSnow);
			
			lightSpring_arvores.GetComponent<Light>().enabled = false;
			lightSpring_chao.GetComponent<Light>().enabled = false;
			

			lightWinter_arvores.GetComponent<Light>().enabled = true;
			lightWinter_chao.GetComponent<Light>().enabled = true;
			
			
			snowPart.GetComponent<ParticleEmitter>().enabled = true;
			dustPart.GetComponent<ParticleEmitter>().enabled = false;
			snowPart.GetComponent<ParticleRenderer>().enabled = true;
			dustPart.GetComponent<ParticleRenderer>().enabled = false;
		}
	
		
			
	}

	
}
