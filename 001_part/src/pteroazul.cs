/*
 * Blue pterodactyl that patrols sideways 0.01 per frame and turns at x -4.5 and 5, mirroring its
 * sprite through localScale.x. Three linecasts against the "Personagem" layer detect the player
 * touching it. It is destroyed on hitting "agua" or when it is 8 below the player's height.
 */
using UnityEngine;

public class pteroazul : MonoBehaviour {
	public int cair=0;
	public int teste;
	public int tempcair;
	public Transform sensor;
	public bool pegopersonagem;
	public Transform groundCheck;
	public Transform groundCheck2;
	public Transform groundCheck3;
	public bool grounded = false;
	public bool grounded2 = false;
	public bool grounded3 = false;

	public double andar = -0.01f;
	void  OnCollisionEnter2D (Collision2D col){
		if(col.gameObject.name== "personagem")
			teste = 20;
		if(col.gameObject.name== "agua")
		{
			Destroy(gameObject);
			Destroy(this);
		}
	}
	void  Start () {		
		
	}
	void  Update () {
		if(transform.position.y < personagem4.camera4 - 8)
		{
			Destroy(gameObject);
			Destroy(this);
		}
		transform.Translate((float) andar,0,0);
		if (transform.position.x < -4.5f) {
			andar = 0.01f;
			float  temp7 = -1.51375f;
			Vector3  temp8 = transform.localScale;
			temp8.x = temp7;
			transform.localScale = temp8;
		}	
		
		if (transform.position.x > 5) {
			andar = -0.01f;
			float  temp7 = 1.51375f;
			Vector3  temp8 = transform.localScale;
			temp8.x = temp7;
			transform.localScale = temp8;
		}	

		grounded = Physics2D.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Personagem")); 
		grounded2 = Physics2D.Linecast(transform.position, groundCheck2.position, 1 << LayerMask.NameToLayer("Personagem")); 
		grounded3 = Physics2D.Linecast(transform.position, groundCheck3.position, 1 << LayerMask.NameToLayer("Personagem")); 
		// Once any ray hits, cair latches at 1, so the fall continues after the player leaves.
		if(grounded || grounded2 || grounded3 || cair==1)
		{
			cair = 1;
			tempcair++;
			// After 100 frames of contact it sinks 0.1 units per frame.
			if(tempcair>100)
				transform.Translate(0,-0.1f,0);
		}
	}
}
