/*
 * Enemy that patrols sideways between x -4.5 and 5 at 0.01 units per frame and mirrors its sprite
 * through the sign of its x scale at each turn. Three linecasts to the groundCheck points on the
 * Personagem layer set cair; 100 frames later it drops 0.1 units per frame and keeps patrolling.
 * It is destroyed when it touches agua or when it is 8 units below personagemf4.camera4.
 */
using UnityEngine;

public class pteroazulc : MonoBehaviour {
	public int cair, teste, tempcair;
	public Transform sensor;
	public bool pegopersonagem;
	public Transform groundCheck,groundCheck2,groundCheck3;			
	public bool grounded,grounded2,grounded3;
	public float andar=-0.01f;
	public float pX, pY, pZ;
	void OnCollisionEnter2D(Collision2D col) {
		if (col.gameObject.name == "personagem") {
			teste=20;
			
		}
		if (col.gameObject.name == "agua") {
			Destroy(this.gameObject);
			
			Destroy(this);
		} 
		
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (this.transform.position.y < personagemf4.camera4 - 8) {
			Destroy(this.gameObject);
			Destroy(this);
		}
		this.transform.Translate (andar, 0, 0);
		// Past the left edge the step becomes +0.01 and the x scale turns negative; past the right
		// edge both signs flip back.
		if (this.transform.position.x < -4.5f) {
			andar= 0.01f;
			pZ = this.transform.localScale.z;
			pY = this.transform.localScale.y;
			pX = this.transform.localScale.x;
			
			gameObject.transform.localScale = new Vector3 (-1.51375f,pY, pZ);
		}
		if (this.transform.position.x >5) {
			andar=-0.01f;
			pZ = this.transform.localScale.z;
			pY = this.transform.localScale.y;
			pX = this.transform.localScale.x;
			
			gameObject.transform.localScale = new Vector3 (1.51375f,pY, pZ);
		}
		grounded = Physics2D.Linecast(this.transform.position, groundCheck.position,1 << LayerMask.NameToLayer("Personagem"));
		grounded2 = Physics2D.Linecast(this.transform.position, groundCheck2.position, 1 << LayerMask.NameToLayer("Personagem"));
		grounded3 = Physics2D.Linecast(this.transform.position, groundCheck3.position, 1 << LayerMask.NameToLayer("Personagem"));
		if (grounded) {
			cair=1;
		}
		if (grounded2) {
			cair=1;
		}
		if (grounded3) {
			cair=1;
		}
		// cair is never cleared, so the fall continues once the player has been detected.
		if (cair == 1) {
			tempcair++;
			if(tempcair>100){
				this.transform.Translate(0, -0.1f, 0);
			}
		}
	}
}
