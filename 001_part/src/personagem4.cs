/*
 * Controls the player on level 4: it reads the keyboard and the accelerometer, clamps x to [-2.8,
 * 2.8], and bounces the body upward with jumpForce whenever it falls onto the Ground layer. Each
 * frame it publishes its height in the static camera4 and a bounce flag in forca, which the enemy
 * and scenery scripts read. Two on-screen buttons start frame-counted power-ups: dragao flies
 * straight up kinematically, and cranio makes the "Morre" death sensors harmless. All of this runs
 * only while salvatudo.pause is 0; otherwise the body is held kinematic.
 */
using UnityEngine;

public class personagem4 : MonoBehaviour {

	public bool jump;
	public float speed = 10.0f;
	public float jumpForce = 500;
	public Transform groundCheck;
	public bool grounded = false;
	public Transform groundCheck2;
	public bool grounded2 = false;
	public bool sensorMorte; 
	public Transform morteCheck;
	public bool sensorMorte1;
	public Transform morteCheck1;
	public bool sensorMorte2;
	public Transform morteCheck2;
	public int teste;
	public int testea;
	public Transform player;
	/// <summary>
	/// Static player y, refreshed every unpaused frame; other scripts cull objects or move scenery
	/// relative to it.
	/// </summary>
	public static double camera4;
	private Animator  animato;

	/// <summary>
	/// Set to 2 on frames where the player bounces, flies, or rises faster than 10, and to 0
	/// otherwise; zcenario4 counts frames where it equals 2.
	/// </summary>
	public static double forca;

	public int dragao;
	public static int cranio;
	public int tdragao;
	public static int tcranio;

