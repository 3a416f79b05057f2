namespace GoogleMobileAds.Common {
  /// <summary>
  /// Listener for Ad events.
  /// </summary>
  internal interface IAdListener {
    /// <summary>
    /// Invoked when an ad has loaded.
    /// </summary>
    void FireAdLoaded();

    /// <summary>
    /// Invoked when an ad request has failed.
    /// </summary>
    /// <param name="message">Message.</param>
    void FireAdFailedToLoad(string message);

    /// <summary>
    /// Invoked when an ad opened an overlay that covers the screen.
    /// </summary>
    void FireAdOpened();

    /// <summary>
    /// Invoked when an ad is about to close and return to the app.
    /// </summary>
    void FireAdClosing();

    /// <summary>
    /// Invoked when the user is about to return to the application after
    /// clicking on an ad.
    /// </summary>
    void FireAdClosed();

    /// <summary>
    /// Invoked when an ad leaves the application (e.g., to go to the browser).
    /// </summary>
    void FireAdLeftApplication();
  }
}
