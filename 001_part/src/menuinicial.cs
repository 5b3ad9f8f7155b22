/*
 * Draws the main menu with Unity's immediate-mode GUI on each OnGUI call: a top row of three
 * style-skinned buttons across the width in thirds, a bottom-right quit button and a full-screen
 * background, while Escape quits from Update.
 */
using System;
using UnityEngine;

[System.Serializable]
public class menuinicial : MonoBehaviour {

	public GUIStyle menu;
	public GUIStyle play;
	public GUIStyle loja;
	public GUIStyle curti;
	public GUIStyle sair;

	public int tempo;
	public string Campanha;
	public string Livre;

	public double poslin;

	public menuinicial() {}

	public virtual void Start() {}

	public virtual void OnGUI()
	{
		// Screen.width/1.5f puts the button at two thirds of the width; at 900x500 this gives x
		// 600, width 300 (integer 900/3) and height 100.
		if(GUI.Button(new Rect(Screen.width/1.5f,0,(Screen.width/3),(Screen.height/5)), "" ,play))//mudar posição do play
		{
			Application.LoadLevel("menufase");
		}
		if (GUI.Button(new Rect((Screen.width/3),0,(Screen.width/3),(Screen.height/5)),"",loja))//mudar posição da loja
		{
		}
		if (GUI.Button (new Rect (0,0,(Screen.width/3),(Screen.height/5)),"",curti))//mudar posição do curtir
		{
			Application.OpenURL("https://www.facebook.com/ExampleGamePage?fref=ts");

		}
		if(GUI.Button(new Rect(Screen.width/1.5f,Screen.height/1.3f,(Screen.width/3),(Screen.height/4)), "",sair))// mudar a posição do botão exti
		{
			Application.Quit();
		}

		// The full-screen background comes after the first set, so the buttons drawn again below
		// are painted over it.
		if(GUI.Button(new Rect(0,0,Screen.width,Screen.height),"",menu))
		{
			//Background do menu
		}

		if (GUI.Button (new Rect (0,0,(Screen.width/3),(Screen.height/5)),"",curti))
		{
		}
		
		if (GUI.Button(new Rect((Screen.width/3),0,(Screen.width/3),(Screen.height/5)),"",loja))
		{
		}
		if(GUI.Button(new Rect(Screen.width/1.5f,0,(Screen.width/3),(Screen.height/5)), "" ,play))
		{
			Application.LoadLevel("menufase");
		}
		if(GUI.Button(new Rect(Screen.width/1.5f,Screen.height/1.3f,(Screen.width/3),(Screen.height/4)), "",sair))
		{
			Application.Quit();
		}

		// Recomputed every OnGUI call; a 2700-pixel-wide screen gives 1000.
		poslin = Screen.width / 2.7f;

	}
	
	public virtual void Update() {
		// Escape quits without going through the GUI.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			Application.Quit();
		}

	}
	
	public virtual void Main() {}

}
