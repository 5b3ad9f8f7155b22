/*
 * Spawns a random meteor prefab at a random x. It adds CriaObj to tempo each unpaused frame and
 * spawns once tempo passes 450. CriaObj starts at 4 and rises 1.3 every 650 frames while below 25.
 * At 4, a spawn comes after 113 frames.
 */
using UnityEngine;

public class criameteoro: MonoBehaviour {
	public float             delta ;
	public GameObject []     objeto;
	public float             tempo     =    0;
	public object            box       = null;
	public object            selected  = null;
	public object            boxClone  = null;
	public int		         contador  =	  0;
	public static float      CriaObj;
    public float c;

	void Start () {
		CriaObj = 4;
	}

	void Update () {
		if (salvatudo.pause == 0) {
			// CriaObj is static and public, so this floor holds even if other code lowers it.
			if (CriaObj < 4) CriaObj = 4;
			c = CriaObj;
			contador++;
			if (contador > 650 && CriaObj < 25) {
				CriaObj += 1.3f;
				contador = 0;
			}
			tempo += CriaObj;
			if (tempo > 450) {
				Vector3 pos = transform.position;
				pos.x = Random.Range(-2.326f, 2.338f);
				transform.position = pos;
				tempo = 0;
				selected = Random.Range(0, objeto.Length * 100) / 100;
				box = objeto[(int)selected];
				boxClone = Instantiate((UnityEngine.Object)box, transform.position, transform.rotation);
			}
		}
	}
}
