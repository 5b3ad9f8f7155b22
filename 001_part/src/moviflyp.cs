/*
 * Controls the flapping character in level 3 and draws its menus. A tap anywhere gives an upward
 * speed and a spin through rotacao.velorota. Update applies gravity, clamps the height, and starts
 * the death dialog when the character falls too low. movigelo raises pontofase3 as obstacles pass,
 * and Update copies it into salvatudo and awards medals from it. Choosing a new life sets reviver,
 * which moves the character to z = -5 for about 100 frames. Giving up sets rotacao.morte, which
 * hands control to the death sequence in rotacao.
 */
using UnityEngine;

public class moviflyp : MonoBehaviour {

	public GUIStyle vouo;
	public GUIStyle pontos;
	public GUIStyle frazes;
	public float pontod;

	public string frase;
	public string frase1;
	public string frase2;

	public int tempfrase;

	public static int pontofase3;
	public static int mortefase3;

	public float velo;

	public int reviver;
	public int tempreviver;
	
	public GUIStyle pause;
	public GUIStyle pcontinua;
	public GUIStyle pmenu;
	public GUIStyle pretornar;

	public GUIStyle menuima;
	public GUIStyle mnovavida;
	public GUIStyle mmorer;

	void OnGUI(){


		if(salvatudo.morte == 1){
			if(GUI.Button(new Rect(Screen.width / 5, Screen.height / 1.8f, Screen.width / 3, Screen.height / 4), string.Empty, mnovavida)){
				float a = -3;
				transform.position = new Vector3 (transform.position.x, a, transform.position.z);
				salvatudo.pause = 0;
				salvatudo.morte = 0;
				reviver = 1;
				velo = 0;
			}
			
			if(GUI.Button(new Rect(Screen.width / 1.9f, Screen.height / 1.8f, Screen.width / 3, Screen.height / 4), string.Empty, mmorer)){
				salvatudo.morte = 0;
				salvatudo.pause = 0;
				// Setting rotacao.morte starts rotacao's falling sequence, which loads the game
				// over scene after about 50 frames. It also hides the tap button below.
				rotacao.morte = 1;
			}
			
			if(GUI.Button(new Rect(Screen.width / 5, Screen.height / 3.5f, Screen.width / 1.5f, Screen.height/2), string.Empty, menuima)){
			}	
		}

		if (salvatudo.pause == 1 && salvatudo.morte == 0) {
						if (GUI.Button (new Rect (Screen.width / 3, 0, Screen.width / 1.5f, Screen.height / 3.5f), string.Empty, pcontinua))
								salvatudo.pause = 0;
		
						if (GUI.Button (new Rect (Screen.width / 9, Screen.height / 3, Screen.width / 1.5f, Screen.height / 4), string.Empty, pretornar)) {
								salvatudo.pause = 0;
								Application.LoadLevel ("recomesa");
						}
		
						if (GUI.Button (new Rect (Screen.width / 3, Screen.height / 1.8f, Screen.width / 1.5f, Screen.height / 4), string.Empty, pmenu)) {
								salvatudo.pause = 0;
								Application.LoadLevel ("menufase");
						}
		
						if (GUI.Button (new Rect (0, 0, Screen.width, Screen.height), string.Empty, pause)) {
						}
				}
		
				if (salvatudo.pause == 0) {
					
					if(rotacao.morte == 0){
						if (GUI.Button(new Rect(0, 0, Screen.width, Screen.height), string.Empty, vouo)) {
							
							// The upward speed is reset rather than added to, so repeated taps
							// never stack.
							velo = 0.13f;
							rotacao.velorota = 5.5f;

							audio.Play();
						}
					}
					
					// The score is drawn as a button label, with the number converted to text by
					// concatenating it with an empty string.
					if(GUI.Button(new Rect(pontod, Screen.height / 5, 100, 30), string.Empty + pontofase3, pontos)){
						
					}			
				}
		
	}

	void Start () {
		rotacao.morte = 0;
		pontofase3 = 0;
		salvatudo.fase = 3;
		// The division is done in integers first, so a 1300-pixel-wide screen gives 1300/13*6 =
		// 600.
		pontod = Screen.width / 13 * 6;
		pontos.fontSize = Screen.height / 10;
	}

	void Update () {
		if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKey("p")) {
				salvatudo.pause = 1;
				}
				if(salvatudo.pause == 0){
					if(reviver == 1){
						// While reviving, a fall below the floor returns the character to y = -3
						// instead of ending the game again.
						if(transform.position.y < -7.391681f){
							float a = -3;
							transform.position = new Vector3 (transform.position.x, a, transform.position.z);
						}
						tempreviver++;
						float c = -5;
						transform.position = new Vector3 (transform.position.x, transform.position.y, c);
						// The character stays at z = -5 for 101 frames, then returns to z = 0.
						if(tempreviver > 100){
							float e = 0;
							transform.position = new Vector3 (transform.position.x, transform.position.y, e);
							tempreviver = 0;
							reviver--;
						}
					}		
				
					tempfrase++;
				
					salvatudo.pontofase3 = pontofase3;
					// The checks use == so each medal is given on the exact score. The <= 1 check
					// stops a lower medal from replacing a higher one.
					if (pontofase3 == 10 && salvatudo.medalhafase3 == 0)
						salvatudo.medalhafase3 = 1;
					if (pontofase3 == 50 && salvatudo.medalhafase3 <= 1)
						salvatudo.medalhafase3 = 2;
					if (pontofase3 == 100)
						salvatudo.medalhafase3 = 3;
				
					if(transform.position.y > 1.176346f){
						float g = 1.176346f;
						transform.position = new Vector3 (transform.position.x, g, transform.position.z);
					}
					
					// The rotacao.morte check stops the dialog from reopening while the give-up
					// sequence is running.
					if(transform.position.y < -7.391681f && rotacao.morte == 0){
						int i = -3;
						transform.position = new Vector3 (transform.position.x, i, transform.position.z);
						salvatudo.morte = 1;
						salvatudo.pause = 1;
					}
					
					transform.Translate(0, velo, 0);
		
					// Gravity lowers velo by 0.004 per frame. From a tap's 0.13, it takes 63
					// frames to pass -0.12, where it stops at about -0.122.
					if(velo > -0.12f){
						velo = velo - 0.004f;
					}
		
				}
		}
}
