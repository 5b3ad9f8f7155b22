/*
 * Level selection menu drawn with IMGUI. Four buttons split the top of the screen into halves,
 * each height/3.5 tall, and load scenes fase1 to fase4; over them, labels in the escrita style
 * show each level's record from salvatudo. A play button loads "jogo", and Escape returns to
 * "menuinicial". Sizes are fractions of the screen, so the layout scales with resolution.
 */
using UnityEngine;

public class menufase : MonoBehaviour {
	
	//MenuFase
	public int ponto;
	public int recorde;
	public int morte;
	public GUIStyle fase1;
	public GUIStyle fase2;
	public GUIStyle fase3;
	public GUIStyle fase4;
	public GUIStyle menu;
	public GUIStyle play;
	public GUIStyle site;
	public GUIStyle escrita;
	public float locrecorde;
	public GUIStyle mudarliguagem;
	
	void Start () 
	{
		
	}
	
	void OnGUI()
	{
		
		// Buttons with empty bodies only draw their style as images.
		if(GUI.Button(new Rect(Screen.width/2.5f,Screen.height/1.6f,Screen.width/3,Screen.width/3),"",mudarliguagem))
		{
		}	
		
		if(GUI.Button(new Rect(0,0,Screen.width/2,Screen.height/3.5f),"",fase1))
			Application.LoadLevel("fase1");
		if(GUI.Button(new Rect(Screen.width/2,0,Screen.width/2,Screen.height/3.5f),"",fase2))
			Application.LoadLevel("fase2");
		if(GUI.Button(new Rect(0,Screen.height/3.5f,Screen.width/2,Screen.height/3.5f),"",fase3))
			Application.LoadLevel("fase3");
		if(GUI.Button(new Rect(Screen.width/2,Screen.height/3.5f,Screen.width/2,Screen.height/3.5f),"",fase4))
			Application.LoadLevel("fase4");
		if(GUI.Button(new Rect(0,0,Screen.width,Screen.height),"",menu))
		{
		}
		// The records come from salvatudo's static fields, so they reflect the values loaded from
		// PlayerPrefs and kept up to date there.
		if(GUI.Button(new Rect(Screen.width/6,Screen.height/4.5f,Screen.width/2,Screen.height/3.5f),"" + salvatudo.recordfase1,escrita))
		{
			
		}
		if(GUI.Button(new Rect(Screen.width/1.51f,Screen.height/4.5f,Screen.width/2,Screen.height/3.5f),"" + salvatudo.recordfase2,escrita))
		{
			
		}
		if(GUI.Button(new Rect(Screen.width/6,Screen.height/1.9f,Screen.width/2,Screen.height/3.5f),"" + salvatudo.recordfase3,escrita))
		{
			
		}
		if(GUI.Button(new Rect(Screen.width/1.51f,Screen.height/1.88f,Screen.width/2,Screen.height/3.5f),"" + salvatudo.recordfase4,escrita))
		{
			
		}
		
		
		
		
		
		
		
		
		
		
		if(GUI.Button(new Rect(Screen.width/1.51f,Screen.height/1.9f,Screen.width/2,Screen.height/3.5f),"",escrita))
		{
			
		}	
		if(GUI.Button(new Rect(Screen.width/1.51f,Screen.height/1.9f,Screen.width/3,Screen.width/3),"",mudarliguagem))
		{
		}
		if(GUI.Button(new Rect(Screen.width/3,Screen.height/3*2,100,100),"",play))
			Application.LoadLevel("jogo");
	}
	void Update ()
	{
		// The label font is recomputed every frame as a fourteenth of the screen width, e.g. 840
		// pixels gives size 60.
		escrita.fontSize = (Screen.width/14);
		if(Input.GetKeyDown (KeyCode.Escape))
		{
		Application.LoadLevel("menuinicial");
		}
		
	}
}
