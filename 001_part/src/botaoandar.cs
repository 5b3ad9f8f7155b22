/*
 * HUD and input for level 2. It shares static state: vida for lives, bfogo to enable fire, and
 * pontofase2 for the score. OnGUI shows one of three layers. The death dialog appears when
 * salvatudo.morte is 1. The pause menu appears when only pause is 1. Otherwise it draws the play
 * buttons, which set movijo.andar from the screen half tapped and fire through movijo and
 * Criafogo. Update pauses on Escape or a held P. While unpaused, it mirrors the score into
 * salvatudo, awards medals, counts the fire cooldown and raises the death dialog when vida hits 0.
 */
using UnityEngine;



public class botaoandar: MonoBehaviour {
	public static int pontofase2;
	public GUIStyle 	Botaodireita;
	public GUIStyle     Botaoesquerda;
	public GUIStyle 	pontos;
    public GUIStyle     vida1;
    public GUIStyle     vida2;
    public GUIStyle     vida3;
    public GUIStyle     bofogo;
    public GUIStyle     comojoga;
    public GUIStyle     pause;
    public GUIStyle     pcontinua;
    public GUIStyle     pmenu;
    public GUIStyle pretornar;
    public GUIStyle menuima;
    public GUIStyle mnovavida;
    public GUIStyle mmorer;

    public float pontod;
    public static int vida;
    public static int bfogo = 0;
	public int contfogo   ;
	public int recorde    ;
	public int tempjoga   ;
	public int parabens   ;
    public int tempfim;
	public static int morte;

	void OnGUI () {
		if (salvatudo.morte == 1) {
			if (GUI.Button(new Rect(Screen.width / 5, Screen.height / 1.8f, Screen.width / 3, Screen.height / 4), "", mnovavida)) {
				// Restoring three lives and clearing both flags resumes play.
				vida = 3;
				salvatudo.pause = 0;
				salvatudo.morte = 0;
			}
			if (GUI.Button(new Rect(Screen.width / 1.9f, Screen.height / 1.8f, Screen.width / 3, Screen.height / 4), "", mmorer)) {
				salvatudo.morte = 0;
				// A vida of -2 keeps Update's vida == 0 check from reopening the dialog, and
				// movijo.morto takes over the death.
				vida = -2;
				salvatudo.pause = 0;
				movijo.morto = 1;
			}
			GUI.Button(new Rect(Screen.width / 5, Screen.height / 3.5f, Screen.width / 1.5f, Screen.height / 2), "", menuima);
		}

		// Death also sets pause to 1, so the morte check keeps the pause menu from overlapping the
		// death dialog.
		if (salvatudo.pause == 1 && salvatudo.morte == 0) {
			if (GUI.Button(new Rect(Screen.width / 3, 0, Screen.width / 1.5f, Screen.height / 3.5f), "", pcontinua))
				salvatudo.pause = 0;
			if (GUI.Button(new Rect(Screen.width / 9, Screen.height / 3, Screen.width / 1.5f, Screen.height / 4), "", pretornar)) {
				salvatudo.pause = 0;
				Application.LoadLevel("recomesa");
			}
			if (GUI.Button(new Rect(Screen.width / 3, Screen.height / 1.8f, Screen.width / 1.5f, Screen.height / 4), "", pmenu)) {
				salvatudo.pause = 0;
				Application.LoadLevel("menufase");
			}
			GUI.Button(new Rect(0, 0, Screen.width, Screen.height), "", pause);
		}

		if (salvatudo.pause == 0) {
			// Firing needs bfogo and more than 100 frames since the last shot, because contfogo
			// counts unpaused frames. A shot resets the cooldown and signals Criafogo to spawn.
			if (bfogo == 1 && contfogo > 100 && GUI.Button(new Rect(Screen.width / 2.45f, Screen.height / 1.4f, Screen.width / 6, Screen.width / 6), "", bofogo)) {
				movijo.fogo = 1;
				Criafogo.atifogo = 1;
				contfogo = 0;
			}
			// With vida 3 all three icons show, and with vida 1 only vida3 shows.
			if (vida >= 3) GUI.Button(new Rect(Screen.width / 9 * 5.02f, Screen.height / 9, Screen.width / 7, Screen.width / 9), "", vida1);
			if (vida >= 2 && GUI.Button(new Rect(Screen.width / 9 * 6.4f, Screen.height / 9, Screen.width / 7, Screen.width / 9), "", vida2))
				Debug.Log("Clicked the button with text");
			if (vida >= 1 && GUI.Button(new Rect(Screen.width / 8 * 7, Screen.height / 9, Screen.width / 7, Screen.width / 9), "", vida3))
				Debug.Log("Clicked the button with text");
			if (GUI.Button(new Rect(pontod, Screen.height / 5, 100, 30), "" + pontofase2, pontos))
				Debug.Log("Clicked the button with text");
			// The right and left halves set movijo.andar to 1 and 0. Both start at height/9, below
			// the lives row.
			if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 9, Screen.width / 2, Screen.height), "", Botaodireita))
				movijo.andar = 1;
			if (GUI.Button(new Rect(0, Screen.height / 9, Screen.width / 2, Screen.height), "", Botaoesquerda))
				movijo.andar = 0;
			// tempjoga stops at 153, so the how-to-play image shows for about the first 150
			// unpaused frames.
			if (tempjoga <= 150) GUI.Button(new Rect(Screen.width / 4, Screen.height / 3, Screen.width / 1.8f, Screen.height / 2), "", comojoga);
			if (bfogo == 1 && GUI.Button(new Rect(Screen.width / 2.45f, Screen.height / 1.4f, Screen.width / 6, Screen.width / 6), "", bofogo))
				movijo.fogo = 1;
		}
	}

	void Start () {
		vida = 3;
		pontofase2 = 0;
		// Screen.width / 13 is integer division, for example 1300 / 13 * 6 = 600.
		pontod = Screen.width / 13 * 6;
	}

	void Update () {
		// GetKey is true while P is held, so pause is reasserted every frame.
		if (Input.GetKeyDown(KeyCode.Escape) || Input.GetKey("p")) {
			salvatudo.pause = 1;
		}

		if (salvatudo.pause == 0) {
			if (tempjoga <= 152) tempjoga++;

			salvatudo.pontofase2 = pontofase2;
			// The medal checks use exact equality, so the score must land on 100, 150 or 200. The
			// 150 step needs medal 1, while 200 sets 3 from any state.
			if (pontofase2 == 100 && salvatudo.medalhafase2 == 0) salvatudo.medalhafase2 = 1;
			if (pontofase2 == 150 && salvatudo.medalhafase2 == 1) salvatudo.medalhafase2 = 2;
			if (pontofase2 == 200) salvatudo.medalhafase2 = 3;

			contfogo++;
			if (vida >= 4) vida = 3;
			// The M key forces the death dialog just as losing the last life does.
			if (vida == 0 || Input.GetKey("m")) {
				salvatudo.morte = 1;
				salvatudo.pause = 1;
			}

			// For example, 1400 px gives 1400 / 14 * 6 = 600 for two-digit scores.
			if (pontofase2 >= 10 && pontofase2 < 100) pontod = Screen.width / 14 * 6;
			if (pontofase2 >= 100) pontod = Screen.width / 15 * 6;
		}
	}
}
