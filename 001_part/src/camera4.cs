/*
 * Draws the pause and death menus and keeps the camera locked to the character's height. OnGUI
 * reads the shared salvatudo.pause and salvatudo.morte flags, and Update sets pause from the
 * keyboard. Choosing a new life copies salvatudo.tempcranio into personagem4 and raises matafenix,
 * which any fenix object turns back to 0 before destroying itself. Update places the camera one
 * unit below personagem4.camera4 and pins x to 0.
 */
using UnityEngine;

public class camera4 : MonoBehaviour {

	public static int matafenix;

	
	public GUIStyle pause;
	public GUIStyle pcontinua;
	public GUIStyle pmenu;
	public GUIStyle pretornar;
	
	public double temp;
	
	public GUIStyle menuima;
	public GUIStyle mnovavida;
	public GUIStyle mmorer;

	void OnGUI(){


		// The death dialog takes priority, so the pause menu below also checks that morte is 0 and
		// does not draw over it.
		if(salvatudo.morte == 1){
			if(GUI.Button(new Rect(Screen.width / 5, Screen.height / 1.8f, Screen.width / 3, Screen.height / 4), string.Empty, mnovavida)){
				personagem4.tcranio = salvatudo.tempcranio;
				personagem4.cranio = 1;
				salvatudo.pause = 0;
				salvatudo.morte = 0;
				matafenix = 1;
			}
			
			if(GUI.Button(new Rect(Screen.width / 1.9f, Screen.height / 1.8f, Screen.width / 3, Screen.height / 4), string.Empty, mmorer)){
				salvatudo.morte = 0;
				salvatudo.pause = 0;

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
		
						// This full-screen button is drawn after the three menu buttons.
						if (GUI.Button (new Rect (0, 0, Screen.width, Screen.height), string.Empty, pause)) {
				}
		}
	}


	void Start () {
		temp = personagem4.camera4;
	}

	void Update () {
		// GetKey fires on every frame that p is held, but it only ever sets pause to 1, so holding
		// the key is harmless.
		if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKey("p")) {
				salvatudo.pause = 1;
				}
		
		double tempy = 0;
		tempy = personagem4.camera4 - 1;
		
		transform.position = new Vector3 (transform.position.x,(float)tempy, transform.position.z);
		
		// temp records the last camera4 height seen, and this block updates it whenever the
		// character climbs higher.
		if(temp < personagem4.camera4){
			tempy = personagem4.camera4 - 1;
			
			transform.position = new Vector3 (transform.position.x,(float)tempy, transform.position.z);
			temp = personagem4.camera4;
		}
		
		
		if(transform.position.x != 0){
			int i = 0;
			transform.position = new Vector3 (i,transform.position.y, transform.position.z);
		}
	}
}
