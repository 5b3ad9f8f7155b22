/*
 * Moves the second background tile each frame by cenariofase1aa.temp, copied into temp1, and
 * publishes its own y as pYI so the partner tile can stack on it. Like its partner, it snaps to
 * 35.60615 above the other tile whenever it is above it or drops below -28.
 */
using UnityEngine;
public class cenariofase1b : MonoBehaviour
{
	public float contador;
	public float temp1;
	public static int vida;
	public Transform sensorfrent;
	public Transform sensoratraz;
	public bool andarchaofrente;
	public bool andarchaoatraz;
	public bool estaNadando;
	public float pX;
	public static float pY;
	public static float pYI;
	public bool maior;
	public bool correto;
	private void Start()
	{
	}

	private void Update()
	{
		temp1 = cenariofase1aa.temp;
		transform.Translate(0f, temp1, 0f);
		pYI = base.transform.position.y;
		// contador holds the gap to the other tile. For y 10 and a partner at 2, it is 8.
		contador = base.transform.position.y + -1 * cenariofase1aa.pYI;
		if (base.transform.position.y > cenariofase1aa.pYI)
		{
			correto = true;
			gameObject.transform.position = new Vector3(2.1f, cenariofase1aa.pYI + 35.60615f, 0f);
		}
		else
		{
			correto = false;
		}
		if (base.transform.position.y > cenariofase1aa.pYI)
		{
			maior = true;
			if (base.transform.position.y != cenariofase1aa.pYI + 35.60615f)
			{
				correto = true;
			}
			else
			{
				correto = false;
			}
		}
		if (base.transform.position.y < -28f)
		{
			correto = false;
			maior = false;
			pY = base.transform.position.y;
			gameObject.transform.position = new Vector3(2.1f, cenariofase1aa.pYI + 35.60615f, 0f);
		}
	}
}
