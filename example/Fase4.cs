// Scene fase4, the climb over the rising water: the hero with its ground and death sensors, a
// starting platform, the water, the backdrop, and the creature spawner on a child of the camera,
// at its height, one unit under the hero: what it spawns lies within the hero's reach, and one
// bounce from the newest creature rises past the 5 units above it that bring the next spawn.
using System.Linq;
using UnityEngine;

public static partial class Scenes
{
	static void Fase4()
	{
		int ground = LayerMask.NameToLayer("Ground"), morre = LayerMask.NameToLayer("Morre");
		GameObject camera = Obj("Main Camera", 0, -4, -10);
		GameObject hero = Obj("personagem", 0, -3, 0);
		hero.layer = LayerMask.NameToLayer("Personagem");
		hero.AddComponent<Animator>();
		hero.AddComponent<AudioSource>();
		hero.AddComponent<Rigidbody2D>();
		hero.AddComponent<BoxCollider2D>();
		Transform[] checks = { Obj("groundCheck", -0.3f, -3.6f, 0, hero).transform, Obj("groundCheck2", 0.3f, -3.6f, 0, hero).transform,
			Obj("morteCheck", -0.7f, -3, 0, hero).transform, Obj("morteCheck1", 0.7f, -3, 0, hero).transform, Obj("morteCheck2", 0, -2.3f, 0, hero).transform };
		GameObject platform = Obj("plataforma", 0, -4, 0);
		platform.layer = ground;
		platform.transform.localScale = new Vector3(6, 0.5f, 1);
		platform.AddComponent<BoxCollider2D>();
		GameObject agua = Obj("agua", 0, -8, 0);
		agua.transform.localScale = new Vector3(20, 1, 1);
		agua.AddComponent<BoxCollider2D>();
		GameObject backdrop = Obj("cenario4", 0, 23, 6);
		GameObject criador = Obj("criador", 0, -4, 0, camera);
		GameObject[] creatures = { Creature("passaro", ground), Creature("pteroazul", ground), Creature("pterovermelho", morre),
			Creature("pegasus", ground), Creature("fenix", morre) };
		Transform[] bird = Checks(creatures[0]), ptero = Checks(creatures[1]);
		if (part == 1)
		{
			camera.AddComponent<camera4>();
			personagem4 p = hero.AddComponent<personagem4>();
			(p.player, p.groundCheck, p.groundCheck2, p.morteCheck, p.morteCheck1, p.morteCheck2) = (hero.transform, checks[0], checks[1], checks[2], checks[3], checks[4]);
			agua.AddComponent<agua>();
			backdrop.AddComponent<zcenario4>();
			passaro b = creatures[0].AddComponent<passaro>();
			(b.groundCheck, b.groundCheck2, b.groundCheck3) = (bird[0], bird[1], bird[2]);
			pteroazul a = creatures[1].AddComponent<pteroazul>();
			(a.groundCheck, a.groundCheck2, a.groundCheck3) = (ptero[0], ptero[1], ptero[2]);
			creatures[2].AddComponent<pterovermelho>().andar = 0.01f;
			creatures[2].AddComponent<impiteroverm>();
			creatures[3].AddComponent<pegasus>();
			creatures[4].AddComponent<fenix>();
			criador.AddComponent<criabichos>().objeto = creatures;
			return;
		}
		camera.AddComponent<camerafase4>();
		personagemf4 f = hero.AddComponent<personagemf4>();
		(f.player, f.groundCheck, f.groundCheck2, f.morteCheck, f.morteCheck1, f.morteCheck2) = (hero.transform, checks[0], checks[1], checks[2], checks[3], checks[4]);
		agua.AddComponent<aguac>();
		backdrop.AddComponent<zcenariofase4>();
		passaroc bc = creatures[0].AddComponent<passaroc>();
		(bc.groundCheck, bc.groundCheck2, bc.groundCheck3) = (bird[0], bird[1], bird[2]);
		pteroazulc ac = creatures[1].AddComponent<pteroazulc>();
		(ac.groundCheck, ac.groundCheck2, ac.groundCheck3) = (ptero[0], ptero[1], ptero[2]);
		creatures[2].AddComponent<pterovermelhoc>().andar = 0.01f;
		creatures[2].AddComponent<impiterovermc>();
		creatures[3].AddComponent<pegasusc>();
		creatures[4].AddComponent<fenixc>();
		criador.AddComponent<criabichofase4c>().objeto = Enumerable.Range(0, 45).Select(i => creatures[i % 5]).ToArray();
	}

	// A creature's template on its layer.
	static GameObject Creature(string name, int layer)
	{
		GameObject o = Template(name);
		o.layer = layer;
		o.transform.localScale = new Vector3(1.5f, 0.6f, 1);
		o.AddComponent<BoxCollider2D>();
		return o;
	}

	// Three ground checks above a creature, for those that feel the hero land on them.
	static Transform[] Checks(GameObject creature) =>
		new[] { -0.5f, 0, 0.5f }.Select(x => Obj("groundCheck", x, 0.6f, 0, creature).transform).ToArray();
}
