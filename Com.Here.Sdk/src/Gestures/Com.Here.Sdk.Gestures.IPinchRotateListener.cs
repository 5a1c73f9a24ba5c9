using System;
using Android.Runtime;

namespace Com.Here.Sdk.Gestures {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='PinchRotateListener']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/PinchRotateListener", "", "Com.Here.Sdk.Gestures.IPinchRotateListenerInvoker")]
	public partial interface IPinchRotateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='PinchRotateListener']/method[@name='onPinchRotate' and count(parameter)=5 and parameter[1][@type='com.here.sdk.gestures.GestureState'] and parameter[2][@type='com.here.sdk.core.Point2D'] and parameter[3][@type='com.here.sdk.core.Point2D'] and parameter[4][@type='double'] and parameter[5][@type='com.here.sdk.core.Angle']]"
		[global::Android.Runtime.Register ("onPinchRotate", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;DLcom/here/sdk/core/Angle;)V", "GetOnPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_Handler:Com.Here.Sdk.Gestures.IPinchRotateListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnPinchRotate (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3, global::Com.Here.Sdk.Core.Angle p4);
	}
}
