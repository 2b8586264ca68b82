/*
 * Swaps the main textures of flowers, trees and background scenery between a spring set and a snow
 * set. Start gathers the scene objects once: flower groups by tag, and single trees and backdrops
 * by exact object name. It also loads every texture from Resources by name into the fields.
 * SetSeasonListValue then reads those fields and writes either the spring or the snow texture into
 * each object's shared material under "_MainTex". Start has to run before the first
 * SetSeasonListValue call, because that method makes no lookups of its own and only reads the
 * arrays and objects Start fills.
 */
using UnityEngine;

/// <summary>
/// The public fields appear in the Inspector, but Start assigns every one of them, so any value set
/// there is replaced at startup.
/// </summary>
public class Season : MonoBehaviour {

	/// <summary>
	/// Each flor_ array holds every active object carrying the tag of the same name, and every
	/// object in one array gets the same texture.
	/// </summary>
	public GameObject[] flor_A;
	public GameObject[] flor_B;
	public GameObject[] flor_C;
	public GameObject[] flor_D;
	public GameObject[] flor_E;
	public GameObject[] flor_F;
	public GameObject[] flor_G;
	public GameObject[] flor_H;
	public GameObject[] flor_I;
	public GameObject[] flor_J;
	public GameObject[] flor_K;
	public GameObject[] flor_L;
	public GameObject[] flor_M;
	public GameObject[] flor_N;
	public GameObject[] flor_O;

	/// <summary>
	/// amarela is handled like the flor_ groups, with its own spring and snow pair.
	/// </summary>
	public GameObject[] amarela;
	
	/// <summary>
	/// arvores_MG only controls how many times the tree and backdrop block runs; the objects in it
	/// are never read.
	/// </summary>
	public GameObject[] arvores_MG;

	/// <summary>
	/// In spring arvore_A gets its own texture, while arvore_B through arvore_I all share
	/// texArvores_MG; in snow each of the nine gets its own texture.
	/// </summary>
	public GameObject arvore_A;
	public GameObject arvore_B;
	public GameObject arvore_C;
	public GameObject arvore_D;
	public GameObject arvore_E;
	public GameObject arvore_F;
	public GameObject arvore_G;
	public GameObject arvore_H;
	public GameObject arvore_I;

	/// <summary>
	/// Background trees come in front and side pairs. The G1, F1 and E1 objects are second
	/// instances that reuse the G, F and E textures and have no textures of their own.
	/// </summary>
	public GameObject arvoreFundo_A_frente;
	public GameObject arvoreFundo_A_lado;
	public GameObject arvoreFundo_B_frente;
	public GameObject arvoreFundo_B_lado;
	public GameObject arvoreFundo_C_frente;
	public GameObject arvoreFundo_C_lado;
	public GameObject arvoreFundo_D_frente;
	public GameObject arvoreFundo_D_lado;
	public GameObject arvoreFundo_E_frente;
	public GameObject arvoreFundo_E_lado;
	public GameObject arvoreFundo_F_frente;
	public GameObject arvoreFundo_F_lado;
	public GameObject arvoreFundo_G_frente;
	public GameObject arvoreFundo_G_lado;
	public GameObject arvoreFundo_H_frente;
	public GameObject arvoreFundo_H_lado;
	public GameObject arvoreFundo_G1_frente;
	public GameObject arvoreFundo_G1_lado;
	public GameObject arvoreFundo_F1_frente;
	public GameObject arvoreFundo_F1_lado;
	public GameObject arvoreFundo_E1_frente;
	public GameObject arvoreFundo_E1_lado;

	public GameObject fundoLago;
	public GameObject fundo;

