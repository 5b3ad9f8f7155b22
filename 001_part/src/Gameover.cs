/*
 * Game-over screen for the level in salvatudo.fase. Each Update copies that level's score, record
 * and death count from salvatudo into ponto, recorde and morte, and rescales the fonts to the
 * screen. OnGUI draws buttons to replay the same level, open the level menu or open a web page,
 * and prints the score and record. Start picks a left-shifted x for each number from its digit
 * count. Escape also replays the current level.
 */
using UnityEngine;

public class Gameover: MonoBehaviour {
	public int ponto=0;
	public int recorde=0;
    public int morte = 0;
	public GUIStyle escrita;
    public GUIStyle recordes;
    public GUIStyle mortes;
    public GUIStyle pontos;
    public GUIStyle menu;
    public GUIStyle menubot;
    public GUIStyle play;
    public GUIStyle site;
    public float  locponto;
    public float locrecorde;
    public float locmorte;
    public string Pontos;
    public string Recordes;
    public string Morte;

	void Start () {
		if (ponto > recorde) recorde = ponto;

		// More digits move the number further left, for example ponto 150 on a 1000 px screen
		// gives 1000 / 2.2, about 454.5.
		locponto = Screen.width / 2.1f;
		if (ponto > 9) locponto = Screen.width / 2.15f;
		if (ponto > 99) locponto = Screen.width / 2.2f;
		if (ponto > 999) locponto = Screen.width / 2.25f;

		locrecorde = Screen.width / 2.1f;
		if (recorde > 9) locrecorde = Screen.width / 2.15f;
		if (recorde > 99) locrecorde = Screen.width / 2.2f;
		if (recorde > 999) locrecorde = Screen.width / 2.25f;

		locmorte = Screen.width / 2.1f;
		if (morte > 9) locmorte = Screen.width / 2.15f;
		if (morte > 99) locmorte = Screen.width / 2.2f;
		if (morte > 999) locmorte = Screen.width / 2.25f;
	}

	void OnGUI () {
		if (GUI.Button(new Rect(0, Screen.height / 2, Screen.width / 2, Screen.height / 5), "", play)) {
			// If fase is outside 1 to 4, the play button loads nothing.
			if (salvatudo.fase == 1) Application.LoadLevel("fase1");
			if (salvatudo.fase == 2) Application.LoadLevel("fase2");
			if (salvatudo.fase == 3) Application.LoadLevel("fase3");
			if (salvatudo.fase == 4) Application.LoadLevel("fase4");
		}
		if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 2, Screen.width / 2, Screen.height / 5), "", menubot))
			Application.LoadLevel("menufase");
		if (GUI.Button(new Rect(0, Screen.height / 1.35f, Screen.width / 1.9f, Screen.height / 7), "", site))
			Application.OpenURL("https://game-page.example/");

		// The clicks are handled by the calls above. This pass draws the full-screen backdrop and
		// then the same buttons and numbers, so they render on top of it.
		GUI.Button(new Rect(0, 0, Screen.width, Screen.height), "", menu);
		GUI.Button(new Rect(0, Screen.height / 2, Screen.width / 2, Screen.height / 5), "", play);
		GUI.Button(new Rect(Screen.width / 2, Screen.height / 2, Screen.width / 2, Screen.height / 5), "", menubot);
		GUI.Button(new Rect(0, Screen.height / 1.35f, Screen.width / 1.9f, Screen.height / 7), "", site);
		GUI.Button(new Rect(Screen.width / 2.8f, Screen.height / 14, Screen.width / 2, Screen.height / 4), "" + ponto, pontos);
		GUI.Button(new Rect(Screen.width / 2.7f, Screen.height / 3.05f, Screen.width / 2, Screen.height / 4), "" + recorde, recordes);
	}

	void Update () {
		// The font sizes are recomputed every frame so they follow the current resolution.
		escrita.fontSize = Screen.height / 5;

		// Only the block whose level matches salvatudo.fase copies values, and Escape reloads that
		// level.
		if (salvatudo.fase == 1) {
			if (Input.GetKeyDown(KeyCode.Escape)) Application.LoadLevel("fase1");
			ponto = salvatudo.pontofase1;
			recorde = salvatudo.recordfase1;
			morte = salvatudo.mortefase1;
		}
		if (salvatudo.fase == 2) {
			if (Input.GetKeyDown(KeyCode.Escape)) Application.LoadLevel("fase2");
			ponto = salvatudo.pontofase2;
			recorde = salvatudo.recordfase2;
			morte = salvatudo.mortefase2;
		}
		if (salvatudo.fase == 3) {
			if (Input.GetKeyDown(KeyCode.Escape)) Application.LoadLevel("fase3");
			ponto = salvatudo.pontofase3;
			recorde = salvatudo.recordfase3;
			morte = salvatudo.mortefase3;
		}
		// Level 4 keeps no death count, so morte keeps its previous value there.
		if (salvatudo.fase == 4) {
			if (Input.GetKeyDown(KeyCode.Escape)) Application.LoadLevel("fase4");
			ponto = salvatudo.pontofase4;
			recorde = salvatudo.recordfase4;
		}

		// These sizes follow screen width, while escrita's follows screen height.
		recordes.fontSize = Screen.width / 8;
		mortes.fontSize = Screen.width / 8;
		pontos.fontSize = Screen.width / 8;
	}
}
