using System;
using Android.Runtime;

namespace Com.Here.Sdk.Gestures {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='TapListener']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/TapListener", "", "Com.Here.Sdk.Gestures.ITapListenerInvoker")]
	public partial interface ITapListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='TapListener']/method[@name='onTap' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Point2D']]"
		[global::Android.Runtime.Register ("onTap", "(Lcom/here/sdk/core/Point2D;)V", "GetOnTap_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Gestures.ITapListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnTap (global::Com.Here.Sdk.Core.Point2D p0);
	}
}
