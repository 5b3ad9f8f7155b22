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
		// The offset is set, not accumulated. The texture holds still while the speed stays
		// constant.
		offset = moviburacofase1.velocidade;
		currentMaterial.SetTextureOffset("_MainTex", new Vector2(0f, offset * speed));
	}
}
