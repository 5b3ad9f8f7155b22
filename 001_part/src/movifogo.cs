using UnityEngine;

/// <summary>
/// Fire shot: falls each frame and is removed on hitting a listed object or leaving the screen.
/// </summary>
public class movifogo: MonoBehaviour {

	void OnCollisionEnter (Collision aColisao) {
		string nome = aColisao.gameObject.name;
		// Matches spawned clone names exactly; renaming a prefab stops these hits.
		if (nome == "meteo(Clone)" || nome == "meteop(Clone)" || nome == "meteom(Clone)" || nome == "meteog(Clone)"
			|| nome == "novavida(Clone)" || nome == "macaazul(Clone)" || nome == "macavermelha(Clone)" || nome == "macaverde(Clone)") {
			Destroy(gameObject);
			Destroy(this);
		}
	}

	void Update () {
		if (transform.position.y < -5) {
			Destroy(gameObject);
			Destroy(this);
		}
		// Fixed per-frame step, so speed depends on frame rate.
		transform.Translate(0, -0.09f, 0);
	}
}