	/// <summary>
	/// Spring flower textures, one per flor_ group. texFlor_K is loaded from the same resource as
	/// texFlor_B, so those two groups look alike in spring.
	/// </summary>
	public Texture2D texFlor_A;
	public Texture2D texFlor_B;
	public Texture2D texFlor_C;
	public Texture2D texFlor_D;
	public Texture2D texFlor_E;
	public Texture2D texFlor_F;
	public Texture2D texFlor_G;
	public Texture2D texFlor_H;
	public Texture2D texFlor_I;
	public Texture2D texFlor_J;
	public Texture2D texFlor_K;
	public Texture2D texFlor_L;
	public Texture2D texFlor_M;
	public Texture2D texFlor_N;
	public Texture2D texFlor_O;

	public Texture2D texAmarela;
	
	/// <summary>
	/// Spring texture shared by trees B through I.
	/// </summary>
	public Texture2D texArvores_MG;
	
	public Texture2D texArvore_A;
	
	public Texture2D texArvFundo_A_frente;
	public Texture2D texArvFundo_A_lado;
	public Texture2D texArvFundo_B_frente;
	public Texture2D texArvFundo_B_lado;
	public Texture2D texArvFundo_C_frente;
	public Texture2D texArvFundo_C_lado;
	public Texture2D texArvFundo_D_frente;
	public Texture2D texArvFundo_D_lado;
	public Texture2D texArvFundo_E_frente;
	public Texture2D texArvFundo_E_lado;
	public Texture2D texArvFundo_F_frente;
	public Texture2D texArvFundo_F_lado;
	public Texture2D texArvFundo_G_frente;
	public Texture2D texArvFundo_G_lado;
	public Texture2D texArvFundo_H_frente;
	public Texture2D texArvFundo_H_lado;
	
	public Texture2D texFundoLago;
	public Texture2D texFundo;

	/// <summary>
	/// Snow flower textures. Each one loads the resource name of its spring partner with "_Neve"
	/// appended.
	/// </summary>
	public Texture2D texFlor_A_snow;
	public Texture2D texFlor_B_snow;
	public Texture2D texFlor_C_snow;
	public Texture2D texFlor_D_snow;
	public Texture2D texFlor_E_snow;
	public Texture2D texFlor_F_snow;
	public Texture2D texFlor_G_snow;
	public Texture2D texFlor_H_snow;
	public Texture2D texFlor_I_snow;
	public Texture2D texFlor_J_snow;
	public Texture2D texFlor_K_snow;
	public Texture2D texFlor_L_snow;
	public Texture2D texFlor_M_snow;
	public Texture2D texFlor_N_snow;
	public Texture2D texFlor_O_snow;

	public Texture2D texAmarela_snow;
	
	/// <summary>
	/// texArvore_A_snow is the snow texture for tree A. texArvore_B through texArvore_I have no
	/// snow suffix in their names, but Start loads "_Neve" resources into them and only the
	/// non-spring branch uses them.
	/// </summary>
	public Texture2D texArvore_A_snow;
	public Texture2D texArvore_B;
	public Texture2D texArvore_C;
	public Texture2D texArvore_D;
	public Texture2D texArvore_E;
	public Texture2D texArvore_F;
	public Texture2D texArvore_G;
	public Texture2D texArvore_H;
	public Texture2D texArvore_I;
	
	public Texture2D texArvFundo_A_snow_frente;
	public Texture2D texArvFundo_A_snow_lado;
	public Texture2D texArvFundo_B_snow_frente;
	public Texture2D texArvFundo_B_snow_lado;
	public Texture2D texArvFundo_C_snow_frente;
	public Texture2D texArvFundo_C_snow_lado;
	public Texture2D texArvFundo_D_snow_frente;
	public Texture2D texArvFundo_D_snow_lado;
	public Texture2D texArvFundo_E_snow_frente;
	public Texture2D texArvFundo_E_snow_lado;
	public Texture2D texArvFundo_F_snow_frente;
	public Texture2D texArvFundo_F_snow_lado;
	public Texture2D texArvFundo_G_snow_frente;
	public Texture2D texArvFundo_G_snow_lado;
	public Texture2D texArvFundo_H_snow_frente;
	public Texture2D texArvFundo_H_snow_lado;
	
