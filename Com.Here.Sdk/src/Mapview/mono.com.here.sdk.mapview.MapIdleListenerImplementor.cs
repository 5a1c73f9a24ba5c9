/*
 * Java object that turns map busy and idle callbacks into calls on two .NET EventHandler fields,
 * using the sender given at construction and fresh EventArgs. The Java instance is created before
 * the base constructor runs and finished in the body.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	[global::Android.Runtime.Register ("mono/com/here/sdk/mapview/MapIdleListenerImplementor")]
	internal sealed class IMapIdleListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.IMapIdleListener {
		object sender;

		public IMapIdleListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/mapview/MapIdleListenerImplementor", "()V", new global::Android.Runtime.JValue[] { }),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new global::Android.Runtime.JValue[] { });
			this.sender = sender;
		}

		public global::System.EventHandler? OnMapBusyHandler;
		public void OnMapBusy ()
		{
			// The handler is copied to a local first, so a removal between the null check and the
			// call cannot cause a null invocation.
			var __h = OnMapBusyHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler? OnMapIdleHandler;
		public void OnMapIdle ()
		{
			var __h = OnMapIdleHandler;
			if (__h != null)
				__h (sender, new global::System.EventArgs ());
		}

		/// <summary>
		/// True only when neither handler is set.
		/// </summary>
		internal static bool __IsEmpty (IMapIdleListenerImplementor value)
		{
			return value.OnMapBusyHandler == null && value.OnMapIdleHandler == null;
		}
	}
}
