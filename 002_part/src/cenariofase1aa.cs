/*
 * Scrolls one of two background tiles by the shared static step temp, set to -0.02 in Start so the
 * tiles move down. It publishes its y as pYI for cenariofase1b. When this tile sits above the
 * other one or falls below y -28, it is placed 35.60615 above that tile, so the pair leapfrog.
 */
using UnityEngine;
public class cenariofase1aa : MonoBehaviour
{
	public int contador;
	public static float temp;
	public static int vida;
	public Transform sensorfrent;
	public Transform sensoratraz;
	public bool andarchaofrente;
	public bool andarchaoatraz;
	public bool estaNadando;
	public int encosto;
	public float pX;
	public float pY;
	public static float pYI;
	private void OnCollisionEnter2D(Collision2D col)
	{
		if (col.gameObject.name == "chaum1")
		{
			encosto = 0;
		}
	}

	private void Start()
	{
		temp = -0.02f;
	}

	private void Update()
	{
		contador++;
		if (contador >= 200 && vida == 0)
		{
			contador = 0;
		}
		transform.Translate(0f, temp, 0f);
		pYI = base.transform.position.y;
		if (base.transform.position.y > cenariofase1b.pYI)
		{
			if (base.transform.position.y != cenariofase1b.pYI + 35.60615f)
			{
				gameObject.transform.position = new Vector3(2.1f, cenariofase1b.pYI + 35.60615f, 0f);
			}
		}
		if (base.transform.position.y < -28f)
		{
			encosto = 1;
			pY = base.transform.position.y;
			gameObject.transform.position = new Vector3(2.1f, cenariofase1b.pYI + 35.60615f, 0f);
		}
	}
}
