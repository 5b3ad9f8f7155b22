using UnityEngine;

public class cenariofase3b : MonoBehaviour {
	public float pX;
	public float pY;
	public float pZ;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
			if (salvatudo.pause == 0 && movigeloc.mortegelo == 0 ) {
					// Same scroll and wrap point as cenariofase3a.
					transform.Translate(-0.03f, 0f, 0f);
				if (transform.position.x < -30f) {
						pZ = transform.position.z;
						pY = transform.position.y;
						gameObject.transform.position = new Vector3(65.5f, pY, pZ);
				}
			}
	}
}
