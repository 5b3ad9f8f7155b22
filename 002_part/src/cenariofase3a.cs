using UnityEngine;

public class cenariofase3a : MonoBehaviour {
	public float pX;
	public float pY;
	public float pZ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			if (salvatudo.pause == 0 && movigeloc.mortegelo == 0 ) {
					// Scrolls at 0.03 per frame and wraps to 65.5 past -30 to tile with the
					// other background piece.
					transform.Translate(-0.03f, 0f, 0f);
				if (transform.position.x < -30f) {
						pZ = transform.position.z;
						pY = transform.position.y;
						gameObject.transform.position = new Vector3(65.5f, pY, pZ);
				}
			}
	}
}
