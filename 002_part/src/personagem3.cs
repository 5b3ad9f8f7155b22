/*
 * Runs the phase-3 player as a tap-to-rise flyer. Each tap in OnGUI sets the upward speed velo and
 * the tilt speed rotacaoc.velorota. Update applies velo and lowers it each frame as gravity.
 * Falling below -7.39 sets salvatudo.morte and pause, which opens the death menu. That menu spends
 * a life to revive or sets rotacaoc.morte to start rotacaoc's game-over sequence. The score
 * pontofase3 is raised by movigeloc, then copied into salvatudo with medals awarded at 10, 50 and
 * 100.
 */
using UnityEngine;

public class personagem3 : MonoBehaviour {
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
	public GUIStyle mescrita;
	public float pX;
	public float pY;
	public float pZ;
	public int tempopause;
	public int clickpause;
	public int intmorte;
	public GUIStyle btpause;

	void OnGUI(){
		if (salvatudo.pause == 0) {
			if (GUI.Button (new Rect (0, Screen.height / 9, Screen.width / 6, Screen.width / 6), string.Empty, btpause)) {
				salvatudo.pause = 1;
			}
	

		
		}
		if(salvatudo.morte == 1){
						 // An extra life needs salvatudo.vidas above 0. It returns the player to y
						 // -3 with zero speed and starts the reviver period in Update.
						 if (GUI.Button (new Rect (Screen.width / 5, Screen.height / 7 * 4, Screen.width / 3, Screen.height / 4), string.Empty, mnovavida ) && salvatudo.vidas > 0) {
									salvatudo.vidas--;
									pZ = transform.position.z;
									pY = transform.position.y;
									pX = transform.position.x;
									gameObject.transform.position = new Vector3 (pX, -3, pZ);
									salvatudo.pause = 0;
									salvatudo.morte = 0;
									reviver = 1;
									velo = 0;
						} 
				// Giving up clears the menu flags and hands control to rotacaoc, which plays the
				// death spin and loads menugameover.
				if (GUI.Button (new Rect (Screen.width / 9 * 5, Screen.height / 7 * 4, Screen.width / 3, Screen.height / 4), string.Empty, mmorer )) {
					salvatudo.morte = 0;
					salvatudo.pause = 0;
					rotacaoc.morte = 1;
				}
				if (GUI.Button (new Rect (Screen.width / 5, Screen.height / 7 * 2, Screen.width / 3 * 2, Screen.height / 2), string.Empty, menuima)) {
				}
				if (GUI.Button (new Rect (Screen.width / 4.5f, Screen.height / 1.78f, 0, 0), string.Empty + salvatudo.vidas, mescrita)) {
				}
			}	
		
		if (salvatudo.pause == 1 && salvatudo.morte == 0) {
			if (GUI.Button (new Rect (Screen.width / 3, 0, Screen.width / 3 * 2, Screen.height / 7 * 2), string.Empty, pcontinua )) {
					salvatudo.pause = 0;
			}
			if (GUI.Button (new Rect (Screen.width / 9, Screen.height / 3, Screen.width / 3 * 2, Screen.height / 4), string.Empty, pretornar )) {
					salvatudo.pause = 0;
					Application.LoadLevel ("recomesa");
			}
			if (GUI.Button (new Rect (Screen.width / 3, Screen.height / 7 * 4, Screen.width / 3 * 2, Screen.height / 4), string.Empty, pmenu )) {
				Application.LoadLevel ("menufase");
			}
			if (GUI.Button (new Rect (0, 0, Screen.width, Screen.height), string.Empty, pause )) {
			}
		}
		if (salvatudo.pause == 0) {
			if (GUI.Button (new Rect (0, Screen.height / 9, Screen.width / 6, Screen.width / 6), string.Empty, btpause)) {
			}
			if (rotacaoc.morte == 0) {
				// Any tap while alive sets velo to 0.13 and tilts the sprite up through
				// rotacaoc.velorota at 5.5.
				if (GUI.Button (new Rect (0, 0, Screen.width, Screen.height), string.Empty, vouo)) {
					velo = 0.13f;
					rotacaoc.velorota = 5.5f;
					audio.Play ();
				}
			}
			// pontod moves the score label left as the score gains digits (see Update).
			if (GUI.Button (new Rect (pontod, Screen.height / 5, 100, 30), string.Empty + pontofase3, pontos)) {
			}
		}
	}

