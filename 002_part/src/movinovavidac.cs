/*
 * Extra-life pickup that falls 0.09 per unpaused frame. It is removed by the floor, a meteo clone
 * or dropping below y = -5.
 */
using System;
using UnityEngine;
public class movinovavidac : MonoBehaviour
{
	public movinovavidac()
	{
	}
	private void OnCollisionEnter(Collision aColisao)
	{
		if (aColisao.gameObject.name == "personagem")
		{
			imagpersonagemfase2.ganho = true;
			// At full health this makes vida 4, which botaoandarfase2.Update caps back to 3, so
			// the pickup then only triggers the sound.
			botaoandarfase2.vida++;
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "meteo(Clone)")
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
			if (base.transform.position.y < -5f)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				UnityEngine.Object.Destroy(this);
			}
			base.transform.Translate(0f, -0.09f, 0f);
		}
	}
}
