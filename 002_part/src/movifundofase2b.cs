/*
 * Slides a second background layer by the shared andarfundo2 on each unpaused frame and keeps it
 * inside x from -4.2 to 4. parado2 reports whether it was pinned on this frame.
 */
using UnityEngine;
public class movifundofase2b : MonoBehaviour
{
	public static float andarfundo2;
	public static int parado2;
	public float pY;
	public float pZ;
	public movifundofase2b()
	{
	}
	private void Start()
	{
	}
	private void Update()
	{
		if (salvatudo.pause == 0)
		{
			base.transform.Translate(movifundofase2b.andarfundo2, 0f, 0f);
			// The right limit resets x to 3.999999, just under the > 4 test, so if andarfundo2
			// stops pushing, the next frame reports parado2 as 0.
			if (base.transform.position.x > 4d)
			{
				this.pY = base.transform.position.y;
				this.pZ = base.transform.position.z;
				base.gameObject.transform.position = new Vector3(3.999999f, this.pY, this.pZ);
				movifundofase2b.parado2 = 1;
			}
			else if (base.transform.position.x < -4.2)
			{
				this.pY = base.transform.position.y;
				this.pZ = base.transform.position.z;
				base.gameObject.transform.position = new Vector3(-4.2f, this.pY, this.pZ);
				movifundofase2b.parado2 = 1;
			}
			else
			{
				movifundofase2b.parado2 = 0;
			}
		}
	}
}