	void Start () {
		rotacaoc.morte = 0;
		pontofase3 = 0;
		salvatudo.fase = 3;
		salvatudo.pause = 0;
		salvatudo.morte = 0;
		// The integer division happens before the multiply. For a width of 1300: 1300/13 = 100,
		// then ×6 = 600.
		pontod = Screen.width/13*6;
		pontos.fontSize = Screen.height/10;
		mescrita.fontSize = Screen.width/10;
	}
	void Update () {
		intmorte = salvatudo.morte;
		if (clickpause == 2) {
			tempopause++;
			OnGUI ();
		}
		// Escape or P toggles pause, except while the death menu is open.
		if (Input.GetKeyDown (KeyCode.Escape) || Input.GetKeyDown ("p")) {
			if (salvatudo.morte != 1) {
					if (salvatudo.pause == 0) {
							salvatudo.pause = 1;
					} else {
							salvatudo.pause = 0;
					}
			}
		}
		if (salvatudo.pause == 0) {

					if (pontofase3 >= 10 && pontofase3 <100 ) {
						pontod = Screen.width/14*6;
					}
					if (pontofase3 >= 100 ) {
						pontod = Screen.width/15*6;
					}
					// After a revive, the player stays at z -5 for 100 frames and then returns to
					// z 0. A fall below the death height during this time resets y to -3 instead
					// of killing.
					if (reviver == 1) {
						if (transform.position.y < -7.391681){
						pZ = transform.position.z;
						pX = transform.position.x;
						gameObject.transform.position = new Vector2(pX, -3);
						}
					tempreviver ++;
					pY = transform.position.y;
					pX = transform.position.x;
					gameObject.transform.position = new Vector3(pX, pY, -5);
					if (tempreviver > 100) {
						pY = transform.position.y;
						pX = transform.position.x;
						gameObject.transform.position = new Vector3(pX, pY, 0);
						tempreviver = 0;
						reviver = 0;
							}
					}
					tempfrase ++;
					salvatudo.pontofase3 = pontofase3;
					
					// Medals only go up. 10 gives 1 only from 0, and 50 gives 2 only from 1 or
					// less. These are equality checks, so each exact score must be seen on an
					// unpaused frame.
					if (pontofase3 == 10 && salvatudo.medalhafase3 == 0) {
							salvatudo.medalhafase3 = 1;
					}
					if (pontofase3 == 50 && salvatudo.medalhafase3 <= 1) {
							salvatudo.medalhafase3 = 2;
					}
					if (pontofase3 == 100) {
							salvatudo.medalhafase3 = 3;
					}
		
			// The ceiling clamps y to 1.176356.
			if (transform.position.y > 1.176346) {
				pZ = transform.position.z;
				pX = transform.position.x;
				gameObject.transform.position = new Vector3(pX, 1.176356f, pZ);
			}
			// The rotacaoc.morte check stops the death menu from reopening while the death
			// sequence runs.
			if (transform.position.y < -7.391681 && rotacaoc.morte == 0) {
				pZ = transform.position.z;
				pY = transform.position.y;
				pX = transform.position.x;
				gameObject.transform.position = new Vector3(pX, -3, pZ);
				salvatudo.morte = 1;
				salvatudo.pause = 1;
			}
			// Gravity: from 0.13, velo drops 0.004 per frame until it is no longer above -0.12.
			// That happens after 63 frames at -0.122, where it stays.
			transform.Translate (0, velo, 0);
			if (velo > -0.12) {
					velo = velo - 0.004f;
			}
		}
	}
}
