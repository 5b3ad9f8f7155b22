/*
 * Spawns a random prefab from objeto at a random x on this object's row. The spawn rate rises over
 * time through the static CriaObj.
 */
using System;
using UnityEngine;
public class criaobjetofase2 : MonoBehaviour
{
	public float delta;
	public GameObject[] objeto;
	public float tempo;
	public float c;
	public GameObject box;
	public int selected;
	public object boxClone;
	public int contador;
	public static float CriaObj;
	public float pY;
	public criaobjetofase2()
	{
	}
	private void Start()
	{
		criaobjetofase2.CriaObj = 4f;
	}
	private void Update()
	{
		if (salvatudo.pause == 0)
		{
			// This holds the rate at 4 or more.
			if (criaobjetofase2.CriaObj < 4f)
			{
				criaobjetofase2.CriaObj = 4f;
			}
			this.c = criaobjetofase2.CriaObj;
			this.contador++;
			// Every 651 unpaused frames the rate grows by 1.3 while it is below 25. It ends at
			// 26.1 after 17 steps, because 4 + 16×1.3 = 24.8 still qualifies.
			if (this.contador > 650 && criaobjetofase2.CriaObj < 25f)
			{
				criaobjetofase2.CriaObj += 1.3f;
				this.contador = 0;
			}
			this.tempo += criaobjetofase2.CriaObj;
			// tempo gains the rate each frame, so at 4 a spawn comes every 113 frames (452 > 450),
			// and at 26.1 every 18 frames.
			if (this.tempo > 450f)
			{
				this.pY = base.transform.position.y;
				base.gameObject.transform.position = new Vector2(UnityEngine.Random.Range(-2.326f, 2.338f), this.pY);
				this.tempo = 0f;
				this.selected = UnityEngine.Random.Range(0, this.objeto.Length * 100) / 100;
				this.box = this.objeto[this.selected];
				this.boxClone = UnityEngine.Object.Instantiate(this.box, base.transform.position, base.transform.rotation);
			}
		}
	}
}
