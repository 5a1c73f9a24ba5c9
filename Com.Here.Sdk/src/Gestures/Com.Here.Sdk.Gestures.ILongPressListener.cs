using System;
using Android.Runtime;

namespace Com.Here.Sdk.Gestures {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='LongPressListener']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/LongPressListener", "", "Com.Here.Sdk.Gestures.ILongPressListenerInvoker")]
	public partial interface ILongPressListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/interface[@name='LongPressListener']/method[@name='onLongPress' and count(parameter)=2 and parameter[1][@type='com.here.sdk.gestures.GestureState'] and parameter[2][@type='com.here.sdk.core.Point2D']]"
		[global::Android.Runtime.Register ("onLongPress", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;)V", "GetOnLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Gestures.ILongPressListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnLongPress (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1);
	}
}
