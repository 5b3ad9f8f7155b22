/*
 * Controls the player in the fourth level: sideways movement from keys and tilt, an automatic
 * bounce on landing, flight and shield power-ups, death detection and the height score. Each
 * unpaused frame it writes its y to the static camera4, which the camera, scenery and enemies read
 * to follow or remove themselves. Touching the Morre layer sets salvatudo.morte and pause, which
 * opens camerafase4's death menu. The static dragao and tdragao fields are shared, so camerafase4
 * can start a flight on revive.
 */
using UnityEngine;

public class personagemf4 : MonoBehaviour {
  //PULO____________________________________________________________________
public float speed=20;  
public float jumpForce=500; 
public bool jump; 
	public Transform groundCheck;			
	public bool grounded;	
	public Transform groundCheck2;			
	public bool grounded2; 
	public bool sensorMorte;
	public Transform morteCheck;
	public bool sensorMorte1;
	public Transform morteCheck1;
	public bool sensorMorte2;
	public Transform morteCheck2;
	public int teste,tempmorte;
	/// <summary>
	/// Static death flag. Any value of 1 or more makes Update play the attached audio once and load
	/// menugameover after more than 30 frames, even while paused.
	/// </summary>
	public static int morte;
	public int testea;
	public Transform player;
public static float camera4;
private Animator animato;
//_________________________________________________________________________
//ANIMAÇÃO_________________________________________________________________
	public static float forca;
	public static int dragao,cranio,tdragao,tcranio;
	public GUIStyle GUIdragao;
	public GUIStyle GUIcranio;
	public GUIStyle GUIdragaon;
	public GUIStyle GUIcranion;
	public float i;
	public Vector3 dir;
	//_________________________________________________________________________
//PONTO____________________________________________________________________
	public int pontofase4;
	public GUIStyle pontos;
	public float pontod;
	//_________________________________________________________________________
	//AJUSTAR_________________________________________________________________
	public float pX,pY,pZ;
	//_________________________________________________________________________
	
	void OnGUI(){
		if (salvatudo.pause == 0) {
		
		// The button is the left operand, so it is drawn at a count of 0. Flight lasts half of
		// salvatudo.tempdragao in frames.
		if(GUI.Button(new Rect(Screen.width/5*4, Screen.height/1.28f,Screen.width/5,Screen.width/5),"",GUIdragao)&&salvatudo.dragao>0){
			salvatudo.dragao--;
			dragao=1;
			tdragao=salvatudo.tempdragao/2;
		}
		if(GUI.Button(new Rect(Screen.width/5*4, Screen.height/1.268f,Screen.width/5,Screen.width/5)," "+salvatudo.dragao,GUIdragaon)){}
		
		// The shield lasts salvatudo.tempcranio frames and blocks deaths from the Morre layer.
		if(GUI.Button(new Rect(0,Screen.height/1.28f,Screen.width/5,Screen.width/5),"",GUIcranio)&&salvatudo.cranio>0){
			salvatudo.cranio--;
			tcranio=salvatudo.tempcranio;
			cranio=1;
		}
		if(GUI.Button(new Rect(0,Screen.height/1.268f,Screen.width/5,Screen.width/5)," "+salvatudo.cranio,GUIcranion)){}
		//ponto
		if(GUI.Button (new Rect(pontod,Screen.height/5,100,30),""+pontofase4,pontos)){}
		}
//________________________________
	}

    void OnCollisionEnter2D(Collision2D col) {
		if (col.gameObject.name == "fenix") {
		testea=1000;
		}
	}
	// Use this for initialization
	void Start () {
		GUIdragaon.fontSize = Screen.width /17;
		GUIcranion.fontSize = Screen.width /17;
		morte = 0;
		// Starting the level clears the pause and death state that a previous run may have left in
		// salvatudo.
		salvatudo.pause = 0;
		salvatudo.morte = 0;
		salvatudo.fase = 4;
		animato = player.GetComponent<Animator> ();
		animato.SetBool ("pulando", false);
		animato.SetBool ("caindo", false);
		animato.SetBool ("voando", false);
		animato.SetBool ("Cpulando", false);
		animato.SetBool ("Ccaindo", false);
		// x position of the score, moved left as the score gains digits. At a width of 1300,
		// integer division gives 600 for one digit, 552 for two digits and 516 for three.
		pontod = Screen.width / 13 * 6;
		pontos.fontSize=Screen.width/8;
	}
	
