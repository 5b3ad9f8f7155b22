/*
 * Spawns obstacles while unpaused: each frame tempo grows by the rate CriaObj, and once it passes
 * 450 a random prefab from objeto is cloned at a random x around testepos. CriaObj starts at 1.8
 * and gains 0.2 every 181 frames until it reaches 50, so spawns come faster over time.
 */
using UnityEngine;

public class CriaObj1 : MonoBehaviour {
	public float delta;
	public GameObject[] objeto;
	public float tempo;
	public object box;
	public object selected;
	public object boxClone;
	public int contador;
	public static float testepos ;
	
	//teste
	public static float CriaObj;
	public float c;

	// Use this for initialization
	void Start () 
	{
		CriaObj = 1.8f;
	}
	
	// Update is called once per frame
	
	void Update ()
	{
		
		if(salvatudo.pause == 0)
		{	
			
			// Keeps the device screen from dimming during play.
			Screen.sleepTimeout = (int) SleepTimeout.NeverSleep;
			
			float auxpos = testepos;
			Vector3 pos = transform.position;
			pos.x = auxpos;
			transform.position = pos;
			
			c = CriaObj;
		
		
			contador ++;
			if(contador > 180 && CriaObj < 50)
			{
				CriaObj = CriaObj + 0.2f;
				contador = 0;
			}
			
		
		
			tempo = tempo + CriaObj;
			
			if(tempo > 450)
			{
				float pos1 = Random.Range(testepos -2.326f , testepos + 2.338f);
				Vector3 pos2 = transform.position;
				pos2.x = pos1;
				transform.position = pos2;
				
				
				
			tempo = 0;
			// The int Range excludes its maximum: with 3 prefabs it returns 0..299, and dividing
			// by 100 gives 0, 1 or 2 with equal odds.
			selected = Random.Range(0, (objeto.Length*100))/100;
			box = objeto[(int)selected];
			boxClone = Instantiate((Object)box, transform.position, transform.rotation);
			}
		
			
		}
	}
}
