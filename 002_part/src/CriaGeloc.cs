/*
 * While salvatudo.pause is 0, every 120 frames it moves itself to a random height within fixed
 * bounds and spawns a random prefab from objeto there. Every 180 frames it also raises the shared
 * CriaObj by 0.5, up to 50.
 */
using UnityEngine;


public class CriaGeloc : MonoBehaviour {

    public float delta;
	public GameObject[] objeto;
	public float tempo;
	public GameObject box;
	public int selected;
	public object boxClone;
	public int contador;
	public static float CriaObj;
	public float c;
	public float pX;

	void Start () {
		CriaObj = 1;
	}
	
	// Update is called once per frame
	void Update () {
		if (salvatudo.pause == 0) {
            Screen.sleepTimeout = -1;  //tela ligada sempre
            contador++;
			if (contador > 180 && CriaObj < 50) {
				CriaObj += 0.5f;
				contador = 0;
			}
            tempo++;
			if (tempo > 120f) {
					pX = transform.position.x;
				    gameObject.transform.position = new Vector2(pX, Random.Range (-2.390311f, 2.325612f));
					tempo = 0;
					// Integer division maps 0..Length*100-1 to an index. With 3 prefabs, 0..299
					// gives 0, 1 or 2.
					selected = Random.Range(0,objeto.Length*100)/100;
					box = objeto[selected];
					boxClone = Instantiate (box, transform.position, transform.rotation);
				}
			}
    }
}
