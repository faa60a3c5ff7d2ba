/*
 * Callback delegates for ad views: the public ones take nothing or an error message, and the
 * internal ones add a unique id.
 */
namespace AudienceNetwork
{
	public delegate void FBAdViewBridgeCallback ();

	public delegate void FBAdViewBridgeErrorCallback (string error);

	internal delegate void FBAdViewBridgeExternalCallback (int uniqueId);

	internal delegate void FBAdViewBridgeErrorExternalCallback (int uniqueId,
                                                              string error);
}
