using UnityEngine;

public class impiterovermc : MonoBehaviour {
	public float pX, pY, pZ;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		pZ = this.transform.localScale.z;
		pY = this.transform.localScale.y;
		pX = this.transform.localScale.x;
		
		// Pins the x scale every frame and keeps y and z, so other scale changes can't alter its
		// width or facing.
		gameObject.transform.localScale = new Vector3 (0.660611f, pY, pZ);
	}
}
