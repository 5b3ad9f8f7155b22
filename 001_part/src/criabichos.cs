/*
 * Spawns a random prefab from objeto each time this spawner has risen 4 units since the last
 * spawn, at a random x within a fixed band.
 */
using UnityEngine;

public class criabichos : MonoBehaviour {
	
	public float delta;
	public GameObject[] objeto;
	public float tempo;
	
	public object box;
	public object selected;
	public object boxClone;
	
	public int contador;
	public double temposition;
	public float CriaObj;
	public float c;

	
	// Use this for initialization
	void Start () {
		CriaObj = 1;
		
		temposition = transform.position.y;
	}
	
	// Update is called once per frame
	void Update () {
		
		// The value -1 is Unity's SleepTimeout.NeverSleep, so the screen stays awake during play.
		Screen.sleepTimeout = -1;
		
		contador++;
		
		// Every 181 frames, CriaObj grows by 0.5 until it reaches 50.
		if(contador > 180 && CriaObj < 50){
			CriaObj = CriaObj + 0.5f;
			contador = 0;
		}
		
		tempo += 1;
		
		if (temposition + 4 <= transform.position.y){
				temposition = transform.position.y;
				float x = Random.Range(-2.390311f, 2.325612f);
				transform.position = new Vector3 (x, transform.position.y, transform.position.z);
				tempo = 0;
				// The integer Random.Range excludes its upper bound, so with 3 prefabs this is
				// 0..299 divided by 100, giving index 0, 1 or 2.
				selected = Random.Range( 0, (objeto.Length) * 100) / 100;
				box = objeto[(int)selected];
				boxClone=Instantiate((Object)box,transform.position,transform.rotation);
			}
		
	}
}
