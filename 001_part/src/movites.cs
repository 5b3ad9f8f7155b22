/*
 * Player controller for level 1. While alive, it pins y at -4, pushes the growing scroll speed
 * into cenario and moviburaco, and moves along x by tilt within -4 to 8.4. Touching a hole clone
 * raises the death dialog unless dragon mode is on. A pegafogo clone or the GUI button starts
 * dragon mode for 500 frames. When the static morte is 1, it freezes the world, shrinks the hero
 * and loads the game-over scene with the death counted.
 */
using UnityEngine;

public class movites: MonoBehaviour {
	
	
	public float  speed   = 10;
	public float  pep     ;
	public float  pepy    ;
	public Texture []  Personagem0;
	public int 	  tempo   ;
	public static int   morte;
	public float  diminui ;
	public int    contador;
	public float  velocidadecen;
		
		
	public int tes;
	public static int parabens;
    public  static float dirx;
    public  static float diry;
    public GUIStyle guipegadragao;
    public static int dragao=0;
    public int tempdragao = 0;
    public Transform player;
    private Animator animato;

	void OnCollisionEnter (Collision aColisao) {
		// Instantiated prefabs get the "(Clone)" suffix. All four hole names act the same and are
		// ignored while dragao is 1.
		if (aColisao.gameObject.name == "buraco(Clone)" && dragao == 0) {
			salvatudo.morte = 1;
			salvatudo.pause = 1;
			cenario.temp = 0;
		}
		if (aColisao.gameObject.name == "buracoeg(Clone)" && dragao == 0) {
			salvatudo.morte = 1;
			salvatudo.pause = 1;
			cenario.temp = 0;
		}
		if (aColisao.gameObject.name == "buracog(Clone)" && dragao == 0) {
			cenario.temp = 0;
			salvatudo.morte = 1;
			salvatudo.pause = 1;
		}
		if (aColisao.gameObject.name == "buracom(Clone)" && dragao == 0) {
			cenario.temp = 0;
			salvatudo.morte = 1;
			salvatudo.pause = 1;
		}
		if (aColisao.gameObject.name == "pegafogo(Clone)") {
			dragao = 1;
			// Resetting tempdragao restarts the full 500-frame flight.
			tempdragao = 0;
		}
	}

	void OnGUI () {
		if (GUI.Button(new Rect(Screen.width / 1.25f, Screen.height / 1.5f, Screen.width / 5, Screen.width / 5), "123", guipegadragao)) {
			dragao = 1;
			tempdragao = 0;
		}
	}

	void Start () {
		// diminui starts at 1.5, which is also the value the death branch checks to play its sound
		// once.
		diminui = 1.5f;
		velocidadecen = -0.02f;
		pepy = 0;
		Vector3 pos = transform.position;
		pos.y = -4;
		transform.position = pos;
		// Setting fase to 1 makes the game-over screen show level 1's stats.
		salvatudo.fase = 1;
		morte = 0;
		animato = player.GetComponent<Animator>();
		animato.SetBool("corendo", true);
		animato.SetBool("voando", false);
		animato.SetBool("vesquerda", false);
		animato.SetBool("vdireita", false);
	}

	void Update () {
		if (salvatudo.pause == 0) {
			tes = cameraa.pontofase1;
			// When parabens is 1, the scroll speeds are zeroed and no movement or animation runs.
			if (parabens == 1) {
				cenario.temp = 0;
				cenario.vida = 1;
				cameraa.tempo = 0;
				moviburaco.velocidade = 0;
			} else {
				Vector3 pos;
				Vector3 escala;

				// Death: the sound starts on its first frame and the hero shrinks by 0.01 a frame
				// while the world halts.
				if (morte == 1) {
					if (diminui == 1.5f) audio.Play();

					pos = transform.position;
					pos.z = -10;
					transform.position = pos;

					pos = transform.position;
					pos.y = transform.position.y - 1.5f;
					transform.position = pos;

					pos = transform.position;
					pos.x = transform.position.x - 1.5f;
					transform.position = pos;

					pepy = transform.position.y;

					// The x and y set above are replaced by dirx and diry, so the hero ends at
					// (dirx, diry, -10), while pepy keeps the offset y.
					pos = transform.position;
					pos.y = diry;
					transform.position = pos;

					pos = transform.position;
					pos.x = dirx;
					transform.position = pos;

					diminui -= 0.01f;
					cenario.temp = 0;
					cenario.vida = 1;
					cameraa.tempo = 0;
					moviburaco.velocidade = 0;

					// The x scale trails y by 0.5, so the first death frame gives roughly 0.99 by
					// 1.49.
					escala = transform.localScale;
					escala.x = diminui - 0.5f;
					transform.localScale = escala;

					escala = transform.localScale;
					escala.y = diminui;
					transform.localScale = escala;

					// The scene changes only when salvatudo.modo is 1. Otherwise diminui stays at
					// 0 and the branch keeps running.
					if (diminui < 0) {
						diminui = 0;
						if (salvatudo.modo == 1) {
							salvatudo.mortefase1++;
							salvatudo.fase = 1;
							Application.LoadLevel("menugameover");
							// The script is destroyed before its object, and LoadLevel takes
							// effect after this frame.
							Destroy(this);
							Destroy(gameObject);
						}
					}
				}

				if (morte == 0) {
					pos = transform.position;
					pos.y = -4;
					transform.position = pos;
					cenario.temp = velocidadecen;
					moviburaco.velocidade = velocidadecen;
					contador++;
					// The world speeds up by 0.003 every 100 frames, for example from -0.02 to
					// -0.05 after 1000 frames.
					if (contador >= 100) {
						velocidadecen -= 0.003f;
						contador = 0;
					}
				}

				// The texture alternates every 8 frames, with index 0 at frame 8 and index 1 at
				// frame 16. This needs at least two textures.
				tempo++;
				if (tempo == 8) renderer.material.mainTexture = Personagem0[0];
				if (tempo >= 16) {
					renderer.material.mainTexture = Personagem0[1];
					tempo = 0;
				}

				// The camera and CriaObj1 follow the hero's current x.
				pep = transform.position.x;
				cameraa.posi = pep;
				CriaObj1.testepos = pep;

				Vector3 dir = Vector3.zero;
				// Only the accelerometer's x axis drives movement.
				dir.x = Input.acceleration.x;

				if (dragao == 1) {
					animato.SetBool("corendo", false);
					animato.SetBool("voando", true);
					animato.SetBool("vesquerda", false);
					animato.SetBool("vdireita", false);
					tempdragao++;
					if (tempdragao == 500) {
						dragao = 0;
						tempdragao = 0;
					}
				} else {
					animato.SetBool("corendo", true);
					animato.SetBool("voando", false);
					animato.SetBool("vesquerda", false);
					animato.SetBool("vdireita", false);
				}

				// The clamp runs before this frame's Translate, so x can exceed a bound by one
				// frame's step until the next frame.
				if (transform.position.x < -4) {
					pos = transform.position;
					pos.x = -4;
					transform.position = pos;
				}
				if (transform.position.x > 8.4f) {
					pos = transform.position;
					pos.x = 8.4f;
					transform.position = pos;
				}

				// The step scales with deltaTime, for example tilt 0.5 × 0.02 s × speed 10 = 0.1
				// units.
				if (dir.sqrMagnitude > 1) dir.Normalize();
				dir *= Time.deltaTime;
				transform.Translate(dir * speed);
			}
		}
	}
}
