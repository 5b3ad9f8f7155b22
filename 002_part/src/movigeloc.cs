using UnityEngine;

public class movigeloc : MonoBehaviour {
	public int ponto;
	public static int mortegelo;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		   if (salvatudo.pause == 0) {
			// ponto ensures each block scores once when it passes x -1.5.
			if (transform.position.x < -1.5 && ponto == 0){
				personagem3.pontofase3++;
				ponto ++;
				audio.Play();
			}
			if (mortegelo == 0) {
				// Movement stops while mortegelo is nonzero; blocks past -13 are destroyed.
				transform.Translate (-0.03f, 0f, 0f);
				if (transform.position.x < -13f) {
					Destroy (gameObject);
				}
			}
		}
	}
}
