// Scene fase1, the hole run: the hero, the two ground tiles, the HUD camera and the spawner of holes.
using UnityEngine;

public static partial class Scenes
{
	static void Fase1()
	{
		GameObject camera = Obj("Main Camera", 0, -1, -12);
		GameObject hero = Obj("personagem", 0, -4, -1.8f);
		hero.AddComponent<Animator>();
		hero.AddComponent<AudioSource>();
		hero.AddComponent<BoxCollider>();
		hero.AddComponent<Rigidbody>();
		GameObject criador = Obj("criador", 0, 6, part == 1 ? -1.8f : -1.785645f);
		GameObject[] holes = { Template("buraco"), Template("buracog"), Template("buracom"), Template("buracoeg") };
		GameObject pegafogo = Template("pegafogo");
		pegafogo.AddComponent<BoxCollider>();
		foreach (GameObject hole in holes) hole.AddComponent<BoxCollider>();
		if (part == 1)
		{
			camera.AddComponent<cameraa>();
			hero.AddComponent<Renderer>();
			movites movites = hero.AddComponent<movites>();
			movites.player = hero.transform;
			movites.Personagem0 = new[] { new Texture(), new Texture() };
			Obj("cenario", 2.1f, 0, 0).AddComponent<cenario>();
			Obj("Cenario1", 2.1f, 35.60615f, 0).AddComponent<Cenario1>();
			foreach (GameObject hole in holes) hole.AddComponent<moviburaco>();
			pegafogo.AddComponent<movimaca>();
			criador.AddComponent<CriaObj1>().objeto = new[] { holes[0], holes[1], holes[2], holes[3], pegafogo };
			return;
		}
		camera.AddComponent<camerafase1>();
		hero.AddComponent<personagem1>().player = hero.transform;
		Obj("cenariofase1aa", 2.1f, 0, 0).AddComponent<cenariofase1aa>();
		Obj("cenariofase1b", 2.1f, 35.60615f, 0).AddComponent<cenariofase1b>();
		GameObject chao = Obj("testecenario", 2.1f, 0, 1);
		chao.AddComponent<Renderer>();
		chao.AddComponent<testecenario>().speed = 1;
		Obj("personagemsomfase1").AddComponent<AudioSource>().gameObject.AddComponent<personagemsomfase1>();
		foreach (GameObject hole in holes) hole.AddComponent<moviburacofase1>();
		pegafogo.AddComponent<movimacafase2>();
		criador.AddComponent<criaObjetofase1>().objeto = new[] { holes[0], holes[1], holes[2], holes[3], pegafogo };
	}

	// A prefab's template: inactive, so its scripts never run; Instantiate makes the live copies.
	static GameObject Template(string name)
	{
		var o = new GameObject(name);
		o.SetActive(false);
		return o;
	}
}
