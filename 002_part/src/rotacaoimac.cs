/*
 * Applies the same shared rotacaoc.velorota to a second object each frame and clamps its
 * quaternion z like rotacaoc. This keeps both objects tilting together.
 */
using UnityEngine;

public class rotacaoimac : MonoBehaviour {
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
	void Start () {
	tempani = 10;
	}
	void Update () {
		transform.Rotate(0, 0, rotacaoc.velorota);
		// The death branch follows rotacaoc.morte. The alive clamp below checks this class's own
		// morte, which it never writes, so both branches can run in one frame.
		if(rotacaoc.morte == 1){
		tempmorte ++;
				if (transform.rotation.z < -0.6658816) {
				pZ = transform.rotation.z;
				pY = transform.rotation.y;
				pX = transform.rotation.x;
					transform.rotation = new Quaternion (pX, pY, -0.6658816f, transform.rotation.w);
				}
				// After 50 frames it only clears the shared flags, and loads no scene.
				if(tempmorte > 50){
				salvatudo.morte = 0;
				salvatudo.pause = 0;
				}
		}
		if(morte == 0){
		teste = transform.rotation.z;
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
