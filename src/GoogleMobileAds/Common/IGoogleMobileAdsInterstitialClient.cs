namespace GoogleMobileAds.Common {    
  using GoogleMobileAds.Api;

  /// <summary>
  /// Defines the Interstitial ad API between the Unity class and the internal
  /// platform specific clients (Android and iOS).
  /// </summary>
  internal interface IGoogleMobileAdsInterstitialClient {
    /// <summary>
    /// Create an intersitial ad object.
    /// </summary>
    /// <param name="adUnitId">Ad unit ID for the ad request.</param>
    void CreateInterstitialAd(string adUnitId);

    /// <summary>
    /// Load an interstitial ad request.
    /// </summary>
    /// <param name="request">Ad request.</param>
    void LoadAd(AdRequest request);

    /// <summary>
    /// Determines whether an interstitial is loaded.
    /// </summary>
    /// <returns><c>true</c> if is a interstitial is loaded;
    /// otherwise, <c>false</c>.</returns>
    bool IsLoaded();

    /// <summary>
    /// Show the interstitial ad.
    /// </summary>
    void ShowInterstitial();

    /// <summary>
    /// Free all the resources associated with interstitial ad.
    /// </summary>
    void DestroyInterstitial();
  }
}
