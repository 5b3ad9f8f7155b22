/*
 * Ends a level run. Start bumps the shared counter salvatudo.pint. Every frame, Update copies the
 * score and record of the level numbered salvatudo.fase into ponto and recorde and holds
 * salvatudo.morte at 2. OnGUI draws those numbers with a replay button on the left and a
 * level-menu button on the right.
 */
using UnityEngine;
/// <summary>
/// Game-over screen: reads the current level's score and record from salvatudo each frame, offers
/// replay or the level menu, and every fifth opening shows an interstitial ad.
/// </summary>
public class GameoverC : MonoBehaviour
{
	public int ponto;
	public int recorde;
	public int morte;
	public GUIStyle escrita;
	public GUIStyle recordes;
	public GUIStyle mortes;
	public GUIStyle pontos;
	public GUIStyle menu;
	public GUIStyle menubot;
	public GUIStyle play;
	public GUIStyle site;
	public float locponto;
	public float locrecorde;
	public float locmorte;
	public string Pontos;
	public string Recordes;
	public string Morte;
	private AdmobVNTIS_Interstitial x;
	public GameoverC()
	{
	}
	private void Start()
	{
		// The ad component is looked up by GameObject name once per screen; if no object has that
		// name, Find returns null and this line throws.
		this.x = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");
		// The counter is a static on salvatudo, so it keeps its value across scene loads between
		// openings; Update resets it to 0 right after showing the ad.
		salvatudo.pint++;
		if (this.ponto > this.recorde)
		{
			this.recorde = this.ponto;
		}
		// The x offset moves left as the number gains digits. At width 1280, values 0-9 give
		// 1280/2.1 ≈ 609.5 and 100-999 give 1280/2.2 ≈ 581.8. Later checks overwrite earlier ones,
		// so the largest matching threshold wins.
		this.locponto = (float)Screen.width / 2.1f;
		if (this.ponto > 9)
		{
			this.locponto = (float)Screen.width / 2.15f;
		}
		if (this.ponto > 99)
		{
			this.locponto = (float)Screen.width / 2.2f;
		}
		if (this.ponto > 999)
		{
			this.locponto = (float)Screen.width / 2.25f;
		}
		this.locrecorde = (float)Screen.width / 2.1f;
		if (this.recorde > 9)
		{
			this.locrecorde = (float)Screen.width / 2.15f;
		}
		if (this.recorde > 99)
		{
			this.locrecorde = (float)Screen.width / 2.2f;
		}
		if (this.recorde > 999)
		{
			this.locrecorde = (float)Screen.width / 2.25f;
		}
	}
	private void OnGUI()
	{
		// At 1280x720 this rectangle is (0, 423.5, 640, 144). Replay clears morte and pause before
		// loading, so the reloaded level starts running and not in the death state.
		if (GUI.Button(new Rect(0f, (float)Screen.height / 1.7f, (float)(Screen.width / 2), (float)(Screen.height / 5)), string.Empty, this.play))
		{
			salvatudo.morte = 0;
			salvatudo.pause = 0;
			if (salvatudo.fase == 1)
			{
				Application.LoadLevel("fase1");
			}
			if (salvatudo.fase == 2)
			{
				Application.LoadLevel("fase2");
			}
			if (salvatudo.fase == 3)
			{
				Application.LoadLevel("fase3");
			}
			if (salvatudo.fase == 4)
			{
				Application.LoadLevel(Application.loadedLevelName);
				Application.LoadLevel("fase4");
			}
		}
		if (GUI.Button(new Rect((float)(Screen.width / 2), (float)Screen.height / 1.7f, (float)(Screen.width / 2), (float)(Screen.height / 5)), string.Empty, this.menubot))
		{
			Application.LoadLevel("menufase");
		}
		// The full-screen background is drawn after the live buttons, and the same two rectangles
		// are drawn again with empty bodies. This way they appear above the image while the first
		// pair still takes the clicks.
		if (GUI.Button(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), string.Empty, this.menu))
		{
		}
		if (GUI.Button(new Rect(0f, (float)Screen.height / 1.7f, (float)(Screen.width / 2), (float)(Screen.height / 5)), string.Empty, this.play))
		{
		}
		if (GUI.Button(new Rect((float)(Screen.width / 2), (float)Screen.height / 1.7f, (float)(Screen.width / 2), (float)(Screen.height / 5)), string.Empty, this.menubot))
		{
		}
		// These buttons have empty bodies and only render the numbers in their styles; the values
		// come from Update.
		if (GUI.Button(new Rect((float)Screen.width / 2.9f, (float)Screen.height / 5.5f, (float)(Screen.width / 2), (float)(Screen.height / 4)), string.Empty + this.ponto, this.pontos))
		{
		}
		if (GUI.Button(new Rect((float)Screen.width / 2.9f, (float)Screen.height / 2.28f, (float)(Screen.width / 2), (float)(Screen.height / 4)), string.Empty + this.recorde, this.recordes))
		{
		}
	}
	private void Update()
	{
		if (salvatudo.pint > 4)
		{
			salvatudo.pint = 0;
			this.x.showInterstitial();
		}
		// Font sizes are recomputed every frame, so they follow screen size changes.
		this.escrita.fontSize = Screen.height / 5;
		// This forces morte to 2 on every frame the screen is open; only the replay button sets it
		// back to 0.
		salvatudo.morte = 2;
		// Each branch reads that level's own salvatudo fields and maps Escape to reloading the
		// level. The level 4 branch does not copy a death count.
		if (salvatudo.fase == 1)
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Application.LoadLevel("fase1");
			}
			this.ponto = salvatudo.pontofase1;
			this.recorde = salvatudo.recordfase1;
			this.morte = salvatudo.mortefase1;
		}
		if (salvatudo.fase == 2)
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Application.LoadLevel("fase2");
			}
			this.ponto = salvatudo.pontofase2;
			this.recorde = salvatudo.recordfase2;
			this.morte = salvatudo.mortefase2;
		}
		if (salvatudo.fase == 3)
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Application.LoadLevel("fase3");
			}
			this.ponto = salvatudo.pontofase3;
			this.recorde = salvatudo.recordfase3;
			this.morte = salvatudo.mortefase3;
		}
		if (salvatudo.fase == 4)
		{
			if (Input.GetKeyDown(KeyCode.Escape))
			{
				Application.LoadLevel("fase4");
			}
			this.ponto = salvatudo.pontofase4;
			this.recorde = salvatudo.recordfase4;
		}
		this.recordes.fontSize = Screen.width / 8;
		this.mortes.fontSize = Screen.width / 8;
		this.pontos.fontSize = Screen.width / 8;
	}
}
