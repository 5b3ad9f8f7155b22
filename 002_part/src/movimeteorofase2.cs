/*
 * Controls a falling meteor. It drops 0.09 per unpaused frame while andar is 0, flips its x scale
 * every 21 frames and reacts to collisions by the other object's name. Hitting the character costs
 * a life unless personagem2.macavermelha is nonzero. Hitting the floor or fire, or being stopped
 * by the character, starts a short break that adds one point to botaoandarfase2.pontofase2 before
 * the meteor disappears.
 */
using System;
using UnityEngine;
public class movimeteorofase2 : MonoBehaviour
{
	public float velocidadeFrente;
	public int morreu;
	public int anima;
	public int temp;
	public int tempanima;
	public int andar;
	public Texture[] meteoro;
	public float pX;
	public float pY;
	public float pZ;
	public movimeteorofase2()
	{
	}
	private void OnCollisionEnter(Collision aColisao)
	{
		if (aColisao.gameObject.name == "personagem")
		{
			this.pY = base.transform.position.y;
			this.pX = base.transform.position.x;
			base.gameObject.transform.position = new Vector3(this.pX, this.pY, -10f);
			// Without the macavermelha state, the meteor vanishes at once and gives no point;
			// otherwise it stops as on a floor hit and scores later.
			if (personagem2.macavermelha == 0)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				UnityEngine.Object.Destroy(this);
				botaoandarfase2.vida--;
			}
			else
			{
				this.pY = base.transform.position.y;
				this.pX = base.transform.position.x;
				base.gameObject.transform.position = new Vector3(this.pX, this.pY, -10f);
				UnityEngine.Object.Destroy(base.rigidbody);
				this.andar = 1;
				this.anima = 1;
				base.audio.Play();
			}
		}
		if (aColisao.gameObject.name == "chao")
		{
			this.pY = base.transform.position.y;
			this.pX = base.transform.position.x;
			base.gameObject.transform.position = new Vector3(this.pX, this.pY, -10f);
			base.audio.Play();
			// Removing the Rigidbody ends physics motion for the meteor, leaving only this
			// script's Translate, which andar = 1 also stops.
			UnityEngine.Object.Destroy(base.rigidbody);
			this.andar = 1;
			this.anima = 1;
		}
		// A fire hit leaves andar at 0, so the meteor keeps falling during its break animation.
		if (aColisao.gameObject.name == "fogo(Clone)")
		{
			this.pY = base.transform.position.y;
			this.pX = base.transform.position.x;
			base.gameObject.transform.position = new Vector3(this.pX, this.pY, -10f);
			base.audio.Play();
			UnityEngine.Object.Destroy(base.rigidbody);
			this.anima = 1;
		}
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
	}
	private void Start()
	{
	}
	private void Update()
	{
		if (salvatudo.pause == 0)
		{
			this.tempanima++;
			if (this.tempanima > 20)
			{
				this.tempanima = 0;
				// Negating x mirrors the image, from 1 to -1 and back, each time tempanima reaches
				// 21 and resets.
				this.pX = base.transform.localScale.x * -1f;
				this.pY = base.transform.localScale.y;
				base.gameObject.transform.localScale = new Vector3(this.pX, this.pY, -1f);
			}
			if (this.anima == 1)
			{
				this.temp++;
				base.renderer.material.mainTexture = this.meteoro[1];
				// temp counts unpaused frames from the hit, so the point is added on the sixth
				// frame.
				if (this.temp == 6)
				{
					botaoandarfase2.pontofase2++;
					UnityEngine.Object.Destroy(base.gameObject);
					UnityEngine.Object.Destroy(this);
				}
			}
			if (base.transform.position.y < -5f)
			{
				UnityEngine.Object.Destroy(base.gameObject);
				UnityEngine.Object.Destroy(this);
			}
			if (this.andar == 0)
			{
				base.transform.Translate(0f, -0.09f, 0f);
			}
		}
	}
}
