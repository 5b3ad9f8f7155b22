/*
 * Scrolls its object down each frame by the shared cenario.temp and wraps it back up once it drops
 * below -21, as cenario does but with a 61.7 offset; touching chaum1 or chaum2 nudges it down and
 * sets a ground flag.
 */
using UnityEngine;

public class Cenario1 : MonoBehaviour 
{
	
	public int contador;
	public float temp;
	public static int vida;
	public Transform sensorfrent;
	public Transform sensoratraz;
	public bool andarchaofrente;
	public bool andarchaoatraz;
	public bool estaNadando;
	
	
	
	void Start() 
	{
		temp = -0.02f;
		moviburaco.velocidade = -0.02f;
		
	}
		
	void OnCollisionEnter(Collision aColisao)
	{
		if(aColisao.gameObject.name == "chaum1")
		{
			transform.Translate(0,-0.04f,0);
			andarchaoatraz = true;
		
		}
		if(aColisao.gameObject.name == "chaum2")
		{
			transform.Translate(0,-0.04f,0);
			andarchaofrente = true;
			
		}	
	}
	void Update () 
	{
		contador ++;
		if(contador >= 200 && vida == 0)
		{	
			temp = temp - 0.002f;
			temp = moviburaco.velocidade;
			contador = 0;
		}
		
		temp = cenario.temp;
		transform.Translate(0,temp,0);


		// Example: y = -21.3 becomes 40.4, so the piece reappears above the screen and keeps
		// tiling.
		if(transform.position.y < -21)
		{
			float pi = transform.position.y + 61.7f;
			Vector3 angulo1 = transform.position;
			angulo1.y = pi;
			transform.position = angulo1;
		}
	
	}	
	
}
