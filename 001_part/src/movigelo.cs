using UnityEngine;

/// <summary>
/// An obstacle that scrolls left and scores once when it passes the hero.
/// </summary>
public class movigelo : MonoBehaviour {

	public int ponto;

	public static int mortegelo;

	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
		if(salvatudo.pause == 0){
		
			// ponto makes sure each obstacle adds only one point.
			if(transform.position.x < -1.5f && ponto == 0){
				moviflyp.pontofase3++;
				ponto++;
				audio.Play();
			}
		
			
			// Once the hero dies (mortegelo above 0), obstacles stop moving.
			if(mortegelo == 0){
				transform.Translate (-0.03f, 0, 0);
				if (transform.position.x < -13) {
					Destroy(gameObject);
				}
			}
		}
	}
}
