/*
 * Drives the phase-2 player. Collisions and on-screen buttons set state flags: pulo for meteor
 * hits, macavermelha for the helmet, macaverde for shrinking and dragao for flight. Each unpaused
 * Update turns those flags into Animator bools, heights, scales and frame timers. It moves one
 * unit per frame while the static andar is 0 or 1, and sets the scroll speeds of movifundofase2
 * and movifundofase2b. It resets andar to 2 at the end of each frame, so andar must be set again
 * to keep walking. When the static morto is 1, the rest of Update stops and menugameover loads
 * after 100 frames.
 */
using UnityEngine;

public class personagem2 : MonoBehaviour {

    public static int andar;
    public static int macavermelha;
    public int macaverde;
    public int tempver;
    public int tempverde;
    public int t;
    public int i;
    public int lado;
    public int tempo;
    public int estado;
    public static int pulo;
    public int dragao;
    public int tempdrag;
    public static int fogo;
    public int estadoAnimacao;
    public int meditemp;
    public static int morto;
    public static int parabens;
    public int tempomorto;
    public GUIStyle guipegafogo;
    public GUIStyle guipegafogon;
    public GUIStyle guimacaverme;
    public GUIStyle guimacavermen;
    public Transform player;
    private Animator animato;
    public float pX;
    public float pY;
    public float pZ;

