/*
 * Spins the character about z using the shared velorota. A tap in moviflyp sets velorota to 5.5,
 * and here it drops by 0.3 per frame to a floor of -1.2. While rotacao.morte is 0, the tilt is
 * clamped and estado toggles as an animation timer. When morte is 1, the character is pushed back
 * to z = -15, obstacles are frozen through movigelo.mortegelo, and after 51 frames the game over
 * scene loads.
 */
using UnityEngine;

public class rotacao : MonoBehaviour {
	
	public static float velorota;
	public float teste;
	public float teste1;
	
	public int tempani;
	public int tempmorte;
	public int estado;
	
	public Texture[] Personagem0;
	
	public static int morte;
	
	/// <summary>
	/// This is a 3D collision callback, matched only against spawned objects named "gelo(Clone)".
	/// </summary>
	void OnCollisionEnter(Collision aColisao){
		if((aColisao.gameObject.name) == "gelo(Clone)"){
				salvatudo.morte = 1;
				salvatudo.pause = 1;
				audio.Play();
			}
	}
	
	void Start () {
		tempani = 10;
		movigelo.mortegelo = 0;
	}
	
	// Update is called once per frame
	void Update () {
		
		velorota = velorota - 0.3f;
		// From 5.5, it takes 23 frames to drop below -1.2 and be clamped.
		if(velorota < -1.2f){
			velorota = -1.2f;
		}
		
		transform.Rotate (0, 0, velorota);
			
		teste1 = velorota;
		
		if(morte == 1){
			tempmorte++;
			movigelo.mortegelo++;
			velorota = -0.3f;
			int a = -15;
			transform.position = new Vector3 (transform.position.x , transform.position.y, a);
			teste = transform.rotation.z;
			// These limits compare the z component of the rotation quaternion, not an angle in
			// degrees.
			if(transform.rotation.z < -0.6658816f){
				float c = -0.6658816f;
				transform.rotation = new Quaternion (transform.rotation.x, transform.rotation.y, c, transform.rotation.w);
			}
			if(tempmorte > 50){
				salvatudo.morte = 0;
				salvatudo.pause = 0;
				Application.LoadLevel("menugameover");
			}			
		}
		
		if(morte == 0){
		
		tempani++;
		// tempani starts at 10, so estado first toggles after 4 frames and then every 14 frames.
		if(tempani > 13){
			tempani = 0;
			if(estado == 0){
				estado++;
			} else {
				estado = 0;
			}
		}
		
		teste = transform.rotation.z;
		if(transform.rotation.z < -0.2588191f){
			float e = -0.25f;
			transform.rotation = new Quaternion (transform.rotation.x, transform.rotation.y, e, transform.rotation.w);
			teste = transform.rotation.z;
		}
		
		if(transform.rotation.z > 0.258819f){
			float r = 0.258819f;
			transform.rotation = new Quaternion (transform.rotation.x, transform.rotation.y, r, transform.rotation.w);
		}
		
		}
	}
}
