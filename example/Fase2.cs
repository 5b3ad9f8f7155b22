// Scene fase2, the meteors: the hero (made before the HUD, so its helmet and dragon buttons take
// their taps before the HUD's halves of the screen), the backgrounds, the ground and the spawners.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	static void Fase2()
	{
		GameObject hero = Obj("personagem", 0, -4.25f, 0);
		hero.transform.localScale = new Vector3(1.6f, 1.4f, 1);
		hero.AddComponent<Animator>();
		hero.AddComponent<AudioSource>();
		hero.AddComponent<BoxCollider>();
		hero.AddComponent<Rigidbody>();
		GameObject image = Obj("imagpersonagem", 0, -4.25f, 0, hero);
		image.AddComponent<AudioSource>();
		GameObject camera = Obj("Main Camera", 0, 0, -10);
		GameObject fundo = Obj("fundo", 0, 0, 5);
		GameObject fundo2 = Obj("fundo2", 0, 0, 6);
		GameObject chao = Obj("chao", 0, -5.25f, 0);
		chao.transform.localScale = new Vector3(20, 0.5f, 4);
		chao.AddComponent<BoxCollider>();
		GameObject criador = Obj("criador", 0, 6, 0);
		GameObject[] meteors = new[] { "meteo", "meteop", "meteom", "meteog" }.Select(Template).ToArray();
		GameObject[] fruits = new[] { "macavermelha", "macaverde", "macaazul", "pegafogo" }.Select(Template).ToArray();
		GameObject novavida = Template("novavida");
		GameObject fogo = Template("fogo");
		foreach (GameObject o in meteors.Concat(fruits).Append(novavida).Append(fogo)) o.AddComponent<BoxCollider>();
		foreach (GameObject o in meteors.Append(fogo)) o.AddComponent<Rigidbody>();
		foreach (GameObject o in meteors)
		{
			o.AddComponent<Renderer>();
			o.AddComponent<AudioSource>();
		}
		fogo.AddComponent<movifogo>();
		// The shots leave the hero upwards: their spawner is turned over, so their downward step rises.
		GameObject criafogo = Obj("criafogo", 0, -4.25f, 0, hero);
		criafogo.transform.rotation = Quaternion.Euler(0, 0, 180);
		GameObject[] objeto = meteors.Concat(fruits).Append(novavida).ToArray();
		if (part == 1)
		{
			movijo movijo = hero.AddComponent<movijo>();
			movijo.player = hero.transform;
			hero.AddComponent<Renderer>();
			movijo.Personagem0 = Textures(4);
			movijo.Personagem1 = Textures(4);
			movijo.drag0 = Textures(4);
			movijo.drag1 = Textures(4);
			image.AddComponent<ipersonagem>();
			camera.AddComponent<botaoandar>();
			fundo.AddComponent<movifundo>();
			fundo2.AddComponent<movifundo2>();
			foreach (GameObject o in meteors) o.AddComponent<movimeteoro>().meteoro = Textures(2);
			foreach (GameObject o in fruits) o.AddComponent<movimaca>();
			novavida.AddComponent<movinovavida1>();
			criador.AddComponent<criameteoro>().objeto = objeto;
			criafogo.AddComponent<Criafogo>().objeto = new[] { fogo };
			return;
		}
		hero.AddComponent<personagem2>().player = hero.transform;
		image.AddComponent<imagpersonagemfase2>();
		camera.AddComponent<botaoandarfase2>();
		fundo.AddComponent<movifundofase2>();
		fundo2.AddComponent<movifundofase2b>();
		foreach (GameObject o in meteors) o.AddComponent<movimeteorofase2>().meteoro = Textures(2);
		foreach (GameObject o in fruits) o.AddComponent<movimacafase2>();
		novavida.AddComponent<movinovavidac>();
		criador.AddComponent<criaobjetofase2>().objeto = objeto;
		criafogo.AddComponent<criafogofase2>().objeto = new[] { fogo };
	}

	static Texture[] Textures(int count) => Enumerable.Range(0, count).Select(i => new Texture()).ToArray();
}