	public GUIStyle GUIdragao;
	public GUIStyle GUIcranio;
	public double i=0;
	/// <summary>
	/// Both buttons are squares of side Screen.width/5 placed at 1/1.2 of the screen height, for
	/// example 200x200 at x=800 on a screen 1000 wide; pressing one again while active restarts its
	/// timer from salvatudo.
	/// </summary>
	void OnGUI(){
		if (salvatudo.pause == 0) {
			if (GUI.Button (new Rect(Screen.width/1.25f,Screen.height/1.2f,(Screen.width/5),(Screen.width/5)),"123", GUIdragao)) {
				dragao = 1;
				tdragao = salvatudo.tempdragao;
			}
			if (GUI.Button (new Rect(0,Screen.height/1.2f,(Screen.width/5),(Screen.width/5)),"123", GUIcranio)) {
				tcranio = salvatudo.tempcranio;
				cranio = 1;
			}
		}
	}
	void  OnCollisionEnter2D (Collision2D col){
		if(col.gameObject.name== "fenix")
			testea = 1000;
	}
	void  Start (){
		salvatudo.fase = 4;
		// The Animator is read from the player Transform, not from this object, so player must be
		// assigned before Start runs.
		animato = (Animator) player.GetComponent(typeof(Animator));

		animato.SetBool("pulando",false);
		animato.SetBool("caindo",false);
		animato.SetBool("voando",false);

		animato.SetBool("Cpulando",false);
		animato.SetBool("Ccaindo",false);

	}
	void Update () {
		if (salvatudo.pause == 0) {
			if (transform.position.x < -2.8f) {
				transform.position = new Vector3(-2.8f, transform.position.y, transform.position.z);
			}	
			
			if (transform.position.x > 2.8f) {
				transform.position = new Vector3(2.8f, transform.position.y, transform.position.z);
			}	
			
			// Three linecasts run from the centre to child points against the "Morre" layer; any
			// hit counts as a death contact.
			sensorMorte = Physics2D.Linecast(transform.position, morteCheck.position, 1 << LayerMask.NameToLayer("Morre")); 
			sensorMorte1 = Physics2D.Linecast(transform.position, morteCheck1.position, 1 << LayerMask.NameToLayer("Morre")); 
			sensorMorte2 = Physics2D.Linecast(transform.position, morteCheck2.position, 1 << LayerMask.NameToLayer("Morre")); 
			// Death is ignored while cranio is 1; otherwise setting pause makes later frames take
			// the else branch and freeze the body.
			if(sensorMorte || sensorMorte1 || sensorMorte2)
			if(cranio == 0)
			{
				salvatudo.morte = 1;
				salvatudo.pause = 1;
				testea++;
			}
			camera4 = transform.position.y;
			if (Input.GetKey("a")) {
				transform.Translate(-0.2f,0,0);
			}
			if (Input.GetKey("d")) {
				transform.Translate(0.2f,0,0);
			}
			if(Input.GetButtonDown("Jump")){
				jump = true;
			}
			// The forca set here holds only until the grounded check below overwrites it, so i
			// captures it first.
			if (rigidbody2D.velocity.y > 10 )
			{
				forca = 2;
				teste=10;
			}
			// While rising, the collider is a trigger, so the player passes up through platforms
			// from below.
			if (rigidbody2D.velocity.y > 0)
			{
				teste=20;
				collider2D.isTrigger = true;
				if(cranio == 0 && dragao == 0)
				{
					animato.SetBool("pulando",true);
					animato.SetBool("caindo",false);
					animato.SetBool("voando",false);
					
					animato.SetBool("Cpulando",false);
					animato.SetBool("Ccaindo",false);
				}
				
				if(cranio == 1 && dragao == 0)
				{
					animato.SetBool("pulando",false);
					animato.SetBool("caindo",false);
					animato.SetBool("voando",false);
					
					animato.SetBool("Cpulando",true);
					animato.SetBool("Ccaindo",false);
				}
			}
			i = forca;
			// While falling, the collider is solid only when neither ground ray hits; a ray hit
			// makes it a trigger, and the bounce comes from the force below, not from a collision.
			if (rigidbody2D.velocity.y <= 0)
			{
				grounded = Physics2D.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Ground")); 
				grounded2 = Physics2D.Linecast(transform.position, groundCheck2.position, 1 << LayerMask.NameToLayer("Ground")); 
				if(grounded || grounded2)
					collider2D.isTrigger = true;
				else
					collider2D.isTrigger = false;
				
				if(cranio == 0 && dragao == 0)
				{
					animato.SetBool("pulando",false);
					animato.SetBool("caindo",true);
					animato.SetBool("voando",false);
					
					animato.SetBool("Cpulando",false);
					animato.SetBool("Ccaindo",false);
				}
				
				if(cranio == 1 && dragao == 0)
				{
					animato.SetBool("pulando",false);
					animato.SetBool("caindo",false);
					animato.SetBool("voando",false);
					
					animato.SetBool("Cpulando",false);
					animato.SetBool("Ccaindo",true);
				}
				teste=15;
			}
			else
				grounded = false;
			// grounded can be true only on falling frames, so the upward jumpForce push turns each
			// landing into an automatic bounce.
			if(grounded) { 
				rigidbody2D.isKinematic = true;
				rigidbody2D.isKinematic = false;
				rigidbody2D.AddForce(new Vector2(0, jumpForce)); 
				forca = 2;
				jump = false;
			}
			else
				forca=0;

			// Flight moves 0.2 units up every frame and counts tdragao down per frame, not per
			// second; at zero, physics comes back on.
			if(dragao == 1)
			{
				rigidbody2D.isKinematic = true;
				forca = 2;
				transform.Translate(0,0.2f,0);
				animato.SetBool("pulando",false);
				animato.SetBool("caindo",false);
				animato.SetBool("voando",true);
				
				animato.SetBool("Cpulando",false);
				animato.SetBool("Ccaindo",false);
				tdragao--;
				if(tdragao <= 0)
				{
					rigidbody2D.isKinematic = false;
					dragao = 0;
				}
			}
			else
			{
				rigidbody2D.isKinematic = false;
			}

			// The skull power-up also counts down once per unpaused frame.
			if(cranio == 1)
			{
				tcranio--;
				if(tcranio <= 0)
					cranio = 0;
			}

			// Tilt longer than 1 is normalised, then scaled by frame time and speed; for example,
			// tilt 0.5 with deltaTime 0.02 and speed 10 moves 0.1 units.
			Vector3 movement = Vector3.zero;
			movement.x = Input.acceleration.x;
			if (movement.sqrMagnitude > 1)
				movement.Normalize();
			movement *= Time.deltaTime;
			
			transform.Translate(movement * speed);
		}
		else
		{
			rigidbody2D.isKinematic = true;
		}
	}
}
