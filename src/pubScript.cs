using UnityEngine;

public class pubScript : MonoBehaviour {
	public GoogleMobileAds.Api.BannerView bannerView;
	public string id;
	// Use this for initialization
	void Start () {
		// SmartBanner spans the screen width, docked at the top.
		bannerView = new GoogleMobileAds.Api.BannerView("YOUR_AD_UNIT_ID", GoogleMobileAds.Api.AdSize.SmartBanner, GoogleMobileAds.Api.AdPosition.Top);
		
		GoogleMobileAds.Api.AdRequest request = new GoogleMobileAds.Api.AdRequest.Builder().Build();
		// Plain request; Show is called right after loading starts, without waiting for it.
		bannerView.LoadAd(request);
		bannerView.Show();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
