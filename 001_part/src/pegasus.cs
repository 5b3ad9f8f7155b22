using UnityEngine;

/// <summary>
/// An object that is removed when it touches the water or is left behind by it.
/// </summary>
public class pegasus : MonoBehaviour {

	public int teste;

	void OnCollisionEnter2D(Collision2D col){
			
		if(col.gameObject.name == "agua"){
			teste++;
			Destroy(gameObject);
			Destroy (this);
		}
	}

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {	
		
		// Removed once its height is no longer above water height minus 3.
		if(!(agua.altura - 3 < transform.position.y)){
			Destroy(gameObject);
			Destroy (this);
		}
		
	}
}
