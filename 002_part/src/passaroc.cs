/*
 * Enemy that begins to fall once the player crosses it: if any of three linecasts from its
 * position to the groundCheck points hits the Personagem layer, cair is set. After 75 more frames
 * it moves down 0.1 units per frame. It is destroyed when it touches the object named agua or when
 * it is 8 units below the player height.
 */
using UnityEngine;

public class passaroc : MonoBehaviour {
	public int cair, teste, tempcair;
	public Transform sensor;
	public bool pegopersonagem;
	public Transform groundCheck,groundCheck2,groundCheck3;			
	public bool grounded,grounded2,grounded3;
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
		// cair is only ever set to 1 here, so once triggered the fall keeps going.
		if (cair == 1) {
			tempcair++;
			if(tempcair>75){
				this.transform.Translate(0, -0.1f, 0);
			}
		}
	}
}
