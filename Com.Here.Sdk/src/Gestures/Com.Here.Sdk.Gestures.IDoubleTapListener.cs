using System;
using Android.Runtime;

namespace Com.Here.Sdk.Gestures {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='DoubleTapListener']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/DoubleTapListener", "", "Com.Here.Sdk.Gestures.IDoubleTapListenerInvoker")]
	public partial interface IDoubleTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='DoubleTapListener']/method[@name='onDoubleTap' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Point2D']]"
		[global::Android.Runtime.Register ("onDoubleTap", "(Lcom/here/sdk/core/Point2D;)V", "GetOnDoubleTap_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Gestures.IDoubleTapListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnDoubleTap (global::Com.Here.Sdk.Core.Point2D p0);
	}
}
