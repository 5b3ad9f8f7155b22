/*
 * Raises the water from y -8 while unpaused. Its step grows by 0.00001 per frame up to about 0.06,
 * and its height is published in altura before each move.
 */
using UnityEngine;

public class aguac : MonoBehaviour {
	public float subir;
	public  static float altura;
	// Use this for initialization
	void Start () {
		subir = 0.0200f;
		gameObject.transform.position = new Vector3(0, -8f, 0);
	}
	
	// Update is called once per frame
	void Update () {
			if (salvatudo.pause == 0 ) {
				altura = transform.position.y;
				if (subir < 0.06) {
						subir = subir + 0.00001f;
				}
				transform.Translate (0f, subir, 0f);
				// When it is more than 15 below the camera height, it moves three steps per frame
				// to catch up.
				if (transform.position.y < personagemf4.camera4 - 15) {
						transform.Translate (0f, subir, 0f);
						transform.Translate (0f, subir, 0f);
				}
		}
	}
}
