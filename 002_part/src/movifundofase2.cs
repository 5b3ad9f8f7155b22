/*
 * Slides a background layer sideways by the shared andarfundo on each unpaused frame and keeps it
 * inside x from -11.566 to 12.037. parado1 reports whether it was pinned on this frame.
 */
using UnityEngine;
public class movifundofase2 : MonoBehaviour
{
	public static float andarfundo;
	public static int parado1;
	public float pY;
	public float pZ;
	public movifundofase2()
	{
	}
	private void Start()
	{
	}
	private void Update()
	{
		if (salvatudo.pause == 0)
		{
			base.transform.Translate(movifundofase2.andarfundo, 0f, 0f);
			// parado1 becomes 1 on frames where the layer passed a limit and was put back, and 0
			// otherwise; paused frames leave it unchanged.
			if (base.transform.position.x > 12.037)
			{
				this.pY = base.transform.position.y;
				this.pZ = base.transform.position.z;
				base.gameObject.transform.position = new Vector3(12.037f, this.pY, this.pZ);
				movifundofase2.parado1 = 1;
			}
			else if (base.transform.position.x < -11.566)
			{
				this.pY = base.transform.position.y;
				this.pZ = base.transform.position.z;
				base.gameObject.transform.position = new Vector3(-11.566f, this.pY, this.pZ);
				movifundofase2.parado1 = 1;
			}
			else
			{
				movifundofase2.parado1 = 0;
			}
		}
	}
}
