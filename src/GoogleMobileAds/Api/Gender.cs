namespace GoogleMobileAds.Api {
  /// <summary>
  /// User provided gender information.
  /// </summary>
  public enum Gender {
    /// <summary>
    /// Unknown comes first, so it is the enum's default value of zero.
    /// </summary>
    Unknown,
    Male,
    Female,
  }
}
