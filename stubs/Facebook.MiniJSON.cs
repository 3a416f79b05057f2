// Stand-in for the Facebook SDK's MiniJSON: textHandlerScript names its namespace and calls
// nothing in it, so the namespace is all there is.
namespace Facebook.MiniJSON {
}
