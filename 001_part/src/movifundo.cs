/*
 * Scrolls the background by the static andarfundo each unpaused frame and clamps x to -11.566
 * through 12.037. parado1 is 1 on frames where it clamped and 0 otherwise.
 */
using UnityEngine;

public class movifundo: MonoBehaviour {
	
	public static float andarfundo;
	public static int   parado1;

	void Update () {
		if (salvatudo.pause == 0) {
			transform.Translate(andarfundo, 0, 0);
			if (transform.position.x > 12.037f) {
				Vector3 pos = transform.position;
				pos.x = 12.037f;
				transform.position = pos;
				parado1 = 1;
			} else if (transform.position.x < -11.566f) {
				Vector3 pos = transform.position;
				pos.x = -11.566f;
				transform.position = pos;
				parado1 = 1;
			} else {
				parado1 = 0;
			}
		}
	}
}
