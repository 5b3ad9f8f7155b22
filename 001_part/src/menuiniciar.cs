/*
 * Splash screen that draws one styled image and loads menuinicial after 150 Update frames, so its
 * duration depends on frame rate.
 */
using UnityEngine;


public class menuiniciar: MonoBehaviour {
	
	public GUIStyle   menu;
	public int       tempo;

	void OnGUI () {
		GUI.Button(new Rect(Screen.width / 5, Screen.height / 10, Screen.width / 1.8f, Screen.height / 1.2f), "", menu);
	}

	void Update () {
		tempo++;
		if (tempo >= 150) Application.LoadLevel("menuinicial");
	}
}
