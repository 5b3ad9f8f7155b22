using UnityEngine;

/// <summary>
/// Banner ad timer: 700 frames after the start or the last hide ShowAds is called every frame, and
/// a second counter hides the ad after 1500 of those frames and starts the wait again.
/// </summary>
public class propaganda : MonoBehaviour {
	private int templigado;
	private int tempdesligado;
    void Start () 
	{
		AdvertisementHandler.Instantiate("YOUR_ADMOB_AD_UNIT_ID",AdvertisementHandler.AdvSize.SMART_BANNER,AdvertisementHandler.AdvOrientation.HORIZONTAL,AdvertisementHandler.Position.BOTTOM,AdvertisementHandler.Position.TOP,false," ",AdvertisementHandler.AnimationInType.NO_ANIMATION,AdvertisementHandler.AnimationOutType.NO_ANIMATION,AdvertisementHandler.LevelOfDebug.LOW);
        AdvertisementHandler.EnableAds();
        AdvertisementHandler.ShowAds();
    }

    // Update is called once per frame
    void Update () 
	{
		templigado ++;
		if (templigado >= 700){
        AdvertisementHandler.ShowAds();
		tempdesligado ++;
		}
		if (tempdesligado >= 1500){
		tempdesligado = 0;
		templigado = 0;
		AdvertisementHandler.HideAds();
		}
	}
	void OnDisable()
    {
        // Releases ads when this object is disabled or the scene unloads.
        AdvertisementHandler.DisableAds();
    }
}
