/*
 * Moves a spawned hole by the static step velocidade while the game is unpaused. Once the hole is
 * below y -10, it adds one to camerafase1.pontofase1 and destroys itself. When it touches
 * personagem, it sets personagem1.dirx and diry to its own position.
 */
using System;
using UnityEngine;
public class moviburacofase1 : MonoBehaviour
{
	public int contador;
	public static float velocidade;
	private void OnCollisionEnter(Collision aColisao)
	{
		if (aColisao.gameObject.name == "personagem")
		{
			personagem1.dirx = base.transform.position.x + 0.03f;
			personagem1.diry = base.transform.position.y + 0.1f;
		}
	}

	private void Start()
	{
	}

	private void Update()
	{
		if (salvatudo.pause == 0)
		{
			contador++;
			transform.Translate(0f, velocidade, 0f);
			if (base.transform.position.y < -10)
			{
				camerafase1.pontofase1++;
				UnityEngine.Object.Destroy(base.gameObject);
				UnityEngine.Object.Destroy(this);
			}
		}
	}
}
