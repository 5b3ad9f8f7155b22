/*
 * Language picker: four buttons set salvatudo.linguagem to 1 through 4 and open the "menufase"
 * scene, and a full-screen button drawn last only shows the background style.
 */
using UnityEngine;

public class linguagem : MonoBehaviour {
	public GUIStyle imagems;
	public GUIStyle ling1;
	public GUIStyle ling2;
	public GUIStyle ling3;
	public GUIStyle ling4;
	public int teste;
	
	void OnGUI()
	{
	if(GUI.Button(new Rect(0,0,Screen.width/2,Screen.height/5),"",ling1))
		{
			salvatudo.linguagem = 1;
			Application.LoadLevel("menufase");
		}
		if(GUI.Button(new Rect(Screen.width/2,0,Screen.width/2,Screen.height/5),"",ling2))
		{
			salvatudo.linguagem = 2;
			Application.LoadLevel("menufase");
		}
		if(GUI.Button(new Rect(0,Screen.height/5,Screen.width/2,Screen.height/5),"",ling3))
		{
			salvatudo.linguagem = 3;
			Application.LoadLevel("menufase");
		}
		if(GUI.Button(new Rect(Screen.width/2,Screen.height/5,Screen.width/2,Screen.height/5),"",ling4))
		{
			salvatudo.linguagem = 4;
			Application.LoadLevel("menufase");
		}		
		if(GUI.Button(new Rect(0,0,Screen.width,Screen.height),"",imagems))
		{ 
		}
	 	
	}
	void Start ()
	{
		
	}
	
	void Update ()
	{
		// Mirrors the static language choice into a per-instance field.
		teste = salvatudo.linguagem;
	}
}
