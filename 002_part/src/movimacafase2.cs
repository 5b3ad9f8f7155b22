/*
 * Drives a falling apple in both phases. In phase 1 it is held at z = -1.8 and moved by
 * cenariofase1aa.temp; in phase 2 it falls 0.09 per unpaused frame. Touching personagem raises the
 * ganho flag of that phase's sound script and removes the apple; fire, the floor or dropping below
 * y = -5 also remove it.
 */
using System;
using UnityEngine;
public class movimacafase2 : MonoBehaviour
{
	public float pX;
	public float pY;
	public float pZ;
	public movimacafase2()
	{
	}
	private void OnCollisionEnter(Collision aColisao)
	{
		// Here the pickup only signals the sound; this handler changes neither score nor lives.
		if (aColisao.gameObject.name == "personagem")
		{
			if (salvatudo.fase == 1)
			{
				personagemsomfase1.ganho = true;
			}
			if (salvatudo.fase == 2)
			{
				imagpersonagemfase2.ganho = true;
			}
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "fogo(Clone)")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "chao")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
	}
	private void Start()
	{
	}
	private void Update()
	{
		if (salvatudo.pause == 0)
		{
			if (salvatudo.fase == 1)
			{
				this.pY = base.transform.position.y;
				this.pX = base.transform.position.x;
				base.gameObject.transform.position = new Vector3(this.pX, this.pY, -1.8f);
				base.transform.Translate(0f, cenariofase1aa.temp, 0f);
			}
			if (base.transform.position.y < -5f)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				UnityEngine.Object.Destroy(this);
			}
			if (salvatudo.fase == 2)
			{
				base.transform.Translate(0f, -0.09f, 0f);
			}
		}
	}
}
