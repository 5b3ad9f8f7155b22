/*
 * A bird that starts sinking once the player character touches it. Each frame, three linecasts
 * from the bird to its groundCheck points test the "Personagem" layer. The first hit latches cair,
 * and after a delay the bird sinks. It is removed when it touches "agua" or drops 8 units below
 * personagem4.camera4.
 */
using UnityEngine;

public class passaro : MonoBehaviour {
	
	public int cair;
	
	public int teste;
	
	public int tempcair;
	
	public Transform sensor;
	
	public bool pegopersonagem;
	
	public Transform groundCheck;
	public Transform groundCheck2;
	public Transform groundCheck3;
		
		public bool grounded;
		public bool grounded2;
		public bool grounded3;
	
	void OnCollisionEnter2D(Collision2D col){
		
		if(col.gameObject.name == "personagem"){
			teste = 20;
		}
			
		if(col.gameObject.name == "agua"){
			Destroy(gameObject);
			Destroy(this);
		}
		
	}
	
	// Use this for initialization
	void Start () {
			}

	// Update is called once per frame
	void Update () {
		if(transform.position.y < personagem4.camera4 - 8){
			Destroy(gameObject);
			Destroy (this);
		}
		
		grounded = Physics2D.Linecast(transform.position, groundCheck.position, 1 << LayerMask.NameToLayer("Personagem"));  
		grounded2 = Physics2D.Linecast(transform.position, groundCheck2.position, 1 << LayerMask.NameToLayer("Personagem"));  
		grounded3 = Physics2D.Linecast(transform.position, groundCheck3.position, 1 << LayerMask.NameToLayer("Personagem"));  
		// Because cair is included in the test, the fall continues after the character leaves.
		if(grounded || grounded2 || grounded3 || cair == 1)
		{
			cair = 1;
			tempcair++;
			// tempcair becomes 1 on the first contact frame, so the bird begins to sink on the
			// 76th frame and drops 0.1 units per frame after that.
			if(tempcair > 75){
				transform.Translate (0, -0.1f, 0);
			}
		}

	}
}
