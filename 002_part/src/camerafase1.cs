/*
 * Runs the first stage's on-screen interface and camera. OnGUI draws a pause button, the score, a
 * how-to-play panel, a pause menu and a death dialog, switched by the shared static flags
 * salvatudo.pause and salvatudo.morte. Update toggles pause with Escape or P, advances the
 * tutorial timer, copies the score into salvatudo, and moves the score label left as the score
 * gains digits. It then places the camera at the static posi, clamped to x between -1.8 and 6.
 * Start resets both flags and the score, so a loaded scene begins unpaused and alive.
 */
using UnityEngine;
public class camerafase1 : MonoBehaviour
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
	public GUIStyle btpause;
	public GUIStyle pause;
	public GUIStyle pcontinua;
	public GUIStyle pmenu;
	public GUIStyle pretornar;
	public GUIStyle menuima;
	public GUIStyle mnovavida;
	public GUIStyle mmorer;
	public GUIStyle mescrita;
	public float pX;
	public float py;
	public float pZ;
	private void OnGUI()
	{
		if (salvatudo.pause == 0)
		{
			// The square top-left button is sized from screen width. Clicking it sets pause, and
			// the pause block further down reads that flag in this same OnGUI pass.
			if (GUI.Button(new Rect(0f, Screen.height / 9, Screen.width / 6, Screen.width / 6), string.Empty, btpause))
			{
				salvatudo.pause = 1;
			}
		}
		// Death dialog. salvatudo.morte stays 1 while it waits for a choice.
		if (salvatudo.morte == 1)
		{
			if (GUI.Button(new Rect(Screen.width / 5, Screen.height / 7 * 4, Screen.width / 3, Screen.height / 4), string.Empty, mnovavida))
			{
				// A life is spent only when one is left. At zero vidas the button does nothing and
				// the dialog stays open.
				if (salvatudo.vidas > 0)
				{
					salvatudo.vidas--;
					personagem1.dragao = 1;
					salvatudo.pause = 0;
					salvatudo.morte = 0;
				}
			}
			// Dying for good clears both dialog flags and passes the death to personagem1 through
			// its morte flag.
			if (GUI.Button(new Rect(Screen.width / 9 * 5, Screen.height / 7 * 4, Screen.width / 3, Screen.height / 4), string.Empty, mmorer))
			{
				salvatudo.morte = 0;
				salvatudo.pause = 0;
				personagem1.morte = 1;
			}
			// This large button and the life-count label below have empty actions, so they only
			// paint the dialog.
			if (GUI.Button(new Rect(Screen.width / 5, Screen.height / 7 * 2, Screen.width / 3 * 2, Screen.height / 2), string.Empty, menuima))
			{
			}
			// A zero-size rect in the mescrita style prints salvatudo.vidas as text, at the font
			// size set in Start.
			if (GUI.Button(new Rect(Screen.width / 4.5f, Screen.height / 1.78f, 0f, 0f), string.Empty + salvatudo.vidas, mescrita))
			{
			}
		}
		if (salvatudo.pause == 1)
		{
			// The pause menu shows only when no death dialog is waiting.
			if (salvatudo.morte == 0)
			{
				if (GUI.Button(new Rect(Screen.width / 3, 0f, Screen.width / 3 * 2, Screen.height / 7 * 2), string.Empty, pcontinua))
				{
					salvatudo.pause = 0;
				}
				if (GUI.Button(new Rect(Screen.width / 9, Screen.height / 3, Screen.width / 3 * 2, Screen.height / 4), string.Empty, pretornar))
				{
					salvatudo.pause = 0;
					// pause is cleared before loading recomesa because it is static and would
					// otherwise carry into the next scene.
					Application.LoadLevel("recomesa");
				}
				if (GUI.Button(new Rect(Screen.width / 3, Screen.height / 7 * 4, Screen.width / 3 * 2, Screen.height / 4), string.Empty, pmenu))
				{
					Application.LoadLevel("menufase");
				}
				// This full-screen button, drawn after the menu buttons, paints the pause backdrop
				// and has no action.
				if (GUI.Button(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), string.Empty, pause))
				{
				}
			}
		}
		if (salvatudo.pause == 0)
		{
			if (GUI.Button(new Rect(0f, Screen.height / 9, Screen.width / 6, Screen.width / 6), string.Empty, btpause))
			{
			}
			// The label's x is pontod, which Update moves left as the score grows.
			if (GUI.Button(new Rect(pontod, Screen.height / 5, 100f, 30f), string.Empty + pontofase1, pontos))
			{
			}
			// The how-to-play panel shows while tempjoga is at most 150. Update counts it up only
			// while unpaused and stops it at 153.
			if (tempjoga <= 150)
			{
				if (GUI.Button(new Rect(Screen.width / 4, Screen.height / 3, Screen.width / 7 * 4, Screen.height / 2), string.Empty, comojoga))
				{
				}
			}
		}
	}

	private void Start()
	{
		salvatudo.pause = 0;
		salvatudo.morte = 0;
		pontofase1 = 0;
		tempo = 2f;
		// Integer division sets the starting x. With width 1080, 1080/13 is 83, and 83 times 6 is
		// 498.
		pontod = Screen.width / 13 * 6;
		pontos.fontSize = Screen.width / 8;
		mescrita.fontSize = Screen.width / 10;
	}

	private void Update()
	{
		// Each toggle zeroes cenariofase1aa.temp. Both background tiles move by that step, so this
		// stops their scrolling.
		if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKeyDown("p"))
		{
			if (salvatudo.pause == 0)
			{
				salvatudo.pause = 1;
			}
			else
			{
				salvatudo.pause = 0;
			}
			cenariofase1aa.temp = 0f;
		}
		if (salvatudo.pause == 0)
		{
			if (tempjoga <= 152)
			{
				tempjoga++;
			}
			tsalvar = salvar;
			// The static score is copied into salvatudo on every unpaused frame.
			salvatudo.pontofase1 = pontofase1;
			// With width 1080, two digits move the label to 1080/14*6 = 462, and three or more
			// digits to 1080/15*6 = 432.
			if (pontofase1 >= 10)
			{
				if (pontofase1 < 100)
				{
					pontod = Screen.width / 14 * 6;
				}
			}
			if (pontofase1 >= 100)
			{
				pontod = Screen.width / 15 * 6;
			}
			// The camera follows posi at fixed y -1 and z -12. It is then clamped so x stays
			// between -1.8 and 6.
			gameObject.transform.position = new Vector3(posi, -1f, -12f);
			if (base.transform.position.x < -1.8)
			{
				gameObject.transform.position = new Vector3(-1.8f, -1f, -12f);
			}
			if (base.transform.position.x > 6)
			{
				gameObject.transform.position = new Vector3(6f, -1f, -12f);
			}
		}
	}
}
