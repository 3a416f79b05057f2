/*
 * Keeps one interstitial ad across scene loads. It loads the ad on Start and requests a new one
 * after every ShowInterstitial call, whether or not the previous ad was ready.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class IntersticialScript : MonoBehaviour {

	private InterstitialAd interstitial;

	void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}

	// Use this for initialization
	void Start () {
		LoadInterstitial();
	}
	
	private void LoadInterstitial()
	{
		Debug.Log("loadPub");
		this.interstitial = new InterstitialAd("YOUR_AD_UNIT_ID");
		AdRequest request = new AdRequest.Builder().Build();
		this.interstitial.LoadAd(request);
	}

	public void ShowInterstitial()
	{
		Debug.Log("show");
		if (this.interstitial.IsLoaded())
		{
			this.interstitial.Show();
		}
		// Replaces the ad object after each attempt so that a fresh request is pending.
		LoadInterstitial ();
	}
}
