using UnityEngine;

/// <summary>
/// Water that rises faster over time; its height is shared through altura.
/// </summary>
public class agua : MonoBehaviour {
	
	public double subir;
	
	public static double altura;

	// Use this for initialization
	void Start () {
		 subir = 0.02f;
	}
	
	// Update is called once per frame
	void Update () {
		
		altura = transform.position.y;
		
		// Speeds up by 0.00001 each frame, so after 1000 frames it rises 0.03 per frame.
		subir = subir + 0.00001f;
		
			transform.Translate (0, (float)subir, 0);
		
	}
	
}
