using UnityEngine;

/// <summary>
/// Removes itself the first time camera4.matafenix is set, and clears the flag.
/// </summary>
public class fenix : MonoBehaviour {


	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		if(camera4.matafenix == 1){
			camera4.matafenix = 0;
			Destroy(gameObject);
			Destroy (this);
		}
	}
}
