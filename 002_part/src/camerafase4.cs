/*
 * Draws the pause, death and resume menus with immediate-mode GUI and keeps the camera level with
 * the player height published in personagemf4.camera4. Menu state lives in static fields of
 * salvatudo: Update toggles pause from the keyboard, and OnGUI changes pause and death through
 * buttons. Taking a new life spends one of salvatudo.vidas, starts a flight in personagemf4, and
 * raises the static matafenix flag, which Update clears again after about 21 frames.
 */
using UnityEngine;
public class camerafase4 : MonoBehaviour {
	
	/// <summary>
	/// Static flag that other scripts read after a revive; it is set to 1 by the new-life button
	/// and reset to 0 by Update once tempmatafenix passes 20.
	/// </summary>
	public static int matafenix;
	public GUIStyle ponto;
	public int tempmatafenix;
	public GUIStyle pause, pcontinua, pmenu, pretornar, btpause;
	public float temp;
	public GUIStyle menuima, mnovavida, mmorer, mescrita;
	public float pX, pY, pZ;
	void OnGUI(){
		if (salvatudo.pause == 0) {	
			if(GUI.Button(new Rect(0,Screen.height/9,Screen.width/6,Screen.width/6),"",btpause)){
				salvatudo.pause=1;
			}
		}
		if (salvatudo.morte == 1) {	
		
			// The button is the left operand of &&, so it is drawn and clickable even with no
			// lives left, and only its effect needs salvatudo.vidas above 0. With 2 lives, a click
			// leaves 1 and starts a flight of 100 frames.
			if(GUI.Button(new Rect(Screen.width/5,Screen.height/7*4,Screen.width/3,Screen.height/4),"",mnovavida)&&salvatudo.vidas>0){
				salvatudo.vidas--;
				personagemf4.tdragao=100;
				personagemf4.dragao=1;
				salvatudo.pause=0;
				salvatudo.morte=0;
				matafenix=1;
			}
			// Refusing a new life sets personagemf4.morte, and personagemf4's Update then plays
			// its sound and loads the game-over scene after 30 frames.
			if(GUI.Button(new Rect(Screen.width/9*5,Screen.height/7*4,Screen.width/3,Screen.height/4),"",mmorer)){
				personagemf4.morte=1;
				salvatudo.morte=0;
				salvatudo.pause=0;
			}
			if(GUI.Button(new Rect(Screen.width/5,Screen.height/7*2,Screen.width/3*2,Screen.height/2),"",menuima)){
			
			}
			// A zero-sized button that serves as a label, printing the remaining lives in the
			// mescrita style.
			if(GUI.Button (new Rect(Screen.width/4.5f,Screen.height/1.78f,0,0),""+salvatudo.vidas,mescrita)){}
		
		}
		
		// The pause menu only appears while no death choice is pending, so the two menus are never
		// drawn together.
		if (salvatudo.pause == 1 && salvatudo.morte==0) {
			
			
			if(GUI.Button(new Rect(Screen.width/3,0,Screen.width/3*2,Screen.height/7*2),"",pcontinua)){
				salvatudo.pause=0;
			}
			if(GUI.Button(new Rect(Screen.width/9,Screen.height/3,Screen.width/3*2,Screen.height/4),"",pretornar)){
				salvatudo.pause=0;
				Application.LoadLevel(Application.loadedLevelName);
			}
			if(GUI.Button(new Rect(Screen.width/3,Screen.height/7*4,Screen.width/3*2,Screen.height/4),"",pmenu)){
				Application.LoadLevel("menufase");
			}
			if(GUI.Button(new Rect(0,0,Screen.width,Screen.height),"",pause)){
				
			}
		}
		
		if (salvatudo.pause == 0) {	
		if(GUI.Button(new Rect(0,Screen.height/9,Screen.width/6,Screen.width/6),"",btpause)){
		}
		}

	}
	// Use this for initialization
	void Start () {
		temp=personagemf4.camera4;
		mescrita.fontSize=Screen.width/10;
	}
	
	// Update is called once per frame
	void Update () {
		// Escape or P toggles pause in both directions, including while the death menu is open.
		if(Input.GetKeyDown(KeyCode.Escape)||Input.GetKeyDown("p")){
			if (salvatudo.pause == 0) {
				salvatudo.pause = 1;
			}else{
				salvatudo.pause=0;
			}
		}
		if (matafenix == 1) {
			tempmatafenix++;
			if(tempmatafenix>20){
				tempmatafenix=0;
				matafenix=0;
			}
		}
		pZ = this.transform.position.z;
		pY = this.transform.position.y;
		pX = this.transform.position.x;
		
		// Each frame the camera's y is set one unit below the player's height, keeping its x and
		// z.
		gameObject.transform.position = new Vector3 (pX,personagemf4.camera4-1, pZ);
		if(temp<personagemf4.camera4){
			pZ = this.transform.position.z;
			pY = this.transform.position.y;
			pX = this.transform.position.x;
			
			gameObject.transform.position = new Vector3 (pX,personagemf4.camera4-1, pZ);
			
			temp=personagemf4.camera4;
		}
		// Any horizontal drift is cancelled by putting x back to 0.
		if(this.transform.position.x!=0){
			pZ = this.transform.position.z;
			pY = this.transform.position.y;
			pX = this.transform.position.x;
			
			gameObject.transform.position = new Vector3 (0,pY, pZ);
		}
	}
}
