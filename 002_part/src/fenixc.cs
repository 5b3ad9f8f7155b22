using UnityEngine;

public class fenixc : MonoBehaviour {
	void OnCollisionEnter2D(Collision2D col) {
		if (col.gameObject.name == "agua") {
			
			Destroy(this.gameObject);
			Destroy(this);
		}
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Removed once 3 units below aguac.altura, or while camerafase4.matafenix is 1.
		if (aguac.altura - 3 >= this.transform.position.y) {
			Destroy(this.gameObject);
			
			Destroy(this);
		}
		if (camerafase4.matafenix == 1) {
			
			Destroy(this.gameObject);
			
			Destroy(this);
		}
	}
}
