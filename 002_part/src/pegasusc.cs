using UnityEngine;

public class pegasusc : MonoBehaviour {
	public int teste;

	void OnCollisionEnter2D(Collision2D col) {
		
		if (col.gameObject.name == "agua") {
			teste++;
			Destroy(this.gameObject);
			
			Destroy(this);
		} 
		
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Removed 3 units below aguac.altura, as well as on touching agua.
		if (aguac.altura-3 >= this.transform.position.y) {
			Destroy(this.gameObject);
			
			Destroy(this);
		}
	}
}