	public Texture2D texFundoLagoSnow;
	public Texture2D texFundoSnow;
	
	/// <summary>
	/// Binds every scene object and texture field once. Lookups of objects that are inactive at
	/// this moment fail, and later activation does not rebind them because nothing here runs again.
	/// </summary>
	void Start () {
		
		// FindGameObjectsWithTag returns an empty array when no active object has the tag, and the
		// matching loop in SetSeasonListValue then does nothing. A tag missing from the project's
		// tag list throws instead.
		flor_A = GameObject.FindGameObjectsWithTag("flor_A");
		flor_B = GameObject.FindGameObjectsWithTag("flor_B");
		flor_C = GameObject.FindGameObjectsWithTag("flor_C");
		flor_D = GameObject.FindGameObjectsWithTag("flor_D");
		flor_E = GameObject.FindGameObjectsWithTag("flor_E");
		flor_F = GameObject.FindGameObjectsWithTag("flor_F");
		flor_G = GameObject.FindGameObjectsWithTag("flor_G");
		flor_H = GameObject.FindGameObjectsWithTag("flor_H");
		flor_I = GameObject.FindGameObjectsWithTag("flor_I");
		flor_J = GameObject.FindGameObjectsWithTag("flor_J");
		flor_K = GameObject.FindGameObjectsWithTag("flor_K");
		flor_L = GameObject.FindGameObjectsWithTag("flor_L");
		flor_M = GameObject.FindGameObjectsWithTag("flor_M");
		flor_N = GameObject.FindGameObjectsWithTag("flor_N");
		flor_O = GameObject.FindGameObjectsWithTag("flor_O");
		
		amarela = GameObject.FindGameObjectsWithTag("amarela");
		
		arvores_MG = GameObject.FindGameObjectsWithTag("arvores_MG");

		// GameObject.Find returns null when no active object has exactly this name. A null here
		// only shows up later, as a NullReferenceException when SetSeasonListValue reads its
		// renderer.
		arvore_A = GameObject.Find("arvore_A");

		arvore_B = GameObject.Find("arvore_B");
		arvore_C = GameObject.Find("arvore_C");
		arvore_D = GameObject.Find("arvore_D");
		arvore_E = GameObject.Find("arvore_E");
		arvore_F = GameObject.Find("arvore_F");
		arvore_G = GameObject.Find("arvore_G");
		arvore_H = GameObject.Find("arvore_H");
		arvore_I = GameObject.Find("arvore_I");

		// Scene names must match character for character, including suffixes and spaces. For
		// example, arvoreFundo_D_frente binds to "arvoreFundo_D_frente_1", and arvoreFundo_G1_lado
		// binds to "arvoreFundo_G_lado 1", with a space.
		arvoreFundo_A_frente = GameObject.Find("arvoreFundo_A_frente");
		arvoreFundo_A_lado = GameObject.Find("arvoreFundo_A_lado");
		arvoreFundo_B_frente = GameObject.Find("arvoreFundo_B_frente");
		arvoreFundo_B_lado = GameObject.Find("arvoreFundo_B_lado");
		arvoreFundo_C_frente = GameObject.Find("arvoreFundo_C_frente");
		arvoreFundo_C_lado = GameObject.Find("arvoreFundo_C_lado");
		arvoreFundo_D_frente = GameObject.Find("arvoreFundo_D_frente_1");
		arvoreFundo_D_lado = GameObject.Find("arvoreFundo_D_lado");
		arvoreFundo_E_frente = GameObject.Find("arvoreFundo_E_frente");
		arvoreFundo_E_lado = GameObject.Find("arvoreFundo_E_lado");
		arvoreFundo_F_frente = GameObject.Find("arvoreFundo_F_frente");
		arvoreFundo_F_lado = GameObject.Find("arvoreFundo_F_lado1");
		arvoreFundo_G_frente = GameObject.Find("arvoreFundo_G_frente1");
		arvoreFundo_G_lado = GameObject.Find("arvoreFundo_G_lado");
		arvoreFundo_H_frente = GameObject.Find("arvoreFundo_H_frente2");
		arvoreFundo_H_lado = GameObject.Find("arvoreFundo_H_lado1");
		arvoreFundo_G1_frente = GameObject.Find("arvoreFundo_G_frente2");
		arvoreFundo_G1_lado = GameObject.Find("arvoreFundo_G_lado 1");
		arvoreFundo_F1_frente = GameObject.Find("arvoreFundo_F_frente 1");
		arvoreFundo_F1_lado = GameObject.Find("arvoreFundo_F_lado2");
		arvoreFundo_E1_frente = GameObject.Find("arvoreFundo_E_frente_1");
		arvoreFundo_E1_lado = GameObject.Find("arvoreFundo_E_lado_1");
		
		fundoLago = GameObject.Find("fundoLago");
		fundo = GameObject.Find("fundo");

		// Resources.Load takes a path under a Resources folder without the file extension. The "as
		// Texture2D" cast gives null when the asset is missing or is not a texture, and that null
		// is later passed to SetTexture. Field letters do not follow resource letters: texFlor_A
		// loads "flor3D_M" and texFlor_D loads "flor3D_V", so the pairing is set only by this
		// list.
		texFlor_A = Resources.Load("flor3D_M") as Texture2D;
		texFlor_B = Resources.Load("flor3D_B") as Texture2D;
		texFlor_C = Resources.Load("flor3D_C") as Texture2D;
		texFlor_D = Resources.Load("flor3D_V") as Texture2D;
		texFlor_E = Resources.Load("flor3D_T") as Texture2D;
		texFlor_F = Resources.Load("flor3D_R") as Texture2D;
		texFlor_G = Resources.Load("flor3D_S") as Texture2D;
		texFlor_H = Resources.Load("flor3D_H") as Texture2D;
		texFlor_I = Resources.Load("flor3D_I") as Texture2D;
		texFlor_J = Resources.Load("flor3D_J") as Texture2D;
		// Same resource as texFlor_B.
		texFlor_K = Resources.Load("flor3D_B") as Texture2D;
		texFlor_L = Resources.Load("flor3D_L") as Texture2D;
		texFlor_M = Resources.Load("flor3D_P") as Texture2D;
		texFlor_N = Resources.Load("flor3D_U") as Texture2D;
		texFlor_O = Resources.Load("flor3D_O") as Texture2D;

		texAmarela = Resources.Load("flor3D_X") as Texture2D; 

		// Single spring texture later applied to trees B through I.
		texArvores_MG = Resources.Load("arvoresFundo_clr") as Texture2D;
		
		texArvore_A = Resources.Load("arvore_A_clr") as Texture2D; 
		
		texArvFundo_A_frente = Resources.Load("arvoreFundo_A_frente") as Texture2D; 
		texArvFundo_A_lado = Resources.Load("arvoreFundo_A_lado") as Texture2D; 
		texArvFundo_B_frente = Resources.Load("arvoreFundo_B_frente") as Texture2D; 
		texArvFundo_B_lado = Resources.Load("arvoreFundo_B_lado") as Texture2D; 
		texArvFundo_C_frente = Resources.Load("arvoreFundo_C_frente") as Texture2D; 
		texArvFundo_C_lado = Resources.Load("arvoreFundo_C_lado") as Texture2D; 
		texArvFundo_D_frente = Resources.Load("arvoreFundo_D_frente") as Texture2D; 
		texArvFundo_D_lado = Resources.Load("arvoreFundo_D_lado") as Texture2D; 
		texArvFundo_E_frente = Resources.Load("arvoreFundo_E_frente") as Texture2D; 
		texArvFundo_E_lado = Resources.Load("arvoreFundo_E_lado") as Texture2D; 
		texArvFundo_F_frente = Resources.Load("arvoreFundo_F_frente") as Texture2D; 
		texArvFundo_F_lado = Resources.Load("arvoreFundo_F_lado") as Texture2D; 
		texArvFundo_G_frente = Resources.Load("arvoreFundo_G_frente") as Texture2D; 
		texArvFundo_G_lado = Resources.Load("arvoreFundo_G_lado") as Texture2D; 
		texArvFundo_H_frente = Resources.Load("arvoreFundo_H_frente") as Texture2D; 
		texArvFundo_H_lado = Resources.Load("arvoreFundo_H_lado") as Texture2D; 		
		
		texFundoLago = Resources.Load("fundoLago") as Texture2D;
		// The spring lake and main backgrounds load "fundoLago" and "fundo_01".
		texFundo = Resources.Load("fundo_01") as Texture2D; 

		// Snow textures follow the same field-to-resource pairing as the spring block above, with
		// "_Neve" appended. texFlor_K_snow again reuses the B resource, so the K and B groups also
		// match in snow.
		texFlor_A_snow = Resources.Load("flor3D_M_Neve") as Texture2D;
		texFlor_B_snow = Resources.Load("flor3D_B_Neve") as Texture2D;
		texFlor_C_snow = Resources.Load("flor3D_C_Neve") as Texture2D; 
		texFlor_D_snow = Resources.Load("flor3D_V_Neve") as Texture2D;
		texFlor_E_snow = Resources.Load("flor3D_T_Neve") as Texture2D; 
		texFlor_F_snow = Resources.Load("flor3D_R_Neve") as Texture2D; 
		texFlor_G_snow = Resources.Load("flor3D_S_Neve") as Texture2D; 
		texFlor_H_snow = Resources.Load("flor3D_H_Neve") as Texture2D; 
		texFlor_I_snow = Resources.Load("flor3D_I_Neve") as Texture2D; 
		texFlor_J_snow = Resources.Load("flor3D_J_Neve") as Texture2D; 
		texFlor_K_snow = Resources.Load("flor3D_B_Neve") as Texture2D; 
		texFlor_L_snow = Resources.Load("flor3D_L_Neve") as Texture2D; 
		texFlor_M_snow = Resources.Load("flor3D_P_Neve") as Texture2D; 
		texFlor_N_snow = Resources.Load("flor3D_U_Neve") as Texture2D; 
		texFlor_O_snow = Resources.Load("flor3D_O_Neve") as Texture2D; 

		texAmarela_snow = Resources.Load("flor3D_X_Neve") as Texture2D; 
		
		texArvore_A_snow = Resources.Load("arvore_A_Neve") as Texture2D; 
		texArvore_B = Resources.Load("arvore_B_Neve") as Texture2D; 
		texArvore_C = Resources.Load("arvore_C_Neve") as Texture2D; 
		texArvore_D = Resources.Load("arvore_D_Neve") as Texture2D; 
		texArvore_E = Resources.Load("arvore_E_Neve") as Texture2D; 
		texArvore_F = Resources.Load("arvore_F_Neve") as Texture2D; 
		// Tree G loads "arvore_G1_Neve", not "arvore_G_Neve".
		texArvore_G = Resources.Load("arvore_G1_Neve") as Texture2D; 
		texArvore_H = Resources.Load("arvore_H_Neve") as Texture2D; 
		texArvore_I = Resources.Load("arvore_I_Neve") as Texture2D; 
		
		// Each background snow texture is the spring name with "_Neve" inserted after the view
		// part, for example "arvoreFundo_A_frente" becomes "arvoreFundo_A_frente_Neve".
		texArvFundo_A_snow_frente = Resources.Load("arvoreFundo_A_frente_Neve") as Texture2D; 
		texArvFundo_A_snow_lado = Resources.Load("arvoreFundo_A_lado_Neve") as Texture2D; 
		texArvFundo_B_snow_frente = Resources.Load("arvoreFundo_B_frente_Neve") as Texture2D; 
		texArvFundo_B_snow_lado = Resources.Load("arvoreFundo_B_lado_Neve") as Texture2D; 
		texArvFundo_C_snow_frente = Resources.Load("arvoreFundo_C_frente_Neve") as Texture2D; 
		texArvFundo_C_snow_lado = Resources.Load("arvoreFundo_C_lado_Neve") as Texture2D; 
		texArvFundo_D_snow_frente = Resources.Load("arvoreFundo_D_frente_Neve") as Texture2D; 
		texArvFundo_D_snow_lado = Resources.Load("arvoreFundo_D_lado_Neve") as Texture2D; 
		texArvFundo_E_snow_frente = Resources.Load("arvoreFundo_E_frente_Neve") as Texture2D; 
		texArvFundo_E_snow_lado = Resources.Load("arvoreFundo_E_lado_Neve") as Texture2D; 
		texArvFundo_F_snow_frente = Resources.Load("arvoreFundo_F_frente_Neve") as Texture2D; 
		texArvFundo_F_snow_lado = Resources.Load("arvoreFundo_F_lado_Neve") as Texture2D; 
		texArvFundo_G_snow_frente = Resources.Load("arvoreFundo_G_frente_Neve") as Texture2D; 
		texArvFundo_G_snow_lado  = Resources.Load("arvoreFundo_G_lado_Neve") as Texture2D; 
		texArvFundo_H_snow_frente = Resources.Load("arvoreFundo_H_frente_Neve") as Texture2D; 
		texArvFundo_H_snow_lado = Resources.Load("arvoreFundo_H_lado_Neve") as Texture2D; 		
		
		// The two background snow textures do not use the "_Neve" pattern: the lake loads
		// "fundoLagoSnow" and the main background loads "fundoNeve".
		texFundoLagoSnow = Resources.Load("fundoLagoSnow") as Texture2D;
		texFundoSnow = Resources.Load("fundoNeve") as Texture2D; 


	}

// Change season properties according "mySeasonVal" value
	
