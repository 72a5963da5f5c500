using UnityEngine;
using GoogleMobileAds.Api;

/// <summary>
/// Shows the ad banner at the top of the screen when its scene starts. Moves and MoveEnd hide it
/// through bannerView before they change scene.
/// </summary>
public class AdmobHeader : MonoBehaviour {

	public static BannerView bannerView;

	void Start () {
		bannerView = new BannerView (AdPosition.Top);
		bannerView.Show ();
	}

}
