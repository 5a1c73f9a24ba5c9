using System;
using Android.Runtime;

namespace Com.Here.Sdk.Animation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.animation']/interface[@name='AnimationListener']"
	[global::Android.Runtime.Register ("com/here/sdk/animation/AnimationListener", "", "Com.Here.Sdk.Animation.IAnimationListenerInvoker")]
	public partial interface IAnimationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.animation']/interface[@name='AnimationListener']/method[@name='onAnimationStateChanged' and count(parameter)=1 and parameter[1][@type='com.here.sdk.animation.AnimationState']]"
		[global::Android.Runtime.Register ("onAnimationStateChanged", "(Lcom/here/sdk/animation/AnimationState;)V", "GetOnAnimationStateChanged_Lcom_here_sdk_animation_AnimationState_Handler:Com.Here.Sdk.Animation.IAnimationListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnAnimationStateChanged (global::Com.Here.Sdk.Animation.AnimationState p0);
	}
}