	// Update is called once per frame
	void Update () {
		if (morte >= 1) {
			// tempmorte is 0 only on the first death frame, so the audio plays once.
			if(tempmorte==0) this.audio.Play();
			tempmorte++;
			if(tempmorte>30){
			salvatudo.morte=2;
			Application.LoadLevel("menugameover");
			}
			}
		// Everything below runs only while unpaused; when paused, the else branch makes the body
		// kinematic, so it stops falling.
		if (salvatudo.pause == 0) {
		if(morte==1){
			tempmorte++;
			if(tempmorte>30){
				morte=0;
				Application.LoadLevel("menugameover");
			}
		}
		// The score is the highest whole y reached and never drops on a fall; for example, y 12.7
		// gives 12, which is also copied to salvatudo.
		if (pontofase4< this.transform.position.y) {
				pontofase4=(int)this.transform.position.y;
				salvatudo.pontofase4=pontofase4;
					}
				if (pontofase4 >= 10&&pontofase4<100) {
			pontod= Screen.width / 14 * 6;
				}
				if (pontofase4 >= 100) {
					pontod= Screen.width / 15 * 6;
				}
		//restrição---------------------------------
		if (this.transform.position.x < -2.8) {
			pZ = this.transform.position.z;
			pY = this.transform.position.y;
			pX = this.transform.position.x;
			
			gameObject.transform.position = new Vector3 (-2.8f,pY, pZ);
		}
		if (this.transform.position.x > 2.8) {
			pZ = this.transform.position.z;
			pY = this.transform.position.y;
			pX = this.transform.position.x;
			
			gameObject.transform.position = new Vector3 (2.8f,pY, pZ);
		}
		//---------------------restrição
		sensorMorte = Physics2D.Linecast(this.transform.position, morteCheck.position,1 << LayerMask.NameToLayer("Morre"));
		sensorMorte1 = Physics2D.Linecast(this.transform.position, morteCheck1.position, 1 << LayerMask.NameToLayer("Morre"));
		sensorMorte2 = Physics2D.Linecast(this.transform.position, morteCheck2.position, 1 << LayerMask.NameToLayer("Morre"));
		// Any of the three Morre linecasts counts, but none kills while the shield or flight is
		// active.
		if (sensorMorte||sensorMorte1||sensorMorte2) {
			if (cranio == 0&&dragao==0) {
				salvatudo.morte=1;
				salvatudo.pause=1;
				testea++;
			}
		}

		camera4=this.transform.position.y;



	
	//========================================
	//ANDAR DIREITA E ESQUERDA
		if (Input.GetKey("a")) {
			this.transform.Translate(-0.2f,0,0);
		}
		
		if (Input.GetKey("d")) {
			this.transform.Translate(0.2f,0,0);
		}
		//========================
		//PLANANDO-PULANDO-Anima
		if (Input.GetButtonDown ("Jump")) {
			jump = true;
		}
		if(rigidbody2D.velocity.y> 10){
			forca=2;
			teste=10;
		}
		// While rising, the collider is a trigger so the player passes up through platforms.
		if (rigidbody2D.velocity.y > 0) {
			teste=20;
			collider2D.isTrigger=true;
			if(cranio==0&&dragao==0){
				animato.SetBool("pulando",true);
				animato.SetBool("caindo",false);
				animato.SetBool("voando",false);
				animato.SetBool("Cpulando",false);
				animato.SetBool("Ccaindo",false);
			}
			if(cranio==1&&dragao==0){
				animato.SetBool("pulando",false);
				animato.SetBool("caindo",false);
				animato.SetBool("voando",false);
				animato.SetBool("Cpulando",true);
				animato.SetBool("Ccaindo",false);
			}
			
		}
		
		i=forca;
		// While falling or still, two linecasts look for the Ground layer. The collider stays a
		// trigger when ground is found and becomes solid when none is.
		if (rigidbody2D.velocity.y <= 0) {
			grounded = Physics2D.Linecast(this.transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Ground"));
			grounded2 = Physics2D.Linecast(this.transform.position, groundCheck2.position, 1 << LayerMask.NameToLayer("Ground"));
			if(grounded||grounded2){
			collider2D.isTrigger=true;
			}
			else{
			collider2D.isTrigger=false;
			}
			if(cranio==0&&dragao==0){
				animato.SetBool("pulando",false);
				animato.SetBool("caindo",true);
				animato.SetBool("voando",false);
				animato.SetBool("Cpulando",false);
				animato.SetBool("Ccaindo",false);
			}
			if(cranio==1&&dragao==0){
				animato.SetBool("pulando",false);
				animato.SetBool("caindo",false);
				animato.SetBool("voando",false);
				animato.SetBool("Cpulando",false);
				animato.SetBool("Ccaindo",true);
			}
			teste=15;
		} else {
			grounded = false;
		}
		// Ground found while not rising gives an automatic bounce of jumpForce upward; this is
		// also the only place jump is cleared.
		if (grounded){
			rigidbody2D.isKinematic=true;
			rigidbody2D.isKinematic=false;		
			rigidbody2D.AddForce(new Vector2(0f, jumpForce));
			forca=2;
			jump = false; 
		}
		else{
			forca=0;	
		}
		//-------------DRAGÃO
		if (dragao == 1) {
			rigidbody2D.isKinematic=true;
			forca=2;
			this.transform.Translate(0,0.2f,0);
			animato.SetBool("pulando",false);
			animato.SetBool("caindo",false);
			animato.SetBool("voando",true);
			animato.SetBool("Cpulando",false);
			animato.SetBool("Ccaindo",false);
			tdragao--;
			if(tdragao<=0){
				rigidbody2D.isKinematic=false;
				dragao=0;
			}
		}
		else {
			rigidbody2D.isKinematic=false;
		}
		//CRANIO
		if (cranio == 1) {
			tcranio--;
			if(tcranio<=0){
				cranio=0;
			}
		}
		//_-------------------
		dir = Vector3.zero;
		// Only the x axis of the device tilt is used, limited to length 1 and scaled by deltaTime
		// and speed. A tilt of 0.5 at 60 fps with speed 20 moves about 0.17 units per frame.
		dir.x = Input.acceleration.x ;
		if (dir.sqrMagnitude > 1)
			dir.Normalize();
		
		// Move object
		dir *= Time.deltaTime;
		transform.Translate (dir * speed);
		}
		else {
			rigidbody2D.isKinematic=true;
		}
		
	}
}
