/*
 * Copies rotacao's spin onto a second object by applying rotacao.velorota each frame. It clamps
 * the tilt the same way rotacao does. When rotacao.morte is set, it keeps its own 51-frame counter
 * and then clears the salvatudo pause and death flags, but it does not load a scene.
 */
using UnityEngine;

public class rotacaoima : MonoBehaviour {
	
	public static float velorota;
	public float teste;
	public float teste1;
	
	public int tempani;
	public int tempmorte;
	public int estado;
	
	public Texture[] Personagem0;
	
	public static int morte;
	
	void Start () {
		tempani = 10;
	}
	
	// Update is called once per frame
	void Update () {

		transform.Rotate (0, 0, rotacao.velorota);
	
		// The dying state is read from rotacao.morte, while the clamp below is gated by this
		// class's own static morte.
		if(rotacao.morte == 1){
			tempmorte++;
			// The limit is on the quaternion's z component and matches rotacao's falling limit.
			if(transform.rotation.z < -0.6658816f){
				float c = -0.6658816f;
				transform.rotation = new Quaternion (transform.rotation.x, transform.rotation.y, c, transform.rotation.w);
			}
			if(tempmorte > 50){
				salvatudo.morte = 0;
				salvatudo.pause = 0;
			}			
		}
		
		if(morte == 0){
		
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
