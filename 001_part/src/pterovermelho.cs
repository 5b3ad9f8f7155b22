/*
 * Red pterodactyl that patrols like the blue one but never falls; it is removed on hitting "agua"
 * or when 8 below camera4.
 */
using UnityEngine;

public class pterovermelho : MonoBehaviour {
	
	
	public double andar;
	public static int virar;
	void  OnCollisionEnter2D (Collision2D col){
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
		// andar starts from its inspector value until the first edge reverses it.
		transform.Translate((float) andar,0,0);
		if (transform.position.x < -4.5f) {
			andar = 0.01f;
			float  temp7 = -1.5f;
			Vector3  temp8 = transform.localScale;
			temp8.x = temp7;
			transform.localScale = temp8;
		}	
		
		if (transform.position.x > 5) {
			andar = -0.01f;
			float  temp7 = 1.5f;
			Vector3  temp8 = transform.localScale;
			temp8.x = temp7;
			transform.localScale = temp8;
		}	
	}
}