    /// <summary>
    /// Objects are matched by exact clone name. The four meteor names all set pulo to 1 and play
    /// the hit sound, and macaazul lowers criaobjetofase2.CriaObj by 2.
    /// </summary>
    void OnCollisionEnter (Collision aColisao)
{
		if(aColisao.gameObject.name == "meteo(Clone)"){
			audio.Play(); 
			pulo =1;
		}
	if(aColisao.gameObject.name == "meteop(Clone)"){
			pulo =1;
			audio.Play(); 
		}
	if(aColisao.gameObject.name == "meteom(Clone)"){
			pulo =1;
			audio.Play(); 
		}
	if(aColisao.gameObject.name == "meteog(Clone)"){
			pulo =1;
			audio.Play(); 
		}
	if(aColisao.gameObject.name == "macaazul(Clone)"){
		criaobjetofase2.CriaObj-=2;
	}
	// Red pickup starts the helmet state for salvatudo.tempcranio frames, counted down in Update.
	if(aColisao.gameObject.name == "macavermelha(Clone)"){
		macavermelha = 1;
		tempver = salvatudo.tempcranio;
	}
	// Green pickup: Update shrinks the player for 320 frames, counting tempverde up from 0.
	if(aColisao.gameObject.name == "macaverde(Clone)"){
		macaverde = 1;
		tempverde =0;
	}
	if(aColisao.gameObject.name == "pegafogo(Clone)"){
		dragao = 1;
		tempdrag = salvatudo.tempdragao;
	}
}
void OnGUI(){
	if(salvatudo.pause == 0){
	// GUI.Button runs before the stock check, so the button is always drawn. A click with
	// salvatudo.cranio at 0 changes nothing.
	if(GUI.Button(new Rect(Screen.width/1.25f, Screen.height/5*2 , Screen.width/5, Screen.width/5), string.Empty, guimacaverme ) && salvatudo.cranio>0){
		salvatudo.cranio-=1;
		macavermelha = 1;
		tempver = salvatudo.tempcranio;
	}
	// Zero-size buttons draw only the stock count text through their style.
	if(GUI.Button(new Rect(Screen.width/1.235f,Screen.height/2.45f ,0 ,0), " "+salvatudo.cranio, guimacavermen )){
	}
		if(GUI.Button(new Rect(Screen.width/1.25f, Screen.height/1.8f, Screen.width/5, Screen.width/5), string.Empty, guipegafogo )&& salvatudo.dragao>0){
		 salvatudo.dragao-=1;
		 dragao = 1;
		tempdrag = salvatudo.tempdragao;
	}
	// Clicking the flight count label starts a flight at tempdrag 0, which is the full 500 frames,
	// and spends no stock.
	if(GUI.Button(new Rect(Screen.width/1.235f,Screen.height/1.77f ,0 ,0), " "+salvatudo.dragao, guipegafogon )){
		dragao = 1;
		tempdrag =0;
	}
	}
}
/// <summary>
/// Resets the shared pause and death flags, marks phase 2 and scales the counter fonts to width/17.
/// </summary>
void Start () {
		salvatudo.pause = 0;
		salvatudo.morte = 0;
		guimacavermen.fontSize =Screen.width/17;
		guipegafogon.fontSize = Screen.width/17;
		morto = 0;
		salvatudo.fase = 2;
		animato = player.GetComponent<Animator>();
		animato.SetBool ("dinoandando", true);
		animato.SetBool ("dinoparado", false);
		animato.SetBool ("dinomorto", false);
}

void Update () {
		if(salvatudo.pause == 0){
		// The player stays pinned to ground height -4.25 unless shrunk or flying, which set their
		// own heights below.
		if (macaverde == 0 && dragao == 0 ) {
		pZ = transform.position.z;
				 pX = transform.position.x;
				  gameObject.transform.position = new Vector3(pX, -4.25f, pZ); 
		}
		if(macavermelha == 0 && dragao == 0){
				// It plays the idle animation only when both background layers report their parado
				// flags as 1.
				if(movifundofase2.parado1 ==1 && movifundofase2b.parado2 ==1){
					animato.SetBool ("dinoandando", false);
						animato.SetBool ("dinoparado", true);
						animato.SetBool ("dinomorto", false);
						animato.SetBool ("dinocapacete", false);
						animato.SetBool ("dinovoando", false);
						animato.SetBool ("dinoatirando", false);
						t = 10;
						}
				else{
				animato.SetBool ("dinoandando", true);
						animato.SetBool ("dinoparado", false);
						animato.SetBool ("dinomorto", false);
						animato.SetBool ("dinocapacete", false);
						animato.SetBool ("dinovoando", false);
						animato.SetBool ("dinoatirando", false);
						t = 0;
				}
				}
				// Death pose: it moves to z -5, stops both backgrounds and counts tempomorto until
				// the 100th frame loads menugameover.
				if(morto == 1){
				gameObject.transform.localScale = new Vector2(1.6f, 1.4f); 
					 pZ = transform.position.z;
				 pX = transform.position.x;
				  gameObject.transform.position = new Vector3(pX, -4.25f, -5f); 
				animato.SetBool ("dinoandando", false);
						animato.SetBool ("dinoparado", false);
						animato.SetBool ("dinomorto", true);
						animato.SetBool ("dinovoando", false);
					movifundofase2.andarfundo = 0;
					 movifundofase2b.andarfundo2 = 0;
					tempomorto ++;
					if(tempomorto >= 100){
						Application.LoadLevel("menugameover");
					}
				}
		if(morto == 0){
		tempo ++;
		
		// Shrunk state: scale 0.8×0.7 at y -4.597 until tempverde reaches 320, then back to
		// 1.6×1.4 at -4.25.
		if (macaverde >= 1){ 
				tempverde ++;
				gameObject.transform.localScale = new Vector2(0.8f, 0.7f); 
					pZ = transform.position.z;
				 pX = transform.position.x;
				  gameObject.transform.position = new Vector3(pX, -4.597f, pZ); 
				if (tempverde >= 320){
					tempverde = 0;
					gameObject.transform.localScale = new Vector2(1.6f, 1.4f); 
					pZ = transform.position.z;
				 pX = transform.position.x;
				  gameObject.transform.position = new Vector3(pX, -4.25f, pZ); 
					macaverde = 0;
				}
		}
		if (macavermelha >= 1){ 
				tempver --;
				if (tempver <= 0){
					macavermelha = 0;
				}
		}
		// Walking right gives the backgrounds positive speeds and sets imagpersonagemfase2.lados
		// to 0. Walking left mirrors this.
		if(andar ==0){
		
						movifundofase2.andarfundo = 0.02f;
						 movifundofase2b.andarfundo2 = 0.01f;
			transform.Translate(1f, 0f, 0f);
			imagpersonagemfase2.lados =0;
			}
		if(andar ==1){
						movifundofase2.andarfundo = -0.02f;
						 movifundofase2b.andarfundo2 = -0.01f;
						imagpersonagemfase2.lados = 1;
			transform.Translate(-1f, 0f, 0f);
			}
		// While flying, it raises y to -3.85, sets botaoandarfase2.bfogo and counts tempdrag
		// toward the 500-frame limit below.
		if (dragao == 1){
		animato.SetBool ("dinoandando", false);
						animato.SetBool ("dinoparado", false);
						animato.SetBool ("dinomorto", false);
						animato.SetBool ("dinovoando", true);
					pZ = transform.position.z;
				 pX = transform.position.x;
				  gameObject.transform.position = new Vector3(pX, -3.85f, pZ); 
		botaoandarfase2.bfogo = 1;
			tempdrag ++;
		}
		else{
		botaoandarfase2.bfogo = 0;
						animato.SetBool ("dinomorto", false);
						animato.SetBool ("dinovoando", false);
					}
		// Flight ends after 500 frames counted from tempdrag; the pickup path starts it at
		// salvatudo.tempdragao, shortening the flight.
		if (tempdrag >= 500){
			tempdrag = 0;
			dragao = 0;
			gameObject.transform.localScale = new Vector2(1.6f, 1.4f); 
					pZ = transform.position.z;
				 pX = transform.position.x;
				  gameObject.transform.position = new Vector3(pX, -4.25f, pZ); 
		}
		
		// On the first frame of fire, meditemp latches and tempo drops to -10. tempo then needs 18
		// more frames to reach 8, where fire ends.
		if(fogo ==1){
		animato.SetBool ("dinoandando", false);
						animato.SetBool ("dinoparado", false);
						animato.SetBool ("dinomorto", false);
						animato.SetBool ("dinocapacete", false);
						animato.SetBool ("dinovoando", true);
						animato.SetBool ("dinoatirando", true);
				if(meditemp == 0){
					meditemp = 1;
						tempo = -10;
				}		
		}
		else{
		animato.SetBool ("dinoatirando", false);	
		}
		// With lado 1 the block further down ends the fire and the hit and steps estado instead.
		if(tempo == 8 && lado == 0){
			meditemp = 0;
			pulo = 0;
			fogo = 0;
			if (tempo >= 8){
					tempo = 0; }
		}
		// The helmet overrides flight by clearing dragao and showing the helmet animation.
		if (macavermelha >= 1){ 
		dragao = 0;
		animato.SetBool ("dinoandando", false);
						animato.SetBool ("dinoparado", false);
						animato.SetBool ("dinomorto", false);
						animato.SetBool ("dinocapacete", true);
						animato.SetBool ("dinovoando", false);
						animato.SetBool ("dinoatirando", false);
					}
		// A hit sets tempo to -15, so the hit state lasts 23 frames until tempo reaches 8.
		if (macavermelha == 0 && pulo == 1 && lado == 0){
				if(meditemp == 0){
				meditemp = 1;
						tempo = -15;}
		}
		// Together with the check further down, this keeps x between -2.326 and 2.338.
		if(transform.position.x < -2.326){
				pZ = transform.position.z;
				pY = transform.position.y;
				gameObject.transform.position = new Vector3(-2.326f, pY, pZ);  }
		// With lado 1, each end of a fire or hit steps estado through 0, 1, 2 and back to 0.
		if (lado == 1){
		if (tempo == 8){
			meditemp = 0;
			pulo = 0;
			fogo = 0;
			if (tempo >= 8){
					tempo = 0; 
					estado ++;
			}	
			if (estado >= 3){
					estado = 0;
					}
		}
		}
		// Unlike the lado 0 case, a hit here also needs dragao to be 0.
		if(macavermelha == 0 && dragao == 0 && pulo == 1 && lado == 1 && meditemp == 0){
				meditemp = 1;
						tempo = -15;
		}
		if(transform.position.x > 2.338){
				pZ = transform.position.z;
				pY = transform.position.y;
				gameObject.transform.position = new Vector3(2.338f, pY, pZ);  }
		andar = 2;
            i = andar;
		}
		}
	}
}
