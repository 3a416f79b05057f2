namespace GoogleMobileAds.Common {    
  using GoogleMobileAds.Api;

  /// <summary>
  /// Defines the Banner API between the Unity class and the internal platform
  /// specific clients (Android and iOS).
  /// </summary>
  internal interface IGoogleMobileAdsBannerClient {
    /// <summary>
    /// Create a banner ad.
    /// </summary>
    /// <param name="adUnitId">Ad unit ID for the ad request.</param>
    /// <param name="adSize">Ad size of the banner.</param>
    /// <param name="position">Banner position.</param>
    void CreateBannerView(string adUnitId,
                          AdSize adSize,
                          AdPosition position);
    /// <summary>
    /// Load a banner ad.
    /// </summary>
    /// <param name="request">Ad request.</param>
    void LoadAd(AdRequest request);

    /// <summary>
    /// Show the banner.
    /// </summary>
    void ShowBannerView();

    /// <summary>
    /// Hide the banner.
    /// </summary>
    void HideBannerView();

    /// <summary>
    /// Free all the resources associated with banner ad.
    /// </summary>
    void DestroyBannerView();
  }
}
