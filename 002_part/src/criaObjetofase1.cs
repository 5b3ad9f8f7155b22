/*
 * Spawns a random prefab from objeto at a jittered x around testepos, and does nothing while
 * salvatudo.pause is set.
 */
using System;
using UnityEngine;

public class criaObjetofase1 : MonoBehaviour
{
	public float delta;
	public float c;
	public GameObject[] objeto;
	public float tempo;
	public GameObject box;
	public int selected;
	public object boxClone;
	public int contador;
	public static float testepos;
	public static float CriaObj;
	public float pY;

	private void Start()
	{
		CriaObj = 1.8f;
	}

	private void Update()
	{
		if (salvatudo.pause == 0)
		{
			Screen.sleepTimeout = -1;
			pY = base.transform.position.y;
			gameObject.transform.position = new Vector3(testepos, pY, -1.785645f);
			c = CriaObj;
			contador++;
			// Every 181 unpaused frames, the spawn rate CriaObj rises by 0.2 until it reaches 50.
			if (contador > 180)
			{
				if (CriaObj < 50f)
				{
					CriaObj += 0.2f;
					contador = 0;
				}
			}
			// tempo gains CriaObj each frame and triggers a spawn once it passes 450. At the
			// starting 1.8 that takes about 250 frames.
			tempo = tempo + CriaObj;
			if (tempo > 450)
			{
				gameObject.transform.position = new Vector3(UnityEngine.Random.Range(testepos - 2.326f, testepos + 2.338f), pY, -1.785645f);
				tempo = 0;
				// Scaling by 100 and then integer-dividing gives an index from 0 to Length-1. With
				// 3 prefabs, Range(0, 300) returns 0 to 299, which divides down to 0 to 2.
				selected = UnityEngine.Random.Range(0, objeto.Length * 100) / 100;
				box = objeto[selected];
				boxClone = Instantiate(box, base.transform.position, base.transform.rotation);
			}
		}
	}
}
