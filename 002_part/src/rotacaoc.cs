/*
 * Tilts the phase-3 player. velorota is raised by taps, falls 0.3 per frame to a floor of -1.2 and
 * is applied as z rotation every frame. Hitting a gelo clone opens the death menu. While the
 * static morte is 1, it stops the obstacles through mortegelo, pushes the sprite to z -15 and
 * loads menugameover after 50 frames.
 */
using UnityEngine;

public class rotacaoc : MonoBehaviour {
	public static float velorota;
	public float teste;
	public float teste1;
	public int tempani;
	public int tempmorte;
	public int estado;
	public Texture[] Personagem0;
	public static int morte;
	public float pX;
	public float pY;
	public float pZ;
	 void OnCollisionEnter (Collision aColisao)
	 {
 	 if(aColisao.gameObject.name == "gelo(Clone)"){
 	 	salvatudo.morte = 1;
		salvatudo.pause = 1;
		audio.Play();
		
 	 }
}
	void Start () {
	tempani = 10;
	// Resetting mortegelo lets the obstacles and backgrounds move again in the new scene.
	movigeloc.mortegelo = 0;
	}
	void Update () {
		velorota -= 0.3f;
		if(velorota < -1.2){
			velorota = -1.2f;
			}
		transform.Rotate(0, 0, velorota);
		teste1 = velorota;
		if(morte == 1){
		tempmorte ++;
		movigeloc.mortegelo ++;
		velorota = -0.3f;
		pZ = transform.position.z;
				pY = transform.position.y;
				pX = transform.position.x;
				gameObject.transform.position = new Vector3(pX, pY, -15);
				teste = transform.rotation.z;
				// rotation.z is a quaternion component, and the clamp writes it back as one.
				if (transform.rotation.z < -0.6658816) {
				pZ = transform.rotation.z;
				pY = transform.rotation.y;
				pX = transform.rotation.x;
					transform.rotation = new Quaternion (pX, pY, -0.6658816f, transform.rotation.w);
				}
				if(tempmorte > 50){
				salvatudo.morte = 0;
				salvatudo.pause = 0;
				Application.LoadLevel("menugameover");
				}
		}
		if(morte == 0){
		tempani ++;
		// estado toggles every 14 frames. Starting tempani at 10 makes the first toggle after 4
		// frames.
		if(tempani> 13){
			tempani = 0;
			if (estado ==0){
				estado ++;
			}
			else{
				estado = 0;
			}
		}
		teste = transform.rotation.z;
			// Quaternion z is sin(angle/2), so 0.2588 bounds the tilt near ±30°. The lower clamp
			// writes -0.25 rather than -0.2588.
			if (transform.rotation.z < -0.2588191) {
			pZ = transform.rotation.z;
				pY = transform.rotation.y;
				pX = transform.rotation.x;
				
				
					transform.rotation = new Quaternion (pX, pY, -0.25f, transform.rotation.w);
					teste = transform.rotation.z;
						}
		if (transform.rotation.z > 0.258819) {
		pZ = transform.rotation.z;
				pY = transform.rotation.y;
				pX = transform.rotation.x;
					transform.rotation = new Quaternion (pX, pY, 0.258819f, transform.rotation.w);
					}
		}
	}
}
