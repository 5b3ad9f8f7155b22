/*
 * Spawns a random prefab from objeto each time this object has risen 4 units, and moves itself to
 * a random x within fixed bounds first. divi starts at 3 and grows by one for every 20 units
 * climbed, up to 45. CriaObj is a static value that grows by 0.5 every 181 frames, up to 50.
 */
using UnityEngine;

public class criabichofase4c : MonoBehaviour {
	public float delta;
	public GameObject[]objeto;
	public float tempo;
	public GameObject box;
	public int selected;
	public object boxClone;
	public int contador;
	public static float CriaObj;
	public float temposition;
	public float tempositioncria;
	public float c;
	public float pY;
	public int divi;
	
	// Use this for initialization
	void Start () {
		CriaObj = 1;
		temposition = this.transform.position.y;
		divi = 3;
	}
	
	// Update is called once per frame
	void Update () {
		Screen.sleepTimeout=-1;
		contador++;
		if (contador > 180&&CriaObj<50) {
			CriaObj+=0.5f;
			contador=0;
		}
		tempo++;
		if (tempositioncria+20 < this.transform.position.y&&divi<45) {
			divi++;
			tempositioncria=this.transform.position.y;
		}
		
		if (temposition+4 <= this.transform.position.y) {
			pY = this.transform.position.y;
			this.gameObject.transform.position = new Vector2 (Random.Range (-2.390311f, 2.325612f),pY);
			temposition=this.transform.position.y;
			tempo=0;
			
			// The integer Random.Range excludes its upper bound, so indices run from 0 to divi-1,
			// and objeto needs at least divi entries.
			selected = Random.Range (0, divi);
			box = objeto [selected];
			boxClone = Instantiate (box, this.transform.position, this.transform.rotation);
		}
	}
}
