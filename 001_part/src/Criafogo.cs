/*
 * When botaoandar sets the static atifogo flag to 1, the next Update clears it and spawns one
 * randomly chosen prefab from objeto here.
 */
using UnityEngine;

public class Criafogo: MonoBehaviour {
	public GameObject [] objeto;
	public object  box   ;
	public object   selected  ;
	public static int atifogo=0;
	public object 	boxClone ;

	void Update () {
		if (atifogo == 1) {
			atifogo = 0;
			selected = Random.Range(0, objeto.Length * 100) / 100;
			box = objeto[(int)selected];
			boxClone = Instantiate((UnityEngine.Object)box, transform.position, transform.rotation);
		}
	}
}
