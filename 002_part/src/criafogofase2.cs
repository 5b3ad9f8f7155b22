/*
 * Spawns one randomly chosen fire prefab at this object's position each time the static atifogo
 * flag is set to 1.
 */
using System;
using UnityEngine;
public class criafogofase2 : MonoBehaviour
{
	public GameObject[] objeto;
	public GameObject box;
	public int selected;
	public object boxClone;
	public static int atifogo;
	public criafogofase2()
	{
	}
	private void Start()
	{
	}
	private void Update()
	{
		if (criafogofase2.atifogo == 1)
		{
			// Clearing the flag first limits the spawn to one per request.
			criafogofase2.atifogo = 0;
			// Integer Range excludes its maximum, so for 3 prefabs it yields 0-299, and dividing
			// by 100 gives index 0, 1 or 2.
			this.selected = UnityEngine.Random.Range(0, this.objeto.Length * 100) / 100;
			this.box = this.objeto[this.selected];
			this.boxClone = UnityEngine.Object.Instantiate(this.box, base.transform.position, base.transform.rotation);
		}
	}
}
