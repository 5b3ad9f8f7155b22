/*
 * Patrols sideways by andar each frame, turning to +0.01 left of x -4.5 and to -0.01 right of x 5,
 * and mirrors its x scale to match. It is destroyed when it touches agua or when it is 8 units
 * below the player height.
 */
using UnityEngine;

public class pterovermelhoc : MonoBehaviour {
	public float andar;
	public static int virar;
	public float pX, pY, pZ;
	void OnCollisionEnter2D(Collision2D col) {
		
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
		// Until the first edge is reached, speed and direction come from the initial andar value.
		this.transform.Translate (andar, 0, 0);
		if (this.transform.position.x < -4.5f) {
			andar= 0.01f;
			pZ = this.transform.localScale.z;
			pY = this.transform.localScale.y;
			pX = this.transform.localScale.x;
			
			gameObject.transform.localScale = new Vector3 (-1.5f,pY, pZ);
		}
		if (this.transform.position.x >5) {
			andar=-0.01f;
			pZ = this.transform.localScale.z;
			pY = this.transform.localScale.y;
			pX = this.transform.localScale.x;
			
			gameObject.transform.localScale = new Vector3 (1.5f,pY, pZ);
		}
	}
}
