/*
 * Scrolls a scenery piece downward and wraps it to the top. The static temp is the shared scroll
 * speed that other scripts read or set; Start sets it and moviburaco.velocidade to -0.02 per
 * frame.
 */
using UnityEngine;

public class cenario : MonoBehaviour 
{
	
	public int contador;
	public static float temp;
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
		// Touching chaum1 or chaum2 nudges the piece down 0.04 and sets the matching ground flag.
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
			contador = 0;
		}
		
transform.Translate(0,temp,0);


// Adding 61.71 moves a piece that fell below -21 back above the view, e.g. -21.05 becomes 40.66.
if(transform.position.y < -21)
	{
		float pi = transform.position.y + 61.71f;
		Vector3 angulo1 = transform.position;
		angulo1.y = pi;
		transform.position = angulo1;
	}
	
	
	}	
	
}
