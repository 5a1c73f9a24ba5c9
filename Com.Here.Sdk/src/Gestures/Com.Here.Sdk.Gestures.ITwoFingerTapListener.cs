using System;
using Android.Runtime;

namespace Com.Here.Sdk.Gestures {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='TwoFingerTapListener']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/TwoFingerTapListener", "", "Com.Here.Sdk.Gestures.ITwoFingerTapListenerInvoker")]
	public partial interface ITwoFingerTapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='TwoFingerTapListener']/method[@name='onTwoFingerTap' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Point2D']]"
		[global::Android.Runtime.Register ("onTwoFingerTap", "(Lcom/here/sdk/core/Point2D;)V", "GetOnTwoFingerTap_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Gestures.ITwoFingerTapListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnTwoFingerTap (global::Com.Here.Sdk.Core.Point2D p0);
	}
}
