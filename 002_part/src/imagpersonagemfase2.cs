/*
 * Plays this object's sound once each time the static ganho flag is raised, then clears it. It
 * faces the character by lados: 0 keeps rotation zero and 1 turns it 180 degrees about y.
 */
using UnityEngine;
public class imagpersonagemfase2 : MonoBehaviour
{
	public static int lados;
	public float sX;
	public float sY;
	public static bool ganho;
	public imagpersonagemfase2()
	{
	}
	private void Start()
	{
	}
	private void Update()
	{
		if (imagpersonagemfase2.ganho)
		{
			base.audio.Play();
			imagpersonagemfase2.ganho = false;
		}
		if (imagpersonagemfase2.lados == 0)
		{
			base.transform.eulerAngles = new Vector2(0f, 0f);
		}
		if (imagpersonagemfase2.lados == 1)
		{
			base.transform.eulerAngles = new Vector2(0f, -180f);
		}
	}
}
