/*
 * Managed peer of a Java class that implements the pick-map-content callback, and it can be
 * subclassed in managed code. One constructor wraps an existing Java handle. The other builds a
 * new Java instance from a long and an object. OnPickMapContent calls the Java method virtually.
 * When Java calls onPickMapContent on an instance, the Register attribute points the runtime at
 * the handler getter. Its delegate enters n_OnPickMapContent, which finds the managed peer and
 * calls the virtual method. A managed override therefore runs for calls that start in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapViewBase.PickMapContentCallbackImpl']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase$PickMapContentCallbackImpl", DoNotGenerateAcw=true)]
	public class MapViewBasePickMapContentCallbackImpl : global::Com.Here.Sdk.Mapview.NativeBase, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback
	{

		/// <summary>
		/// Class of the Java implementation class itself from _members, hiding the base class's
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Unlike the invoker types, this returns the declared Java class from _members rather
			// than the class of a particular instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; the transfer
		/// flag decides who owns the reference.
		/// </summary>
		protected MapViewBasePickMapContentCallbackImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/Object;)V", "")]
		protected unsafe MapViewBasePickMapContentCallbackImpl (long p0, global::Java.Lang.Object? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached to this object, so
			// creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// Passing this.GetType() lets a managed subclass have its own Java class
				// instantiated instead of the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/Object;)V", this.GetType (), __args);
				// The new reference is local, so TransferLocalRef has the base object take it
				// over; FinishCreateInstance must run after SetHandle because it calls the
				// constructor on that handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/Object;)V", this, __args);
			} finally {
				// Keeps p1 reachable until its handle has been used by the JNI constructor call.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_;
#pragma warning disable 0169
		static Delegate GetOnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_Handler ()
		{
			// The delegate is created once and kept in a static, so it is shared and stays
			// reachable for Java callbacks.
			if (cb_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_ == null)
				cb_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_);
			return cb_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_;
		}

		static void n_OnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Mapview.MapViewBasePickMapContentCallbackImpl __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapViewBasePickMapContentCallbackImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is wrapped without taking ownership; a null Java argument becomes null
			// and is forwarded as is.
			global::Com.Here.Sdk.Mapview.PickMapContentResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.PickMapContentResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPickMapContent (p0!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("onPickMapContent", "(Lcom/here/sdk/mapview/PickMapContentResult;)V", "GetOnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_Handler")]
		public virtual unsafe void OnPickMapContent (global::Com.Here.Sdk.Mapview.PickMapContentResult p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual invoke, so the Java implementation, or an override of it, handles the
				// call; a null result is sent as a null Java reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPickMapContent.(Lcom/here/sdk/mapview/PickMapContentResult;)V", this, __args);
			} finally {
				// Keeps p0 alive until the JNI call has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapViewBase$PickMapContentCallbackImpl", typeof (MapViewBasePickMapContentCallbackImpl));
	}
}
