/*
 * Share dialog modes: a dialog in a webview over the app, or a switch to the native Facebook app.
 */
using UnityEngine;

namespace NativeDialogModes{
	public enum eModes{ 
		//Default Facebook SDK mode. Dialog shows it self on top of your app within a webview.
		WEBVIEW_DIALOG_MODE,
		//Show's up the native facebook app and causes your game to lose focus. Requires FB app access and proper hash key set.
		FAST_APP_SWITCH_SHARE_DIALOG,
	};
}
