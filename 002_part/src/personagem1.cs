/*
 * Runs the phase-one runner: each frame while salvatudo.pause is 0 it pins the body to a fixed
 * height, moves it sideways by accelerometer tilt within x bounds, speeds up the scrolling scenery
 * and holes, and passes its x to camerafase1 and criaObjetofase1. Hitting a hole clone while not
 * flying sets the shared death and pause flags. A fire pickup or the on-screen button starts a
 * timed flight that switches the animator to flying. When the static morte is 1, the body shrinks
 * frame by frame until the game-over scene loads.
 */
using UnityEngine;
using System;

public class personagem1 : MonoBehaviour {
	public float speed = 10.0f;
	public float pep;
	public float pepy;
	public Texture[] Personagem0;
	public int tempo;
	public static int morte;
	public float diminui;
	public int contador;
	public float velocidadecen;
	public int tes;
	public static int parabens;
	public static float dirx;
	public static float diry;
	public GUIStyle guipegadragao;
	public GUIStyle guipegadragaon;
	/// <summary>
	/// Static flag, 1 while flying. Being static, it is shared by every instance, and while it is 1
	/// hole collisions are ignored.
	/// </summary>
	public static int dragao=0;
	
	/// <summary>
	/// Counts frames of flight in Update, and the flight ends when it equals 500.
	/// </summary>
	public int tempdragao;
	
	public Vector3 dir;
	public float pX;
	public float pY;
	public float pZ;
	
	
	void OnCollisionEnter(Collision aColisao){
		// Hole hits leave the static morte alone; they set salvatudo.morte and pause and zero the
		// scenery speed instead.
		if(aColisao.gameObject.name=="buraco(Clone)" && dragao==0){
			salvatudo.morte=1;
			salvatudo.pause=1;
			cenariofase1aa.temp=0;
		}
		if(aColisao.gameObject.name=="buracoeg(Clone)" && dragao==0){
			salvatudo.morte=1;
			salvatudo.pause=1;
			cenariofase1aa.temp=0;
		}
		if(aColisao.gameObject.name=="buracog(Clone)" && dragao==0){
			cenariofase1aa.temp=0;
			salvatudo.morte=1;
			salvatudo.pause=1;
		}
		if(aColisao.gameObject.name=="buracom(Clone)" && dragao==0){
			cenariofase1aa.temp=0;
			salvatudo.morte=1;
			salvatudo.pause=1;
		}
		// The fire pickup always restarts the flight from frame 0, even in mid-flight.
		if(aColisao.gameObject.name=="pegafogo(Clone)" ){
			dragao=1;
			tempdragao=0;
			
		}
		
	}
	
	
	
