/*
 * Per-frame behaviours for a side-scrolling stage: a background layer that follows a speed and
 * stops at its edges, a player controller, falling fruit, meteors and extra lives, a timed random
 * spawner, and two looping scenery strips. They share state only through public static fields.
 * movijo writes the background speeds, takes input from andar and its GUI buttons, and reads
 * collision flags that the falling objects and its own handler set. movimeteoro and movinovavida1
 * change botaoandar.vida and botaoandar.pontofase2. Every Update and OnGUI does nothing while
 * salvatudo.pause is nonzero, so pausing freezes all timers and motion together.
 */
using System;
using Boo.Lang.Runtime;
using UnityEngine;

/// <summary>
/// Moves its object along local x by andarfundo2 each unpaused frame and holds world x inside
/// [-4.2, 4], reporting in parado2 whether it is pressed against either edge.
/// </summary>
[Serializable]
public class movifundo2 : MonoBehaviour
{
    [NonSerialized]
    public static int parado2;

    [NonSerialized]
    public static float andarfundo2;

    public movifundo2()
        : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (salvatudo.pause == 0)
        {
            transform.Translate(andarfundo2, 0, 0);
            // Example: a step that leaves x at 4.005 snaps it back to 3.999999, and x = -4.3
            // becomes -4.2, each raising parado2.
            if (!(transform.position.x <= 4f))
            {
                float x = 3.99999905f;
                // Vector3 is a struct, so the position is read into a copy, its x is changed, and
                // the copy is assigned back. Assigning to transform.position.x directly would not
                // compile.
                Vector3 position = transform.position;
                float num = position.x = x;
                Vector3 vector = transform.position = position;
                parado2 = 1;
            }
            else if (!(transform.position.x >= -4.2f))
            {
                float x2 = -4.2f;
                Vector3 position2 = transform.position;
                float num2 = position2.x = x2;
                Vector3 vector2 = transform.position = position2;
                parado2 = 1;
            }
            else
            {
                // Any frame that ends strictly inside the range clears the flag, so the standing
                // animation stops as soon as the layer is free to move.
                parado2 = 0;
            }
        }
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// Player controller. Collisions and GUI buttons set power-up flags along with their frame
/// counters, and Update turns those flags into Animator bools, scale, position, textures and the
/// speed of both background layers.
/// </summary>
[Serializable]
public class movijo : MonoBehaviour
{
    [NonSerialized]
    public static int andar;

    [NonSerialized]
    public static int macavermelha;

    /// <summary>
    /// Shrink flag, set by a green fruit and cleared by tempverde after 320 frames.
    /// </summary>
    public int macaverde;

    public int tempver;

    public int tempverde;

    public int t;

    public int i;

    /// <summary>
    /// Only compared with 0 and 1 in this class. It picks which end-of-timer block runs and which
    /// Personagem texture shows a hit.
    /// </summary>
    public int lado;

    /// <summary>
    /// Frame counter raised once per live frame. With no action running it wraps to 0 each time it
    /// reaches 8. Firing rewinds it to -10 and a hit rewinds it to -15, so those last 18 and 23
    /// frames.
    /// </summary>
    public int tempo;

    /// <summary>
    /// Index into drag0 for the flying texture. It steps when tempo reaches 8 with lado 1 and wraps
    /// from 3 to 0, so it stays in 0..2. Index 3 is used for the hit frame.
    /// </summary>
    public int estado;

    [NonSerialized]
    public static int pulo;

    public Texture[] Personagem0;

    public Texture[] Personagem1;

    public Texture[] drag0;

    public Texture[] drag1;

    /// <summary>
    /// Dragon-form flag, ended by tempdrag at 500 frames or by the helmet.
    /// </summary>
    public int dragao;

    public int tempdrag;

    [NonSerialized]
    public static int fogo;

    public int estadoAnimacao;

    /// <summary>
    /// Latch that makes tempo rewind only once per shot or hit. It is cleared together with pulo
    /// and fogo.
    /// </summary>
    public int meditemp;

    [NonSerialized]
    public static int morto;

    [NonSerialized]
    public static int parabens;

    /// <summary>
    /// Frames since death. At 100, in salvatudo.modo 1, the game-over scene is loaded.
    /// </summary>
    public int tempomorto;

