/*
 * Moves a fire object 0.09 units along its local -y on each unpaused frame. It is removed when it
 * drops below y = -5 or touches one of the spawned objects listed.
 */
using System;
using UnityEngine;
public class movifogo : MonoBehaviour
{
	public movifogo()
	{
	}
	private void OnCollisionEnter(Collision aColisao)
	{
		// Unity adds (Clone) to the names of objects made with Instantiate, so only spawned copies
		// match these tests, not the scene originals.
		if (aColisao.gameObject.name == "meteo(Clone)")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "meteop(Clone)")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "meteom(Clone)")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "meteog(Clone)")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "novavida(Clone)")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "macaazul(Clone)")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "macavermelha(Clone)")
		{
			UnityEngine.Object.Destroy(base.gameObject);
			UnityEngine.Object.Destroy(this);
		}
		if (aColisao.gameObject.name == "macaverde(Clone)")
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
				// Destroy takes effect at the end of the frame, so the Translate below still runs
				// on this frame.
				UnityEngine.Object.Destroy(base.gameObject);
				UnityEngine.Object.Destroy(this);
			}
			base.transform.Translate(0f, -0.09f, 0f);
		}
	}
}
