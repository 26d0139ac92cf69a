/*
 * Creates a top banner ad in Start, sends it a default ad request, and calls Show on it every
 * frame.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class reklam : MonoBehaviour {
private BannerView reklamObjesi ;
	void Start () {

		reklamObjesi = new BannerView ("ca-app-pub-0000000000000000/0000000000",AdSize.Banner,AdPosition.Top);
		AdRequest istek = new AdRequest.Builder ().Build ();
		reklamObjesi.LoadAd (istek);


	}


	void Update () {

		reklamObjesi.Show ();


	}
}