    public GUIStyle guimacaverd;

    public GUIStyle guipegafogo;

    public GUIStyle guimacaazul;

    public GUIStyle guimacaverme;

    public Transform player;

    /// <summary>
    /// Taken from the player Transform in Start, so Update needs Start to have run first.
    /// </summary>
    private Animator animato;

    public movijo()
        : base()
    {
    }

    public virtual void OnCollisionEnter(Collision aColisao)
    {
        // Unity names instantiated prefabs with a "(Clone)" suffix, so these checks match spawned
        // objects. Each check is a separate if, but an object name matches at most one of them.
        if (aColisao.gameObject.name == "meteo(Clone)")
        {
            // Each of the four meteor sizes plays this object's AudioSource and raises pulo. The
            // loss of a life is handled by movimeteoro, not here.
            audio.Play();
            pulo = 1;
        }
        if (aColisao.gameObject.name == "meteop(Clone)")
        {
            pulo = 1;
            audio.Play();
        }
        if (aColisao.gameObject.name == "meteom(Clone)")
        {
            pulo = 1;
            audio.Play();
        }
        if (aColisao.gameObject.name == "meteog(Clone)")
        {
            pulo = 1;
            audio.Play();
        }
        if (aColisao.gameObject.name == "novavida(Clone)")
        {
        }
        if (aColisao.gameObject.name == "macaazul(Clone)")
        {
            // Subtracts 2 from criameteoro.CriaObj, with no lower bound applied here.
            criameteoro.CriaObj = (criameteoro.CriaObj - 2);
        }
        if (aColisao.gameObject.name == "macavermelha(Clone)")
        {
            macavermelha = 1;
            // Resetting the timer restarts the full 150 frames even if a helmet is already active.
            tempver = 0;
        }
        if (aColisao.gameObject.name == "macaverde(Clone)")
        {
            macaverde = 1;
            tempverde = 0;
        }
        if (aColisao.gameObject.name == "pegafogo(Clone)")
        {
            dragao = 1;
            tempdrag = 0;
        }
    }

    public virtual void OnGUI()
    {
        // In each button GUI.Button runs before the count test, so the button is still drawn with
        // a 0 label and a click then changes nothing. Example on a 1200x800 screen: buttons 200
        // wide at x 1000, tops at 333 and 421.
        if (salvatudo.pause == 0)
        {
            // The label is the counter salvatudo.cranio turned into a string. Pressing the button
            // spends one of them and starts the helmet the same way the red fruit does.
            if (GUI.Button(new Rect(Screen.width / 1.2f, Screen.height / 2.4f, Screen.width / 6, Screen.width / 6), RuntimeServices.op_Addition(string.Empty, salvatudo.cranio), guimacaverme) && salvatudo.cranio > 0)
            {
                salvatudo.cranio = salvatudo.cranio - 1;
                macavermelha = 1;
                tempver = 0;
            }
            // Spends one of salvatudo.dragao and starts the dragon form with a fresh 500-frame
            // timer.
            if (GUI.Button(new Rect(Screen.width / 1.2f, Screen.height / 1.9f, Screen.width / 6, Screen.width / 6), RuntimeServices.op_Addition(string.Empty, salvatudo.dragao), guipegafogo) && salvatudo.dragao > 0)
            {
                salvatudo.dragao = salvatudo.dragao - 1;
                dragao = 1;
                tempdrag = 0;
            }
        }
    }

    public virtual void Start()
    {
        // Clearing morto here means a reloaded scene starts alive. Setting fase to 2 makes
        // movimaca use its straight fall.
        morto = 0;
        salvatudo.fase = 2;
        animato = (Animator)((Component)player).GetComponent(typeof(Animator));
        animato.SetBool("dinoandando", true);
        animato.SetBool("dinoparado", false);
        animato.SetBool("dinomorto", false);
    }

