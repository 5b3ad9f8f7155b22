/*
 * Drives the level's camera and in-game GUI. The static flags salvatudo.pause and salvatudo.morte
 * pick which GUI is drawn: the death choice, the pause menu, or the score with its hint and
 * congratulation overlays. Update pauses on Escape or P, follows the static posiy and posi while
 * unpaused, clamps x to [-1.8, 6], and copies the score and earned medals into salvatudo.
 */
using UnityEngine;

public class cameraa : MonoBehaviour
{
	public static float posi;
	public static float posiy;
	public GUIStyle pontos;
	public GUIStyle parabenss;
	public GUIStyle comojoga;
	public static int pontofase1;
	public float tempponto;
	public static float tempo;
	public int contador;
	public float pontod;
	public int recordefase1;
	public static int mortefase1;
	public static int salvar;
	public int tsalvar;
	public int parabens;
	public int tempfim;
	public int tempjoga;
	
	//pause
	public GUIStyle pause;
	public GUIStyle pcontinua;
	public GUIStyle pmenu;
	public GUIStyle pretornar;
	
	//menuauto
	public GUIStyle menuima;
	public GUIStyle mnovavida;
	public GUIStyle mmorer;
	void OnGUI()
	{
		if(salvatudo.morte == 1)
		{
			// Choosing a new life sets movites.dragao to 1 and resumes; the other button resumes
			// with movites.morte set to 1.
			if(GUI.Button(new Rect(Screen.width/5,Screen.height/1.8f,Screen.width/3,Screen.height/4),"",mnovavida))
			{
				movites.dragao = 1;
				salvatudo.pause = 0;
				salvatudo.morte = 0;
			}
			if(GUI.Button(new Rect(Screen.width/1.9f,Screen.height/1.8f,Screen.width/3,Screen.height/4),"",mmorer))
			{
				salvatudo.morte = 0;
				salvatudo.pause = 0;
				movites.morte = 1;
			}	
			if(GUI.Button(new Rect(Screen.width/5,Screen.height/3.5f,Screen.width/1.5f,Screen.height/2),"",menuima)) 
			{
			}	
		}
	
		// The pause menu is hidden while the death choice is showing.
		if(salvatudo.pause == 1  && salvatudo.morte == 0)
		{
			if(GUI.Button(new Rect(Screen.width/3,0,Screen.width/1.5f,Screen.height/3.5f),"",pcontinua))
			    	salvatudo.pause = 0;
			
			if(GUI.Button(new Rect(Screen.width/9,Screen.height/3,Screen.width/1.5f,Screen.height/4),"",pretornar))
			{
				salvatudo.pause = 0;
				// Restart goes through the "recomesa" scene, which reloads whichever level
				// salvatudo.fase names.
				Application.LoadLevel("recomesa");
			}
			if(GUI.Button(new Rect(Screen.width/3,Screen.height/1.8f,Screen.width/1.5f,Screen.height/4),"",pmenu))
			{
				salvatudo.pause = 0;
				Application.LoadLevel("menufase");
			}
			

			
			// Buttons with empty bodies only draw their style, serving as images or labels.
			if(GUI.Button(new Rect(0,0,Screen.width,Screen.height),"",pause))
			{
			}
		}
		if(salvatudo.pause == 0)
		{
			if(GUI.Button(new Rect(pontod,Screen.height/5,100,30),"" + pontofase1,pontos))
			{
			}
			if(parabens == 1 && GUI.Button(new Rect(Screen.width/4,Screen.height/3,Screen.width/1.8f,Screen.height/2),"",parabenss))
			{
			}
			// The how-to-play overlay shows only while tempjoga is at most 150, i.e. about the
			// first 151 unpaused frames.
			if(tempjoga <=150 && GUI.Button(new Rect(Screen.width/4,Screen.height/3,Screen.width/1.8f,Screen.height/2),"",comojoga))
			{
			}
		}
	}	
	
	
	void Start ()
	{
		pontofase1 = 0;
		tempo = 2;
		// Integer division comes first: a width of 800 gives 800/13 = 61, times 6 = 366 pixels.
		pontod = Screen.width/13*6;
		
	}
	
	void Update () 
	{
		if(transform.position.y != 0)
		{
			int auxy = 0;
			Vector3 pos = transform.position;
			pos.y = auxy;
			transform.position = pos;
		}
	
		int auxi = 0;
		Vector3 posi2 = transform.position;
		posi2.y = auxi;
		transform.position = posi2;
	
	
		// Zeroing cenario.temp halts every piece that scrolls by it.
		if(Input.GetKeyDown (KeyCode.Escape) || Input.GetKey("p"))
		{	
			salvatudo.pause = 1;
			cenario.temp = 0;
		}
	
	
	
		
		
		if(salvatudo.pause == 0)
		{
			if(tempjoga <= 152)
				tempjoga ++;
			
	
		float auxiy = posiy;
		Vector3 posiy1 = transform.position;
		posiy1.y = auxiy;
		transform.position = posiy1;
		
		tsalvar = salvar;
	
	
	if(salvatudo.modo == 1)
		salvatudo.pontofase1 = pontofase1;
	// Medals are given at exactly 60, 120 and 180 points; each of the first two only raises a
	// lower medal, never lowers one.
	if(pontofase1 == 60 && salvatudo.medalhafase1 == 0)
		salvatudo.medalhafase1 = 1;
	if(pontofase1 == 120 && salvatudo.medalhafase1 <= 1)
		salvatudo.medalhafase1 = 2;
	if(pontofase1 == 180)
		salvatudo.medalhafase1 = 3;
	
	
	
		// The score label moves left as it gains digits so it stays roughly centred.
		if(pontofase1>=10 && pontofase1<100)
			pontod = Screen.width/14*6;
	
		if(pontofase1>=100)
			pontod = Screen.width/15*6; 
	
		float auxposi = posi;
		Vector3 posii = transform.position;
		posii.x = auxposi;
		transform.position = posii;
	
	
		if(transform.position.x < -1.8f)
		{
			float auxix = -1.8f;
			Vector3 posii1 = transform.position;
			posii1.x = auxix;
			transform.position = posii1;
		}
		if(transform.position.x > 6)
		{
			int auxix = 6;
			Vector3 posii1 = transform.position;
			posii1.x = auxix;
			transform.position = posii1;
		}			
		}
	}
}
