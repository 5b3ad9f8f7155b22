/*
 * Moves a hole obstacle down at the shared static velocidade while unpaused; once it falls below y
 * -10 it adds a point to cameraa.pontofase1 and destroys itself.
 */
using UnityEngine;

public class moviburaco : MonoBehaviour 
{
	public int contador;
	public static float velocidade;
		
	void OnCollisionEnter(Collision aColisao)
	{
		if(aColisao.gameObject.name == "personagem")
		{
			// When the character touches it, its position plus a small offset goes into
			// movites.dirx and movites.diry.
			movites.dirx =transform.position.x + 0.03f;
			movites.diry =transform.position.y + 0.1f;
			
		}	
	}
	void Start() 
	{
		

		
	}
	
	void Update () 
	{
		if(salvatudo.pause == 0)
		{
				contador ++;
		
				transform.Translate(0,velocidade,0);
			
				if(transform.position.y < -10)
				{
					cameraa.pontofase1= cameraa.pontofase1+1;
					Destroy(gameObject);
					Destroy(this);
				}		
			}
		}
}
