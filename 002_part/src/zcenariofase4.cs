/*
 * Moves the background with the player height in camera4. It starts at a fixed position, snaps to
 * another fixed height while the player is below 2, and is held at x 0. Each frame the player
 * reaches a new highest point, it sinks 0.01 units.
 */
using UnityEngine;

public class zcenariofase4 : MonoBehaviour {
	public float temp;
	public float temp2;
	public int teste;
	//ajusta
	public float pX, pY, pZ;
	// Use this for initialization
	void Start () {
		temp2=this.transform.position.y;
		temp = personagemf4.camera4;
		gameObject.transform.position = new Vector3 (0.0220854f, 22.80533f, 5.964111f);
	}
	
	// Update is called once per frame
	void Update () {
		if (personagemf4.camera4 < 2) {
			gameObject.transform.position = new Vector3 (0.0220854f, 23.45002f, 5.964111f);
		}
		pZ = this.transform.position.z;
		pY = this.transform.position.y;
		pX = this.transform.position.x;
		
		gameObject.transform.position = new Vector3 (0,pY, pZ);
		//-----------nao andar pra baixo
		if (this.transform.position.y < personagemf4.camera4 - 23) {
			pZ = this.transform.position.z;
			pY = this.transform.position.y;
			pX = this.transform.position.x;
			
			gameObject.transform.position = new Vector3 (pX,personagemf4.camera4-23, pZ);
		}
		if (personagemf4.forca == 2) {
			teste++;
		}
		if(temp2<personagemf4.camera4){
			temp2=personagemf4.camera4;
			this.transform.Translate(0,-0.01f,0);
		}
		if (personagemf4.camera4 >= 46.76922&&temp<personagemf4.camera4){
			temp=personagemf4.camera4;
		}
		}
}
