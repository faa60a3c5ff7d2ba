/*
 * Interstitial ad callbacks; the internal variants add a unique id alongside the optional error
 * message.
 */
namespace AudienceNetwork
{
	public delegate void FBInterstitialAdBridgeCallback();

	public delegate void FBInterstitialAdBridgeErrorCallback(string error);

	internal delegate void FBInterstitialAdBridgeExternalCallback(int uniqueId);

	internal delegate void FBInterstitialAdBridgeErrorExternalCallback(int uniqueId, string error);

}