    public virtual void Update()
    {
        if (salvatudo.pause == 0)
        {
            // Unless shrunk or flying, the player is pinned to ground height -4.25 every frame.
            if (macaverde == 0 && dragao == 0)
            {
                float y = -4.25f;
                Vector3 position = transform.position;
                float num = position.y = y;
                Vector3 vector = transform.position = position;
            }
            if (macavermelha == 0 && dragao == 0)
            {
                // Standing needs both background layers clamped. If either can still move, the
                // walking bools are set instead.
                if (movifundo.parado1 == 1 && movifundo2.parado2 == 1)
                {
                    animato.SetBool("dinoandando", false);
                    animato.SetBool("dinoparado", true);
                    animato.SetBool("dinomorto", false);
                    animato.SetBool("dinocapacete", false);
                    animato.SetBool("dinovoando", false);
                    animato.SetBool("dinoatirando", false);
                    t = 10;
                }
                else
                {
                    animato.SetBool("dinoandando", true);
                    animato.SetBool("dinoparado", false);
                    animato.SetBool("dinomorto", false);
                    animato.SetBool("dinocapacete", false);
                    animato.SetBool("dinovoando", false);
                    animato.SetBool("dinoatirando", false);
                    t = 0;
                }
            }
            // Restores normal scale 1.6 x 1.4, grounds the player, shows the dead pose, stops both
            // background layers and moves to z -5, all repeated on every frame of death.
            if (morto == 1)
            {
                float x = 1.6f;
                Vector3 localScale = transform.localScale;
                float num2 = localScale.x = x;
                Vector3 vector2 = transform.localScale = localScale;
                float x2 = 1.4f;
                Vector3 localScale2 = transform.localScale;
                float num3 = localScale2.y = x2;
                Vector3 vector3 = transform.localScale = localScale2;
                float y2 = -4.25f;
                Vector3 position2 = transform.position;
                float num4 = position2.y = y2;
                Vector3 vector4 = transform.position = position2;
                animato.SetBool("dinoandando", false);
                animato.SetBool("dinoparado", false);
                animato.SetBool("dinomorto", true);
                animato.SetBool("dinovoando", false);
                movifundo.andarfundo = 0;
                movifundo2.andarfundo2 = 0;
                tempomorto++;
                int z = -5;
                Vector3 position3 = transform.position;
                float num5 = position3.z = z;
                Vector3 vector5 = transform.position = position3;
                // Outside modo 1 the counter keeps rising and no scene is loaded from here.
                if (tempomorto >= 100 && salvatudo.modo == 1)
                {
                    salvatudo.mortefase2++;
                    Application.LoadLevel("menugameover");
                }
            }
            // The live block, which runs only while morto is 0. Movement is clamped inside it, so
            // a dead player is never moved by andar.
            if (morto == 0)
            {
                tempo++;
                // Shrunk size 0.8 x 0.7 and the lower y of -4.597 are applied again every frame.
                // At 320 frames the normal size and y -4.25 come back.
                if (macaverde >= 1)
                {
                    tempverde++;
                    float x3 = 0.8f;
                  Vector3 localScale3 = transform.localScale;
                  float num6 = localScale3.x = x3;
                  Vector3 vector6 = transform.localScale = localScale3;
                    float x4 = 0.7f;
                    Vector3 localScale4 = transform.localScale;
                    float num7 = localScale4.y = x4;
                    Vector3 vector7 = transform.localScale = localScale4;
                    float y3 = -4.597f;
                    Vector3 position4 = transform.position;
                    float num8 = position4.y = y3;
                    Vector3 vector8 = transform.position = position4;
                    if (tempverde >= 320)
                    {
                        tempverde = 0;
                        float x5 = 1.6f;
                        Vector3 localScale5 = transform.localScale;
                        float num9 = localScale5.x = x5;
                        Vector3 vector9 = transform.localScale = localScale5;
                        float x6 = 1.4f;
                        Vector3 localScale6 = transform.localScale;
                        float num10 = localScale6.y = x6;
                        Vector3 vector10 = transform.localScale = localScale6;
                        float y4 = -4.25f;
                        Vector3 position5 = transform.position;
                        float num11 = position5.y = y4;
                        Vector3 vector11 = transform.position = position5;
                        macaverde = 0;
                    }
                }
                if (macavermelha >= 1)
                {
                    tempver++;
                    // After 150 frames the helmet ends and z goes back to 0.
                    if (tempver >= 150)
                    {
                        tempver = 0;
                        macavermelha = 0;
                        int z2 = 0;
                        Vector3 position6 = transform.position;
                        float num12 = position6.z = z2;
                        Vector3 vector12 = transform.position = position6;
                    }
                }
                // The player moves 1 unit in local x, and the two layers get 0.02 and 0.01, so the
                // second moves at half speed. When andar is 2 this method leaves those speeds
                // unchanged, so the layers keep their last value.
                if (andar == 0)
                {
                    movifundo.andarfundo = 0.02f;
                    movifundo2.andarfundo2 = 0.01f;
                    transform.Translate(1, 0, 0);
                    ipersonagem.lados = 0;
                }
                if (andar == 1)
                {
                    movifundo.andarfundo = -0.02f;
                    movifundo2.andarfundo2 = -0.01f;
                    ipersonagem.lados = 1;
                    transform.Translate(-1, 0, 0);
                }
                // While flying, y is held at -3.85, botaoandar.bfogo is 1, and tempdrag counts
                // frames.
                if (dragao == 1)
                {
                    animato.SetBool("dinoandando", false);
                    animato.SetBool("dinoparado", false);
                    animato.SetBool("dinomorto", false);
                    animato.SetBool("dinovoando", true);
                    float y5 = -3.85f;
                    Vector3 position7 = this.transform.position;
                    float num13 = position7.y = y5;
                    Vector3 vector13 = this.transform.position = position7;
                    botaoandar.bfogo = 1;
                    tempdrag++;
                }
                else
                {
                    botaoandar.bfogo = 0;
                    animato.SetBool("dinomorto", false);
                    animato.SetBool("dinovoando", false);
                }
                // tempdrag is raised above before this test, so the form ends on the same frame
                // the count reaches 500, with normal scale and ground height restored.
                if (tempdrag >= 500)
                {
                    tempdrag = 0;
                    dragao = 0;
                    float x7 = 1.6f;
                    Vector3 localScale7 = this.transform.localScale;
                    float num14 = localScale7.x = x7;
                    Vector3 vector14 = this.transform.localScale = localScale7;
                    float x8 = 1.4f;
                    Vector3 localScale8 = this.transform.localScale;
                    float num15 = localScale8.y = x8;
                    Vector3 vector15 = this.transform.localScale = localScale8;
                    float y6 = -4.25f;
                    Vector3 position8 = this.transform.position;
                    float num16 = position8.y = y6;
                    Vector3 vector16 = this.transform.position = position8;
                }
                if (fogo == 0 && dragao == 1)
                {
                    // Texture swap on this object's renderer, done alongside the Animator bools. A
                    // hit shows drag0[3] instead of the estado frame.
                    renderer.material.mainTexture = drag0[estado];
                    if (pulo == 1)
                    {
                        renderer.material.mainTexture = drag0[3];
                    }
                }
                if (fogo == 1)
                {
                    animato.SetBool("dinoandando", false);
                    animato.SetBool("dinoparado", false);
                    animato.SetBool("dinomorto", false);
                    animato.SetBool("dinocapacete", false);
                    animato.SetBool("dinovoando", true);
                    animato.SetBool("dinoatirando", true);
                    if (meditemp == 0)
                    {
                        // Trace: tempo is -10 after this frame and rises by one per frame, so it
                        // reaches 8 and ends the shot 18 frames later.
                        meditemp = 1;
                        tempo = -10;
                    }
                }
                else
                {
                    animato.SetBool("dinoatirando", false);
                }
                // The fire and the hit end once the counter, started at -10 or -15, reaches 8. With
                // lado 1 the block further down ends them and steps the walk frame instead.
                if (tempo == 8 && lado == 0)
                {
                    meditemp = 0;
                    pulo = 0;
                    fogo = 0;
                    if (tempo >= 8)
                    {
                        tempo = 0;
                    }
                }
                if (macavermelha >= 1)
                {
                    // Dragon form is cleared every frame the helmet is active. That skips the size
                    // and height restore of the 500-frame path, though the ground pin above puts y
                    // back to -4.25.
                    dragao = 0;
                    animato.SetBool("dinoandando", false);
                    animato.SetBool("dinoparado", false);
                    animato.SetBool("dinomorto", false);
                    animato.SetBool("dinocapacete", true);
                    animato.SetBool("dinovoando", false);
                    animato.SetBool("dinoatirando", false);
                }
                if (macavermelha == 0 && pulo == 1 && lado == 0)
                {
                    // Same latch as for firing, but -15, so a hit lasts 23 frames. Personagem0[3]
                    // is shown unless flying.
                    if (meditemp == 0)
                    {
                        meditemp = 1;
                        tempo = -15;
                    }
                    if (dragao == 0)
                    {
                        renderer.material.mainTexture = Personagem0[3];
                    }
                }
                // Left limit of the player. It runs after the move, so a step past the limit lands
                // exactly on -2.326.
                if (!(transform.position.x >= -2.326f))
                {
                    float x9 = -2.326f;
                    Vector3 position9 = transform.position;
                    float num17 = position9.x = x9;
                    Vector3 vector17 = transform.position = position9;
                }
                if (lado == 1 && tempo == 8)
                {
                    meditemp = 0;
                    pulo = 0;
                    fogo = 0;
                    if (tempo >= 8)
                    {
                        tempo = 0;
                        // Example: estado 2 becomes 3 and is wrapped to 0 just below.
                        estado++;
                    }
                    if (estado >= 3)
                    {
                        estado = 0;
                    }
                }
                // Same hit handling for lado 1, but the helmet or dragon form suppresses the
                // Personagem1[3] texture.
                if (macavermelha == 0 && dragao == 0 && pulo == 1 && lado == 1)
                {
                    if (meditemp == 0)
                    {
                        meditemp = 1;
                        tempo = -15;
                    }
                    renderer.material.mainTexture = Personagem1[3];
                }
                // Example: at x 2.0 a step right reaches 3.0 and is clamped to 2.338.
                if (!(transform.position.x <= 2.338f))
                {
                    float x10 = 2.338f;
                    Vector3 position10 = transform.position;
                    float num18 = position10.x = x10;
                    Vector3 vector18 = transform.position = position10;
                }
                andar = 2;
                // i ends each live frame equal to 2.
                i = andar;
            }
        }
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// Falling fruit. It is removed when it touches the player, a fire clone or the ground object chao,
/// or when it drops below y -5.
/// </summary>
[Serializable]
public class movimaca : MonoBehaviour
{
    public movimaca()
        : base()
    {
    }

    public virtual void OnCollisionEnter(Collision aColisao)
    {
        if (aColisao.gameObject.name == "personagem")
        {
            Destroy(transform.gameObject);
            Destroy(this);
        }
        if (aColisao.gameObject.name == "fogo(Clone)")
        {
            Destroy(transform.gameObject);
            Destroy(this);
        }
        if (aColisao.gameObject.name == "chao")
        {
            Destroy(transform.gameObject);
            Destroy(this);
        }
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (salvatudo.pause == 0)
        {
            // In fase 1 it sits at z -1.8 and moves along local y by cenario.temp each frame. In
            // fase 2, which movijo.Start sets, it falls 0.09 per frame.
            if (salvatudo.fase == 1)
            {
                float z = -1.8f;
                Vector3 position = this.transform.position;
                float num = position.z = z;
                Vector3 vector = this.transform.position = position;
                this.transform.Translate(0, cenario.temp, 0);
            }
            if (!(transform.position.y >= -5))
            {
                // Destroy takes effect at the end of the frame, so the fase 2 step below still
                // runs this frame.
                Destroy(transform.gameObject);
                Destroy(this);
            }
            if (salvatudo.fase == 2)
            {
                this.transform.Translate(0, -0.09f, 0);
            }
        }
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// Falling meteor. It falls 0.09 per frame, flips its sprite every 21 frames, and on impact plays a
/// short break animation, then scores a point.
/// </summary>
[Serializable]
public class movimeteoro : MonoBehaviour
{
    public float velocidadeFrente;

    public int morreu;

    /// <summary>
    /// Set to 1 on impact. Update then shows meteoro[1] for 6 frames, adds one to
    /// botaoandar.pontofase2 and destroys the meteor.
    /// </summary>
    public int anima;

    public int temp;

    public int tempanima;

    /// <summary>
    /// 0 keeps the meteor falling. 1 stops it after it lands or bounces off a helmet.
    /// </summary>
    public int andar;

    public Texture[] meteoro;

    public movimeteoro()
        : base()
    {
    }

    public virtual void OnCollisionEnter(Collision aColisao)
    {
        if (aColisao.gameObject.name == "personagem")
        {
            int z = -10;
            Vector3 position = transform.position;
            float num = position.z = z;
            Vector3 vector = transform.position = position;
            // Without the helmet the meteor is removed at once and costs one life, with no point
            // scored.
            if (movijo.macavermelha == 0)
            {
                Destroy(transform.gameObject);
                Destroy(this);
                botaoandar.vida--;
            }
            else
            {
                int z2 = -10;
               Vector3 position2 = this.transform.position;
               float num2 = position2.z = z2;
               Vector3 vector2 = this.transform.position = position2;
               // Removing the Rigidbody stops physics moving the meteor, and andar 1 stops the
               // scripted fall, so it breaks in place and later scores.
               Destroy(transform.rigidbody);
               andar = 1;
               anima = 1;
               audio.Play();
            }
        }
        if (aColisao.gameObject.name == "chao")
        {
           int z3 = -10;
           Vector3 position3 = this.transform.position;
           float num3 = position3.z = z3;
           Vector3 vector3 = this.transform.position = position3;
           audio.Play();
           Destroy(transform.rigidbody);
           andar = 1;
           anima = 1;
        }
        if (aColisao.gameObject.name == "fogo(Clone)")
        {
            int z4 = -10;
           Vector3 position4 = this.transform.position;
           float num4 = position4.z = z4;
           Vector3 vector4 = this.transform.position = position4;
           audio.Play();
           // andar stays 0 here, so a burnt meteor keeps falling during its 6 frames before
           // scoring.
           Destroy(transform.rigidbody);
           anima = 1;
        }
        if (aColisao.gameObject.name == "meteo(Clone)")
        {
            // Meeting another meteor destroys this one with no point scored.
            Destroy(transform.gameObject);
            Destroy(this);
        }
        if (aColisao.gameObject.name == "meteop(Clone)")
        {
            Destroy(transform.gameObject);
            Destroy(this);
        }
        if (aColisao.gameObject.name == "meteom(Clone)")
        {
            Destroy(transform.gameObject);
            Destroy(this);
        }
        if (aColisao.gameObject.name == "meteog(Clone)")
        {
            Destroy(transform.gameObject);
            Destroy(this);
        }
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (salvatudo.pause == 0)
        {
            tempanima++;
            // The counter resets at 21, so the sprite mirrors along x every 21 frames.
            if (tempanima > 20)
            {
                tempanima = 0;
                float x = this.transform.localScale.x * -1;
                Vector3 localScale = this.transform.localScale;
                float num = localScale.x = x;
                Vector3 vector = this.transform.localScale = localScale;
            }
            if (anima == 1)
            {
                temp++;
                renderer.material.mainTexture = meteoro[1];
                // temp starts at 0 and counts only while anima is 1, so the point comes exactly 6
                // frames after impact. A meteor that drops below y -5 first is removed without
                // scoring.
                if (temp == 6)
                {
                    botaoandar.pontofase2++;
                    Destroy(transform.gameObject);
                    Destroy(this);
                }
            }
            if (!(transform.position.y >= -5))
            {
                Destroy(transform.gameObject);
                Destroy(this);
            }
            if (andar == 0)
            {
                this.transform.Translate(0, -0.09f, 0);
            }
        }
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// Extra life. It falls 0.09 per frame and adds one to botaoandar.vida when it touches the player.
/// It is removed by a meteo(Clone), the ground, or dropping below y -5.
/// </summary>
[Serializable]
public class movinovavida1 : MonoBehaviour
{
    public movinovavida1()
        : base()
    {
    }

    public virtual void OnCollisionEnter(Collision aColisao)
    {
        if (aColisao.gameObject.name == "personagem")
        {
            botaoandar.vida++;
            Destroy(transform.gameObject);
            Destroy(this);
        }
        if (aColisao.gameObject.name == "meteo(Clone)")
        {
            Destroy(transform.gameObject);
            Destroy(this);
        }
        if (aColisao.gameObject.name == "chao")
        {
            Destroy(transform.gameObject);
            Destroy(this);
        }
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (salvatudo.pause == 0)
        {
            if (!(transform.position.y >= -5))
            {
                Destroy(transform.gameObject);
                Destroy(this);
            }
            this.transform.Translate(0, -0.09f, 0);
        }
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// Spawner. Every 121 unpaused frames it moves to a random height and instantiates one prefab
/// picked at random from objeto.
/// </summary>
[Serializable]
public class CriaGelo : MonoBehaviour
{
    public float delta;

    public GameObject[] objeto;

    public float tempo;

    public object box;

    public object selected;

    public object boxClone;

    public int contador;

    /// <summary>
    /// Starts at 1 in Start and rises 0.5 every 181 frames while below 50, so it stops at exactly
    /// 50 after 98 steps.
    /// </summary>
    public float CriaObj;

    public float c;

    public CriaGelo()
        : base()
    {
    }

    public virtual void Start()
    {
        CriaObj = 1;
    }

    public virtual void Update()
    {
        if (salvatudo.pause == 0)
        {
            // -1 is SleepTimeout.NeverSleep, which keeps the device screen on during play.
            Screen.sleepTimeout = -1;
            contador++;
            if (contador > 180 && !(CriaObj >= 50))
            {
                CriaObj += 0.5f;
                contador = 0;
            }
            tempo += 1;
            if (!(tempo <= 120))
            {
                // Random.Range with floats can return either end, so spawns cover y from -2.390311
                // to 2.325612.
                float y = UnityEngine.Random.Range(-2.390311f, 2.325612f);
                Vector3 position = transform.position;
                float num = position.y = y;
                Vector3 vector = transform.position = position;
                tempo = 0;
                // The integer Range excludes its maximum, and dividing by 100 maps each prefab to
                // 100 equal values. Example with 3 prefabs: 0..299 gives 0, 1 or 2. An empty array
                // makes the next index throw.
                selected = UnityEngine.Random.Range(0, objeto.Length * 100) / 100;
                box = objeto[RuntimeServices.UnboxInt32(selected)];
                CriaGelo cG = this;
                object obj = box;
                if (!(obj is UnityEngine.Object))
                {
                    // The selected prefab is held in an object field, so it is coerced to
                    // UnityEngine.Object before Instantiate. The new clone replaces the previous
                    // reference in boxClone.
                    obj = RuntimeServices.Coerce(obj, typeof(UnityEngine.Object));
                }
            cG.boxClone = Instantiate((UnityEngine.Object)obj, transform.position, transform.rotation);
            }
        }
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// Scenery strip that scrolls left 0.03 per frame until it passes x = -30, then jumps to 65.5 to
/// loop. It stops when movigelo.mortegelo is set.
/// </summary>
[Serializable]
public class cenariofase3_2 : MonoBehaviour
{
    public cenariofase3_2()
        : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // A nonzero movigelo.mortegelo freezes the strip where it is.
        if (salvatudo.pause == 0 && movigelo.mortegelo == 0)
        {
            transform.Translate(-0.03f, 0, 0);
            if (!(transform.position.x >= -30))
            {
                // At 0.03 per frame the loop spans 95.5 units, about 3183 frames per cycle.
                float x = 65.5f;
                Vector3 position = transform.position;
                float num = position.x = x;
                Vector3 vector = transform.position = position;
            }
        }
    }

    public virtual void Main()
    {
    }
}

/// <summary>
/// Scrolls left 0.03 per frame while unpaused and movigelo.mortegelo is 0, jumping back to x 65.5
/// once it passes -30.
/// </summary>
[Serializable]
public class cenfase3 : MonoBehaviour
{
    public cenfase3()
        : base()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (salvatudo.pause == 0 && movigelo.mortegelo == 0)
        {
            transform.Translate(-0.03f, 0, 0);
            if (!(transform.position.x >= -30))
            {
                // The same wrap point as cenariofase3_2, so the looped backgrounds keep lining up.
                float x = 65.5f;
                Vector3 position = transform.position;
                float num = position.x = x;
                Vector3 vector = transform.position = position;
            }
        }
    }

    public virtual void Main()
    {
    }
}
