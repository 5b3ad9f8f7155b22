/*
 * Runs the phase-2 touch HUD along with the pause and death state held in salvatudo.pause and
 * salvatudo.morte. While unpaused, Update advances the help and fire-cooldown counters, mirrors
 * the static score into salvatudo.pontofase2, caps vida at 3 and opens the death dialog when vida
 * reaches 0. OnGUI draws a layer chosen by those flags: the death dialog (morte 1), the pause menu
 * (pause 1, morte 0) or the play controls (pause 0).
 */
using UnityEngine;
public class botaoandarfase2 : MonoBehaviour
{
	public GUIStyle Botaodireita;
	public GUIStyle Botaoesquerda;
	public GUIStyle pontos;
	public GUIStyle vida1;
	public GUIStyle vida2;
	public GUIStyle vida3;
	public GUIStyle bofogo;
	public GUIStyle comojoga;
	public GUIStyle pause;
	public GUIStyle pcontinua;
	public GUIStyle pmenu;
	public GUIStyle pretornar;
	public GUIStyle menuima;
	public GUIStyle mnovavida;
	public GUIStyle mmorer;
	public GUIStyle mescrita;
	public float pontod;
	/// <summary>
	/// Shown as up to three icons. Meteors subtract from it and life pickups add to it. Because it
	/// is static, Start must reset it on each scene load.
	/// </summary>
	public static int vida;
	public static int bfogo;
	/// <summary>
	/// Counts unpaused frames since fire was last spawned; the spawning fire button needs more than
	/// 100.
	/// </summary>
	public int contfogo;
	public int recorde;
	/// <summary>
	/// Counts unpaused frames for the help image and stops at 153.
	/// </summary>
	public int tempjoga;
	public int parabens;
	public int tempfim;
	public static int morte;
	public static int pontofase2;
	public GUIStyle btpause;
	public botaoandarfase2()
	{
	}
	private void OnGUI()
	{
		// Only this first pause button acts; the identical button drawn in the play layer has an
		// empty body.
		if (salvatudo.pause == 0 && GUI.Button(new Rect(0f, (float)(Screen.height / 9), (float)(Screen.width / 6), (float)(Screen.width / 6)), string.Empty, this.btpause))
		{
			salvatudo.pause = 1;
		}
		if (salvatudo.morte == 1)
		{
			// GUI.Button runs before the vidas test, so the button is drawn even with no spare
			// lives, and a click then does nothing. Spending a spare life refills vida to 3 and
			// resumes play.
			if (GUI.Button(new Rect((float)(Screen.width / 5), (float)(Screen.height / 7 * 4), (float)(Screen.width / 3), (float)(Screen.height / 4)), string.Empty, this.mnovavida) && salvatudo.vidas > 0)
			{
				salvatudo.vidas--;
				botaoandarfase2.vida = 3;
				salvatudo.pause = 0;
				salvatudo.morte = 0;
			}
			if (GUI.Button(new Rect((float)(Screen.width / 9 * 5), (float)(Screen.height / 7 * 4), (float)(Screen.width / 3), (float)(Screen.height / 4)), string.Empty, this.mmorer))
			{
				salvatudo.morte = 0;
				// vida is set to -2 rather than 0, so Update's vida == 0 test does not reopen the
				// dialog on the next frame.
				botaoandarfase2.vida = -2;
				salvatudo.pause = 0;
				personagem2.morto = 1;
			}
			if (GUI.Button(new Rect((float)(Screen.width / 5), (float)(Screen.height / 7 * 2), (float)(Screen.width / 3 * 2), (float)(Screen.height / 2)), string.Empty, this.menuima))
			{
			}
			// This zero-size rectangle only draws the spare-life count in the mescrita style.
			if (GUI.Button(new Rect((float)Screen.width / 4.5f, (float)Screen.height / 1.78f, 0f, 0f), string.Empty + salvatudo.vidas, this.mescrita))
			{
			}
		}
		if (salvatudo.pause == 1 && salvatudo.morte == 0)
		{
			if (GUI.Button(new Rect((float)(Screen.width / 3), 0f, (float)(Screen.width / 3 * 2), (float)(Screen.height / 7 * 2)), string.Empty, this.pcontinua))
			{
				salvatudo.pause = 0;
			}
			if (GUI.Button(new Rect((float)(Screen.width / 9), (float)(Screen.height / 3), (float)(Screen.width / 3 * 2), (float)(Screen.height / 4)), string.Empty, this.pretornar))
			{
				salvatudo.pause = 0;
				Application.LoadLevel("recomesa");
			}
			if (GUI.Button(new Rect((float)(Screen.width / 3), (float)(Screen.height / 7 * 4), (float)(Screen.width / 3 * 2), (float)(Screen.height / 4)), string.Empty, this.pmenu))
			{
				Application.LoadLevel("menufase");
			}
			if (GUI.Button(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), string.Empty, this.pause))
			{
			}
		}
		if (salvatudo.pause == 0)
		{
			if (GUI.Button(new Rect(0f, (float)(Screen.height / 9), (float)(Screen.width / 6), (float)(Screen.width / 6)), string.Empty, this.btpause))
			{
			}
			// Once the cooldown has passed, this button takes the click, requests a fire spawn
			// from criafogofase2 and restarts the count. It becomes usable again 101 unpaused
			// frames later.
			if (botaoandarfase2.bfogo == 1 && this.contfogo > 100 && GUI.Button(new Rect((float)(Screen.width / 5 * 2), (float)(Screen.height / 7 * 5), (float)(Screen.width / 6), (float)(Screen.width / 6)), string.Empty, this.bofogo))
			{
				personagem2.fogo = 1;
				criafogofase2.atifogo = 1;
				this.contfogo = 0;
			}
			// The thresholds hide icons from the left: vida 3 shows all three, 2 shows vida2 and
			// vida3, and 1 shows only vida3.
			if (botaoandarfase2.vida >= 3 && GUI.Button(new Rect((float)(Screen.width / 9) * 5.02f, (float)(Screen.height / 9), (float)(Screen.width / 7), (float)(Screen.width / 9)), string.Empty, this.vida1))
			{
			}
			if (botaoandarfase2.vida >= 2 && GUI.Button(new Rect((float)(Screen.width / 9) * 6.4f, (float)(Screen.height / 9), (float)(Screen.width / 7), (float)(Screen.width / 9)), string.Empty, this.vida2))
			{
				Debug.Log("Clicked the button with text");
			}
			if (botaoandarfase2.vida >= 1 && GUI.Button(new Rect((float)(Screen.width / 8 * 7), (float)(Screen.height / 9), (float)(Screen.width / 7), (float)(Screen.width / 9)), string.Empty, this.vida3))
			{
				Debug.Log("Clicked the button with text");
			}
			// The score is drawn at pontod, which Start and Update move left as the digit count
			// grows.
			if (GUI.Button(new Rect(this.pontod, (float)(Screen.height / 5), 100f, 30f), string.Empty + botaoandarfase2.pontofase2, this.pontos))
			{
				Debug.Log("Clicked the button with text");
			}
			// Both halves start below the top ninth, where pause and lives sit; at 1280x720 the
			// right half is (640, 80, 640, 720). andar keeps the last side touched.
			if (GUI.Button(new Rect((float)(Screen.width / 2), (float)(Screen.height / 9), (float)(Screen.width / 2), (float)Screen.height), string.Empty, this.Botaodireita))
			{
				personagem2.andar = 1;
			}
			if (GUI.Button(new Rect(0f, (float)(Screen.height / 9), (float)(Screen.width / 2), (float)Screen.height), string.Empty, this.Botaoesquerda))
			{
				personagem2.andar = 0;
			}
			// The help image shows during the first 151 unpaused frames, while tempjoga is 0
			// through 150.
			if (this.tempjoga <= 150 && GUI.Button(new Rect((float)(Screen.width / 4), (float)(Screen.height / 3), (float)(Screen.width / 7 * 4), (float)(Screen.height / 2)), string.Empty, this.comojoga))
			{
			}
			// This uses the same rectangle as the spawning fire button. During the cooldown only
			// this one answers: it sets personagem2.fogo without raising criafogofase2.atifogo.
			if (botaoandarfase2.bfogo == 1 && GUI.Button(new Rect((float)(Screen.width / 5 * 2), (float)(Screen.height / 7 * 5), (float)(Screen.width / 6), (float)(Screen.width / 6)), string.Empty, this.bofogo))
			{
				personagem2.fogo = 1;
			}
		}
	}
	private void Start()
	{
		// These statics survive scene loads, so each new start of the phase resets them here.
		botaoandarfase2.vida = 3;
		botaoandarfase2.pontofase2 = 0;
		salvatudo.pause = 0;
		salvatudo.morte = 0;
		// Integer division: at width 1280 this is 1280/13 = 98, times 6 = 588.
		this.pontod = (float)(Screen.width / 13 * 6);
		this.pontos.fontSize = Screen.width / 10;
		this.mescrita.fontSize = Screen.width / 10;
	}
	private void Update()
	{
		// Escape or P toggles pause, even while the death dialog is open.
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
		}
		if (salvatudo.pause == 0)
		{
			if (this.tempjoga <= 152)
			{
				this.tempjoga++;
			}
			salvatudo.pontofase2 = botaoandarfase2.pontofase2;
			this.contfogo++;
			// Life pickups can push vida to 4; this caps it back to 3 on the next unpaused frame.
			if (botaoandarfase2.vida >= 4)
			{
				botaoandarfase2.vida = 3;
			}
			// Holding M also opens the death dialog. Setting pause stops this block from running
			// until a dialog button clears it.
			if (botaoandarfase2.vida == 0 || Input.GetKey("m"))
			{
				salvatudo.morte = 1;
				salvatudo.pause = 1;
			}
			// At width 1280 the score sits at 546 for 10-99 and 510 for 100 or more; below 10 it
			// keeps Start's value.
			if (botaoandarfase2.pontofase2 >= 10 && botaoandarfase2.pontofase2 < 100)
			{
				this.pontod = (float)(Screen.width / 14 * 6);
			}
			if (botaoandarfase2.pontofase2 >= 100)
			{
				this.pontod = (float)(Screen.width / 15 * 6);
			}
		}
	}
}
