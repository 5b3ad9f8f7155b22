/*
 * Mirrors the character from the static lados flag: 0 gives a positive x scale, 1 flips it, and
 * other values leave it unchanged.
 */
using UnityEngine;

public class ipersonagem: MonoBehaviour {
	 
	public static int lados = 0;

	void Update () {
		if (lados == 0) {
			Vector3 escala = transform.localScale;
			escala.x = 0.594634f;
			transform.localScale = escala;
		}
		if (lados == 1) {
			Vector3 escala = transform.localScale;
			escala.x = -0.594634f;
			transform.localScale = escala;
		}
	}
}
