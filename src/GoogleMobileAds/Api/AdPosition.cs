namespace GoogleMobileAds.Api {
  /// <summary>
  /// AD position in a banner view.
  /// </summary>
  public enum AdPosition {
    /// <summary>
    /// Top positioned ad in a banner.
    /// </summary>
    Top,

    /// <summary>
    /// Bottom positioned ad in a banner.
    /// </summary>
    Bottom,
  };
}
