/*
 * Background scenery pinned at x 0 and kept at most 23 units below the player.
 */
using UnityEngine;

public class zcenario4 : MonoBehaviour {
	public double temp;
	public double temp2;
	public int teste = 0;
	void  Start () {		
		temp2= transform.position.y;
		temp = personagem4.camera4;
	}
	void  Update () {
		
		int temp1=0;
		transform.position = new Vector3(temp1, transform.position.y, transform.position.z);

		if(transform.position.y<personagem4.camera4-23)
			transform.position = new Vector3(transform.position.x, (float) (personagem4.camera4-23), transform.position.z);

		if(personagem4.forca == 2)
		{
			teste++;
		}

		// temp2 holds the highest player y seen, so the scenery shifts down 0.01 only on new
		// heights.
		if(temp2 < personagem4.camera4)
		{
			temp2=personagem4.camera4;
			transform.Translate(0,-0.01f,0);
		}

		if (personagem4.camera4 >= 46.76922f &&temp < personagem4.camera4)
		{
			temp = personagem4.camera4;
		}
	}
}
