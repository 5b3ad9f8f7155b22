using UnityEngine;
public class testecenario : MonoBehaviour
{
	private Material currentMaterial;
	public float speed;
	private float offset;
	private void Start()
	{
		// .material gives this renderer its own copy, so other objects keep their offset.
		currentMaterial = base.renderer.material;
	}

	private void Update()
	{
		// The offset gathers the holes' step each frame, so the texture scrolls with them.
		offset += moviburacofase1.velocidade;
		currentMaterial.SetTextureOffset("_MainTex", new Vector2(0f, offset * speed));
	}
}
