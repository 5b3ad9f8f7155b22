// Stand-ins for the ad plug-ins: AdvertisementHandler (banner, used by propaganda),
// AdmobVNTIS_Interstitial (GameoverC) and AdmobMIRETRA (menufasec, the type only). They print what
// they would show; nothing else.
using System;
using UnityEngine;

public static class AdvertisementHandler
{
	public enum AdvSize { SMART_BANNER }
	public enum AdvOrientation { HORIZONTAL }
	public enum Position { BOTTOM, TOP }
	public enum AnimationInType { NO_ANIMATION }
	public enum AnimationOutType { NO_ANIMATION }
	public enum LevelOfDebug { LOW }

	static bool shown;

	public static void Instantiate(string adUnitId, AdvSize size, AdvOrientation orientation, Position position, Position secondPosition,
		bool test, string keywords, AnimationInType animationIn, AnimationOutType animationOut, LevelOfDebug debug) { }

	public static void EnableAds() => Console.WriteLine("ads enabled");

	public static void ShowAds()
	{
		if (!shown) Console.WriteLine("ad banner shown");
		shown = true;
	}

	public static void HideAds()
	{
		if (shown) Console.WriteLine("ad banner hidden");
		shown = false;
	}

	public static void DisableAds()
	{
		Console.WriteLine("ads disabled");
		shown = false;
	}
}

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public void showInterstitial() => Console.WriteLine("ad interstitial shown");
}

public class AdmobMIRETRA : MonoBehaviour { }
