// Scene fase3, the flight through the ice: the bird (a body that flies, a child that tilts and
// meets the ice, a second image), the ice spawner at the right edge and the two background strips.
using UnityEngine;

public static partial class Scenes
{
	static void Fase3()
	{
		GameObject bird = Obj("personagem", -2, -6, 0);
		bird.AddComponent<AudioSource>();
		GameObject body = Obj("corpo", -2, -6, 0, bird);
		body.AddComponent<AudioSource>();
		body.AddComponent<BoxCollider>();
		body.AddComponent<Rigidbody>();
		GameObject image = Obj("imagem", -2, -6, 0, bird);
		GameObject criador = Obj("criador", 8, 0, 0);
		GameObject gelo = Template("gelo");
		gelo.AddComponent<AudioSource>();
		gelo.AddComponent<BoxCollider>();
		GameObject strip = Obj("cenario3a", 0, 0, 10), strip2 = Obj("cenario3b", 47.74f, 0, 10);
		if (part == 1)
		{
			bird.AddComponent<moviflyp>();
			body.AddComponent<rotacao>();
			image.AddComponent<rotacaoima>();
			gelo.AddComponent<movigelo>();
			criador.AddComponent<CriaGelo>().objeto = new[] { gelo };
			strip.AddComponent<cenariofase3_2>();
			strip2.AddComponent<cenfase3>();
			return;
		}
		bird.AddComponent<personagem3>();
		body.AddComponent<rotacaoc>();
		image.AddComponent<rotacaoimac>();
		gelo.AddComponent<movigeloc>();
		criador.AddComponent<CriaGeloc>().objeto = new[] { gelo };
		strip.AddComponent<cenariofase3a>();
		strip2.AddComponent<cenariofase3b>();
	}
}