	void OnGUI() {
		
		// This spends one stored power; the flight then starts counting from salvatudo.tempdragao
		// instead of 0.
		if(GUI.Button(new Rect(Screen.width/5*4,Screen.height/1.35f,Screen.width/5,Screen.width/5)," ",guipegadragao)){
			if(salvatudo.dragao>0){
				salvatudo.dragao=salvatudo.dragao-1;
				dragao=1;
				tempdragao=salvatudo.tempdragao;
			}
			
			
		}
		// The 1x1 button only shows the stored power count, and clicking it does nothing.
		if(GUI.Button(new Rect(Screen.width/1.235f,Screen.height/1.335f,1,1)," "+salvatudo.dragao,guipegadragaon)){
						
			
			
		}
		
		
	}
	
	
	void Start () {
		// Font size scales with screen width, so a 680-pixel-wide screen gives 40.
		guipegadragaon.fontSize=Screen.width/17;
		pepy=0;
		diminui=1.5f;
		velocidadecen=-0.02f;
		salvatudo.pause=0;
		salvatudo.morte=0;
		salvatudo.fase=1;
		morte=0;
		
		animato = player.GetComponent<Animator>();
		animato.SetBool("corendo",true);
		animato.SetBool("voando",false);
		animato.SetBool("vesquerda",false);
		animato.SetBool("vdireita",false);
		
		
		
	}
	public Transform player;
	private Animator animato;
	
	
	
	
	
	
	void Update () {
		
		// Runs before the pause check, so the body stays pinned at y -4, z -1.8 even while paused.
		gameObject.transform.position = new Vector3(transform.position.x, -4f,-1.8f);
		
		if(salvatudo.pause==0){
		tes=camerafase1.pontofase1;
		
		
		if(parabens==1){
			cenariofase1aa.temp=0;
			cenariofase1aa.vida=1;
			camerafase1.tempo=0;
			moviburacofase1.velocidade=0;
		}
		else{
		
		
		if(morte==1){
			// The sound plays only on the first death frame, while diminui is still exactly 1.5.
			if(diminui==1.5f) audio.Play ();
			
			pY=transform.position.y-1.5f;
			pX=transform.position.x-1.5f;
			gameObject.transform.position = new Vector3(pX, pY,-10);
			pepy=transform.position.y;
			
			// This overwrites the shifted position set above, so only pepy keeps its y.
			gameObject.transform.position = new Vector3(dirx, diry,-10);
			diminui=diminui-0.01f;
			
			cenariofase1aa.temp=0;
			cenariofase1aa.vida=1;
			camerafase1.tempo=0;
			moviburacofase1.velocidade=0;
			// Each frame shrinks the scale by 0.01, with x kept 0.5 below y. Starting from 1.5,
			// diminui drops below 0 after roughly 150 frames.
			gameObject.transform.localScale=new Vector3(diminui-0.5f,diminui,0);
			
			
			if(diminui<0){
			diminui=0;
				salvatudo.mortefase1=salvatudo.mortefase1+1;
			salvatudo.fase=1;
			Application.LoadLevel("menugameover");
			Destroy(this);
			Destroy(gameObject);}
		
		}
		if(morte==0){
			
			pZ=transform.position.z;
			pX=transform.position.x;
		
			gameObject.transform.position = new Vector3(pX, -4,pZ);
			cenariofase1aa.temp=velocidadecen;
			moviburacofase1.velocidade=velocidadecen;
			
			contador=contador+1;
			
			// Every 100 frames the scroll speed grows by 0.003, going -0.02, then -0.023, then
			// -0.026.
			if(contador>=100){
				velocidadecen=velocidadecen-0.003f;
				contador=0;
			}
			
			
		}
			pep=transform.position.x;
		
		camerafase1.posi=pep;
		criaObjetofase1.testepos=pep;
		
		dir = Vector3.zero;
		// get the input from gyroscope or acceleration..
		
		dir.x = Input.acceleration.x;
			if(dragao==1){
				
				animato.SetBool("corendo",false);
				animato.SetBool("voando",true);
				animato.SetBool("vesquerda",false);
				animato.SetBool("vdireita",false);
				tempdragao=tempdragao+1;
				if(tempdragao==500){
					
					dragao=0;
					tempdragao=0;
				}
				
			}
		else{
			animato = player.GetComponent<Animator>();
			animato.SetBool("corendo",true);
			animato.SetBool("voando",false);
			animato.SetBool("vesquerda",false);
			animato.SetBool("vdireita",false);
		}
		// Together with the next check, this clamps x to the range -4 to 8.4, keeping y and z.
		if(transform.position.x<-4f){
				pY=transform.position.y;
				pZ=transform.position.z;
				pX = transform.position.x;
				gameObject.transform.position = new Vector3(-4, pY,pZ);
			}
			if(transform.position.x>8.4){
				pY=transform.position.y;
				pZ=transform.position.z;
				pX = transform.position.x;
				gameObject.transform.position = new Vector3(8.4f, pY,pZ);
			}
		// Only x is set, so this just caps the tilt at magnitude 1. At full tilt, 60 fps and speed
		// 10, that moves about 0.17 units per frame.
		if (dir.sqrMagnitude > 1){
			dir.Normalize();
		}
		
		
		dir *= Time.deltaTime;
		
		
		// Move object
		transform.Translate (dir * speed);
			}
		}
		}
}
