using UnityEngine;

public class impiteroverm : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		// Forces the x scale back every frame, whatever other code sets.
		float a = 0.660611f;
		transform.localScale = new Vector3 (a, transform.localScale.y, transform.localScale.z);
	}
}
