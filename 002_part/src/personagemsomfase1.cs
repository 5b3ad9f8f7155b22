/*
 * Plays its sound once each time another script sets ganho true.
 */
using UnityEngine;

public class personagemsomfase1 : MonoBehaviour 
{
	public static bool ganho;
	void Start () 
	{
	
	}
	void Update () 
	{
		if (ganho) 
		{
			ganho = false;
			audio.Play ();
		}
	}
}