	public void SetSeasonListValue (string mySeasonVal) {
		
		// The season test is an exact, case-sensitive string comparison against "spring". Every
		// other value selects snow, including "winter", "Spring", an empty string or null. For
		// example, "Spring" gives the snow textures. The test is repeated for each element, but
		// its result is the same for the whole call.
		foreach (GameObject flor_A_values in flor_A){
			
			if (mySeasonVal == "spring"){
				// Writing to sharedMaterial changes the material asset that every renderer using
				// it shares, not a per-object copy. Untagged objects using the same material
				// change too, and if two groups share one material, the group written later in
				// this method decides its texture.
				flor_A_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_A);
				
			}else{
				
				flor_A_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_A_snow);}
		}
		
		
		// Each flower group repeats the same pattern with its own spring and snow pair; an empty
		// array skips the group.
		foreach (GameObject flor_B_values in flor_B){
			
			if (mySeasonVal == "spring"){
				flor_B_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_B);
				
			} else{
				
				flor_B_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_B_snow);}	
		}	
		
		foreach (GameObject flor_C_values in flor_C){
			
			if (mySeasonVal == "spring"){
				flor_C_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_C);
				
			} else{
				
				flor_C_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_C_snow);}	
		}	
		
		foreach (GameObject flor_D_values in flor_D){
			
			if (mySeasonVal == "spring"){
				flor_D_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_D);
				
			} else{
				
				flor_D_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_D_snow);}	
		}	
		
		foreach (GameObject flor_E_values in flor_E){
			
			if (mySeasonVal == "spring"){
				flor_E_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_E);
				
			} else{
				
				flor_E_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_E_snow);}	
		}	
		
		foreach (GameObject flor_F_values in flor_F){

			if (mySeasonVal == "spring") { 
				flor_F_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_F);

			} else {

				flor_F_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_F_snow);
			}
		}

		foreach (GameObject flor_G_values in flor_G) {
			
			if (mySeasonVal == "spring") {
				flor_G_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_G);

			
			} else {
				
				flor_G_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_G_snow);}
		}

		foreach (GameObject flor_H_values in flor_H) { 
			
			if (mySeasonVal == "spring") {
				flor_H_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_H);
				
			} else {
				
				flor_H_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_H_snow);
			}
		}
		
		foreach (GameObject flor_I_values in flor_I) {
			if (mySeasonVal == "spring") {
				flor_I_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_I);
				
			} else {
				
				flor_I_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_I_snow);
			}
		}
		
		foreach (GameObject flor_J_values in flor_J) { 
			if (mySeasonVal == "spring") {
				flor_J_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_J);
				
			} else {
				
				flor_J_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_J_snow);
			}
		}

		// texFlor_K and texFlor_K_snow hold the B resources, so this group ends up with the same
		// textures as flor_B.
		foreach (GameObject flor_K_values in flor_K) { 
			if (mySeasonVal == "spring") {
				flor_K_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_K);
				
			} else {
				
				flor_K_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_K_snow);
			}
		}
		
		foreach (GameObject flor_L_values in flor_L) {
			if (mySeasonVal == "spring") {
				flor_L_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_L);
				
			} else {
				
				flor_L_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_L_snow);
			}
		}
		
		foreach (GameObject flor_M_values in flor_M) {
			if (mySeasonVal == "spring") {
				flor_M_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_M);
				
			} else {
				
				flor_M_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_M_snow);
			}
		}
		
		foreach (GameObject flor_N_values in flor_N) { 
			if (mySeasonVal == "spring") {
				flor_N_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_N);
				
			} else {
				
				flor_N_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_N_snow);
			}
		}
		
		foreach (GameObject flor_O_values in flor_O) { 
			if (mySeasonVal == "spring") {
				flor_O_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_O);
				
			} else {
				
				flor_O_values.renderer.sharedMaterial.SetTexture ("_MainTex", texFlor_O_snow);
			}
		}	
		
		// The amarela group uses its own "flor3D_X" pair.
		foreach (GameObject amarela_values in amarela) {
			if (mySeasonVal == "spring") {
				amarela_values.renderer.sharedMaterial.SetTexture ("_MainTex", texAmarela);
				
			} else {
				
				amarela_values.renderer.sharedMaterial.SetTexture ("_MainTex", texAmarela_snow);
			}
		}	
		
		// The body never reads arvores_MG_values, so it only counts the tagged objects. With none,
		// the trees and backdrops keep their current textures; with three, the same assignments
		// run three times and give the same result as once.
		foreach (GameObject arvores_MG_values in arvores_MG) {
			
			if (mySeasonVal == "spring") {
				arvore_A.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_A);
				
				arvore_B.renderer.sharedMaterial.SetTexture ("_MainTex", texArvores_MG);
				arvore_C.renderer.sharedMaterial.SetTexture ("_MainTex", texArvores_MG);
				arvore_D.renderer.sharedMaterial.SetTexture ("_MainTex", texArvores_MG);
				arvore_E.renderer.sharedMaterial.SetTexture ("_MainTex", texArvores_MG);
				arvore_F.renderer.sharedMaterial.SetTexture ("_MainTex", texArvores_MG);
				arvore_G.renderer.sharedMaterial.SetTexture ("_MainTex", texArvores_MG);
				arvore_H.renderer.sharedMaterial.SetTexture ("_MainTex", texArvores_MG);
				arvore_I.renderer.sharedMaterial.SetTexture ("_MainTex", texArvores_MG);
				
			} else {
				
				arvore_A.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_A_snow);
				
				arvore_B.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_B);
				arvore_C.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_C);
				arvore_D.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_D);
				arvore_E.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_E);
				arvore_F.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_F);
				arvore_G.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_G);
				arvore_H.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_H);
				arvore_I.renderer.sharedMaterial.SetTexture ("_MainTex", texArvore_I);
			}
			
			
			// Same test as above, so the backdrops always switch to the same season as the trees
			// in the same pass.
			if(mySeasonVal=="spring"){
				
				// A null object or renderer on any of these lines throws and stops the method, so
				// the objects after it, down to the backgrounds, keep their old textures.
				arvoreFundo_A_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_A_frente);
				arvoreFundo_A_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_A_lado);
				
				arvoreFundo_B_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_B_frente);
				arvoreFundo_B_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_B_lado);
				
				arvoreFundo_C_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_C_frente);
				arvoreFundo_C_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_C_lado);
				
				arvoreFundo_D_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_D_frente);
				arvoreFundo_D_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_D_lado);
				
				arvoreFundo_E_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_E_frente);
				arvoreFundo_E_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_E_lado);
				
				arvoreFundo_F_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_F_frente);
				arvoreFundo_F_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_F_lado);

				arvoreFundo_G_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_G_frente);
				arvoreFundo_G_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_G_lado);

				arvoreFundo_H_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_H_frente);
				arvoreFundo_H_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_H_lado);

				// The G1 and F1 duplicates take the G and F textures so they match their
				// originals.
				arvoreFundo_G1_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_G_frente);
				arvoreFundo_G1_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_G_lado);
				
				arvoreFundo_F1_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_F_frente);
				arvoreFundo_F1_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_F_lado);
				
				// Only the E1 side piece is set here, using the E side texture.
				arvoreFundo_E1_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_E_lado);
				
				// The lake and main backgrounds are set last.
				fundoLago.renderer.sharedMaterial.SetTexture ("_MainTex", texFundoLago);
				fundo.renderer.sharedMaterial.SetTexture ("_MainTex", texFundo);
				
			}else{
				
				// Mirror of the spring branch with the snow fields. The duplicates again reuse the
				// G, F and E snow textures.
				arvoreFundo_A_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_A_snow_frente);
				arvoreFundo_A_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_A_snow_lado);
				
				arvoreFundo_B_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_B_snow_frente);
				arvoreFundo_B_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_B_snow_lado);
				
				arvoreFundo_C_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_C_snow_frente);
				arvoreFundo_C_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_C_snow_lado);
				
				arvoreFundo_D_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_D_snow_frente);
				arvoreFundo_D_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_D_snow_lado);
				
				arvoreFundo_E_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_E_snow_frente);
				arvoreFundo_E_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_E_snow_lado);
				
				arvoreFundo_F_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_F_snow_frente);
				arvoreFundo_F_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_F_snow_lado);

				arvoreFundo_G_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_G_snow_frente);
				arvoreFundo_G_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_G_snow_lado);

				arvoreFundo_H_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_H_snow_frente);
				arvoreFundo_H_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_H_snow_lado);

				arvoreFundo_G1_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_G_snow_frente);
				arvoreFundo_G1_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_G_snow_lado);

				arvoreFundo_F1_frente.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_F_snow_frente);
				arvoreFundo_F1_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_F_snow_lado);
				
				arvoreFundo_E1_lado.renderer.sharedMaterial.SetTexture ("_MainTex", texArvFundo_E_snow_lado);
				
				// The lake and main backgrounds switch to the snow pair loaded from
				// "fundoLagoSnow" and "fundoNeve".
				fundoLago.renderer.sharedMaterial.SetTexture ("_MainTex", texFundoLagoSnow);
				fundo.renderer.sharedMaterial.SetTexture ("_MainTex", texFundoSnow);
			}

			}
		
    }

}
