/*
 * Holds the game's shared state in static fields that other scripts read and write: pause and
 * death flags, lives, language, and per-level points, records, deaths and medals. Update raises
 * each record whenever the matching points exceed it. OnEnable loads the values from the
 * PlayerPrefs key DadosDino and OnDisable writes them back as one '/'-separated string.
 */
using UnityEngine;

public class salvatudo : MonoBehaviour
{
	public int teste;
	public static int linguagem;
	public static int vidas;
	public static int pause;
	public static int morte;
	public int tesfas1;
	
	public int testefase;
	public int mo;
	public int salvar;
	public bool primeiravez = true;
	public static int modo;
	public static int fase;
	public string dados;
	public static int lingua;
	public static int cranio;
	public static int dragao;
	public static int tempcranio;
	public static int tempdragao;
	public static int moeda;
	public static int pint;
	
	
	//fase1
	public static int pontofase1;
	public static int medalhafase1;
	public static int recordfase1;
	public static int mortefase1;
	
	//fase2
	public static int pontofase2;
	public static int medalhafase2;
	public static int recordfase2;
	public static int mortefase2;
	
	//fase3
	public static int pontofase3;
	public static int medalhafase3;
	public static int recordfase3;
	public static int mortefase3;
	
	//fase4
	public static int pontofase4;
	public static int recordfase4;
	
	void Start()
	{
		// Runs whenever primeiravez is true, which is its initial value, so these heart values are
		// set again at each Start.
		if(primeiravez == true)//caso o jgoo seje aberto pela primeira vez ele ira armzenar esses valores de corações
		{
			cranio = 3;
			dragao = 3;
			tempdragao = 150;
			tempcranio = 200;
			primeiravez=false;
		}

		// Start runs after OnEnable, so this replaces the loaded modo; a modo of 1 makes cameraa
		// copy the live score here.
		modo = 1;
	}
	void Update () 
	{
		testefase = fase;
						
		
		if(pontofase1 > recordfase1)
		{
				recordfase1 = pontofase1;
		}
		if(pontofase2 > recordfase2)
		{
				recordfase2 = pontofase2;
		}
		if(pontofase3 > recordfase3)
		{
				recordfase3 = pontofase3;
		}
		if(pontofase4 > recordfase4)
		{
				recordfase4 = pontofase4;
		}
		
	}
	
	
	void OnEnable()
	{
		if(PlayerPrefs.HasKey("DadosDino"))
		{
		string novadadosdino;
		novadadosdino = PlayerPrefs.GetString("DadosDino");
		// Splitting on '/' gives the stored fields in order; the points at indexes 2, 6 and 10 are
		// skipped, and int.Parse throws if a field is not a number.
		string[] dadosdinonovo = novadadosdino.Split("/"[0]);
		
		// carrega as variaveis que irei salvar
		
		modo = int.Parse(dadosdinonovo[0]);
		fase = int.Parse(dadosdinonovo[1]);
		
		recordfase1 = int.Parse(dadosdinonovo[3]);
		mortefase1 = int.Parse(dadosdinonovo[4]);
		medalhafase1 = int.Parse(dadosdinonovo[5]);
		
		recordfase2 = int.Parse(dadosdinonovo[7]);
		mortefase2 = int.Parse(dadosdinonovo[8]);
		medalhafase2 = int.Parse(dadosdinonovo[9]);
		
		recordfase3 = int.Parse(dadosdinonovo[11]);
		mortefase3 = int.Parse(dadosdinonovo[12]);
		medalhafase3 = int.Parse(dadosdinonovo[13]);
		
		linguagem = int.Parse(dadosdinonovo[14]);
		vidas = int.Parse(dadosdinonovo[15]);
		// A save ending in the level 4 record has 18 parts counting the empty part after the final
		// '/', so Length > 17 is true only for such saves.
		if(dadosdinonovo.Length > 17)
			recordfase4 = int.Parse(dadosdinonovo[16]);
		
		}
		
	}
	void OnDisable()
		//armazena os dados
	{
		// Saves 17 '/'-terminated fields, indexed 0..16 by OnEnable; the level 4 record comes last,
		// so a save from before it still loads. The trailing '/' adds an empty part that is never
		// read.
		dados = "";
		dados = dados + modo + "/";
		dados = dados + fase+ "/";
		dados = dados + pontofase1 + "/";
		dados = dados + recordfase1 + "/";
		dados = dados + mortefase1 + "/";
		dados = dados + medalhafase1 + "/";
		
		dados = dados + pontofase2 + "/";
		dados = dados + recordfase2 + "/";
		dados = dados + mortefase2 + "/";
		dados = dados + medalhafase2 + "/";
		
		dados = dados + pontofase3 + "/";
		dados = dados + recordfase3 + "/";
		dados = dados + mortefase3 + "/";
		dados = dados + medalhafase3 + "/";
		
		dados = dados + linguagem + "/";
		dados = dados + vidas + "/";
		dados = dados + recordfase4 + "/";
		
		PlayerPrefs.SetString("DadosDino",dados);

	}
	
	
	
	
	
}
