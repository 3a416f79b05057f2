namespace NativeDialogModes {
/// <summary>
/// Enum used to mimic Android share dialog moded Defined in Android Source.
/// </summary>
public enum eModes {
  /// <summary>
  /// The two values are 0 for the web view mode and 1 for the fast app switch share mode.
  /// </summary>
  WEBVIEW_DIALOG_MODE, FAST_APP_SWITCH_SHARE_DIALOG
}
}
