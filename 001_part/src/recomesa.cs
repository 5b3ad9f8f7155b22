/*
 * Restart scene: it loads the level given by salvatudo.fase, from Start and again on every Update,
 * and while fase is outside 1 to 4 it stays and shows a full-screen image.
 */
using UnityEngine;

public class Recomesa : MonoBehaviour {
	public GUIStyle pause;
	void OnGUI()
	{
		if(GUI.Button(new Rect(0,0,Screen.width,Screen.height),"",pause))
		{
		}
	}
	void Start()
	{
		
		if(salvatudo.fase==1)
		Application.LoadLevel("fase1");
		if(salvatudo.fase==2)
		Application.LoadLevel("fase2");
		if(salvatudo.fase==3)
		Application.LoadLevel("fase3");
		if(salvatudo.fase==4)
		Application.LoadLevel("fase4");
	}
	
	void Update()
	{
		if(salvatudo.fase==1)
		Application.LoadLevel("fase1");
		if(salvatudo.fase==2)
		Application.LoadLevel("fase2");
		if(salvatudo.fase==3)
		Application.LoadLevel("fase3");
		if(salvatudo.fase==4)
		Application.LoadLevel("fase4");

	}
	
	

	
	
	
	
}
