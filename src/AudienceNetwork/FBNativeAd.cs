/*
 * Native ad callbacks: plain and error forms, internal forms carrying a unique id, and a
 * validation callback reporting success.
 */
namespace AudienceNetwork {
	public delegate void FBNativeAdBridgeCallback ();

	public delegate void FBNativeAdBridgeErrorCallback (string error);

	internal delegate void FBNativeAdBridgeExternalCallback (int uniqueId);

	internal delegate void FBNativeAdBridgeErrorExternalCallback (int uniqueId,
                                                                string error);

	public delegate void FBNativeAdHandlerValidationCallback (bool success);
}
