// The scenes of the build, by the names the scripts load: the objects each holds, with the scripts
// on them. Part 1 and part 2 share the menus' scripts where the project has one version.
using UnityEngine;

public static partial class Scenes
{
	static int part;

	public static void Register(int which)
	{
		part = which;
		Scene("menuiniciar", () => Obj("menuiniciar").AddComponent<menuiniciar>());
		Scene("menuinicial", () =>
		{
			Obj("menuinicial").AddComponent<menuinicial>();
			Obj("propaganda").AddComponent<propaganda>();
		});
		Scene("linguagem", () => Obj("linguagem").AddComponent<linguagem>());
		Scene("recomesa", () => Obj("recomesa").AddComponent<Recomesa>());
		Scene("menufase", () =>
		{
			if (part == 1) Obj("menufase").AddComponent<menufase>();
			else Obj("menufase").AddComponent<menufasec>();
			Obj("propaganda").AddComponent<propaganda>();
		});
		Scene("menugameover", () =>
		{
			if (part == 1) Obj("menugameover").AddComponent<Gameover>();
			else
			{
				Obj("AdmobVNTISInterstitialObject").AddComponent<AdmobVNTIS_Interstitial>();
				Obj("menugameover").AddComponent<GameoverC>();
			}
		});
		Scene("fase1", Fase1);
		Scene("fase2", Fase2);
		Scene("fase3", Fase3);
		Scene("fase4", Fase4);
	}

	// Every scene holds salvatudo, so each scene restores on load and saves on unload.
	static void Scene(string name, System.Action build) => Engine.Register(name, () =>
	{
		Obj("salvatudo").AddComponent<salvatudo>();
		build();
	});

	static GameObject Obj(string name, float x = 0, float y = 0, float z = 0, GameObject parent = null)
	{
		var o = new GameObject(name);
		if (parent != null) o.transform.parent = parent.transform;
		o.transform.position = new Vector3(x, y, z);
		return o;
	}
}
