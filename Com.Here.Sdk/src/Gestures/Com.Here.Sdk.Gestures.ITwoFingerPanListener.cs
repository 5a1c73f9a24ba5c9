using System;
using Android.Runtime;

namespace Com.Here.Sdk.Gestures {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='TwoFingerPanListener']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/TwoFingerPanListener", "", "Com.Here.Sdk.Gestures.ITwoFingerPanListenerInvoker")]
	public partial interface ITwoFingerPanListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='TwoFingerPanListener']/method[@name='onTwoFingerPan' and count(parameter)=4 and parameter[1][@type='com.here.sdk.gestures.GestureState'] and parameter[2][@type='com.here.sdk.core.Point2D'] and parameter[3][@type='com.here.sdk.core.Point2D'] and parameter[4][@type='double']]"
		[global::Android.Runtime.Register ("onTwoFingerPan", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;D)V", "GetOnTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DHandler:Com.Here.Sdk.Gestures.ITwoFingerPanListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnTwoFingerPan (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3);
	}
}
