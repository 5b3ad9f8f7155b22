/*
 * Draws the stage-select menu with IMGUI. Four buttons load the scenes fase1 to fase4, two others
 * go to menuinicial or loja, and Escape in Update also returns to menuinicial. A full-screen
 * button paints the backdrop. Empty-action buttons in the escrita style then print each stage's
 * best score, read from salvatudo. Update resizes escrita to a fourteenth of the screen width
 * every frame, so the labels follow the current width.
 */
using UnityEngine;
public class menufasec : MonoBehaviour
{
	public int ponto;
	public int recorde;
	public int morte;
	public GUIStyle fase1;
	public GUIStyle fase2;
	public GUIStyle fase3;
	public GUIStyle fase4;
	public GUIStyle menu;
	public GUIStyle loja;
	public GUIStyle site;
	public GUIStyle escrita;
	public float locrecorde;
	public GUIStyle sair;
	private AdmobMIRETRA x;
	private void OnGUI()
	{
		// The stage buttons form a 2 by 2 grid, each cell half the width and height/3.5 tall. On a
		// 1920-high screen each row is about 549 px.
		if (GUI.Button(new Rect(0f, 0f, Screen.width / 2, Screen.height / 3.5f), string.Empty, fase1))
		{
			Application.LoadLevel("fase1");
		}
		if (GUI.Button(new Rect(Screen.width / 2, 0f, Screen.width / 2, Screen.height / 3.5f), string.Empty, fase2))
		{
			Application.LoadLevel("fase2");
		}
		if (GUI.Button(new Rect(0f, Screen.height / 3.5f, Screen.width / 2, Screen.height / 3.5f), string.Empty, fase3))
		{
			Application.LoadLevel("fase3");
		}
		if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 3.5f, Screen.width / 2, Screen.height / 3.5f), string.Empty, fase4))
		{
			Application.LoadLevel("fase4");
		}
		// The exit and shop buttons share a row starting two thirds down the screen, each a fifth
		// of the height tall.
		if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 1.5f, Screen.width / 2, Screen.height / 5), string.Empty, sair))
		{
			Application.LoadLevel("menuinicial");
		}
		if (GUI.Button(new Rect(0f, Screen.height / 1.5f, Screen.width / 2, Screen.height / 5), string.Empty, loja))
		{
			Application.LoadLevel("loja");
		}
		// The backdrop is drawn after the navigation buttons, so it paints over them. Its click
		// does nothing.
		if (GUI.Button(new Rect(0f, 0f, (float)Screen.width, (float)Screen.height), string.Empty, menu))
		{
		}
		// Best scores come from salvatudo. escrita's font size is reset each Update.
		if (GUI.Button(new Rect(Screen.width / 6, Screen.height / 3.2f, Screen.width / 2, Screen.height / 3.5f), string.Empty + salvatudo.recordfase1, escrita))
		{
		}
		if (GUI.Button(new Rect(Screen.width / 1.51f, Screen.height / 3.2f, Screen.width / 2, Screen.height / 3.5f), string.Empty + salvatudo.recordfase2, escrita))
		{
		}
		if (GUI.Button(new Rect(Screen.width / 6, Screen.height / 1.62f, Screen.width / 2, Screen.height / 3.5f), string.Empty + salvatudo.recordfase3, escrita))
		{
		}
		if (GUI.Button(new Rect(Screen.width / 1.48f, Screen.height / 1.61f, Screen.width / 2, Screen.height / 3.5f), string.Empty + salvatudo.recordfase4, escrita))
		{
		}
		// This escrita label has no text, so it shows only the style's own look.
		if (GUI.Button(new Rect(Screen.width / 1.51f, Screen.height / 1.9f, Screen.width / 2, Screen.height / 3.5f), string.Empty, escrita))
		{
		}
		// The exit and shop buttons are drawn again with the same rects and scenes, after the
		// backdrop and score labels, so they paint on top.
		if (GUI.Button(new Rect(Screen.width / 2, Screen.height / 1.5f, Screen.width / 2, Screen.height / 5), string.Empty, sair))
		{
			Application.LoadLevel("menuinicial");
		}
		if (GUI.Button(new Rect(0f, Screen.height / 1.5f, Screen.width / 2, Screen.height / 5), string.Empty, loja))
		{
			Application.LoadLevel("loja");
		}
	}

	private void Start()
	{
	}

	private void Update()
	{
		escrita.fontSize = Screen.width / 14;
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			Application.LoadLevel("menuinicial");
		}
	}
}
