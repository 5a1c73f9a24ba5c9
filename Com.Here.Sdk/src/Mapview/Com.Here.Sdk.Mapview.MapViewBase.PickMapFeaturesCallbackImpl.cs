/*
 * Managed peer of a Java class that implements the pick-map-features callback, and it can be
 * subclassed in managed code. One constructor wraps an existing Java handle. The other creates a
 * new Java instance from a long and an object. OnPickMapFeature calls the Java method virtually
 * and is marked deprecated. When Java calls onPickMapFeature, the runtime uses the handler getter
 * named in its Register attribute. The resulting delegate enters n_OnPickMapFeature, which
 * resolves the managed peer and calls the virtual method. A managed override therefore sees calls
 * that start in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapViewBase.PickMapFeaturesCallbackImpl']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase$PickMapFeaturesCallbackImpl", DoNotGenerateAcw=true)]
	public class MapViewBasePickMapFeaturesCallbackImpl : global::Com.Here.Sdk.NativeBase, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback
	{

		/// <summary>
		/// Class of the Java implementation class from _members, hiding the base class's member of
		/// the same name.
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
			// Returns the declared Java class from _members, not the class of a specific instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer flag states how its reference is
		/// owned.
		/// </summary>
		protected MapViewBasePickMapFeaturesCallbackImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/Object;)V", "")]
		protected unsafe MapViewBasePickMapFeaturesCallbackImpl (long p0, global::Java.Lang.Object? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java instance exists and no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// this.GetType() makes a managed subclass get its own Java class created rather
				// than the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/Object;)V", this.GetType (), __args);
				// TransferLocalRef hands the new local reference to this object;
				// FinishCreateInstance follows because it runs the Java constructor on the handle
				// just set.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/Object;)V", this, __args);
			} finally {
				// Keeps p1 reachable until the JNI constructor call has used its handle.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_;
#pragma warning disable 0169
		[global::System.ObsoleteAttribute]
		static Delegate GetOnPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_Handler ()
		{
			// The delegate is created once and kept in a static, so all registrations share it and
			// it is not collected while Java can call it.
			if (cb_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_ == null)
				cb_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_);
			return cb_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_;
		}

		[global::System.ObsoleteAttribute]
		static void n_OnPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Mapview.MapViewBasePickMapFeaturesCallbackImpl __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapViewBasePickMapFeaturesCallbackImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is wrapped without taking its reference; null from Java stays null and is
			// still forwarded.
			global::Com.Here.Sdk.Mapview.PickMapFeaturesResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.PickMapFeaturesResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPickMapFeature (p0!);
		}
#pragma warning restore 0169

		[global::System.ObsoleteAttribute ("deprecated")]
		[global::Android.Runtime.Register ("onPickMapFeature", "(Lcom/here/sdk/mapview/PickMapFeaturesResult;)V", "GetOnPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_Handler")]
		public virtual unsafe void OnPickMapFeature (global::Com.Here.Sdk.Mapview.PickMapFeaturesResult p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A virtual invoke, so the Java implementation or its override handles the call; a
				// null argument becomes a null Java reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onPickMapFeature.(Lcom/here/sdk/mapview/PickMapFeaturesResult;)V", this, __args);
			} finally {
				// Keeps p0 alive until the JNI call no longer needs its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapViewBase$PickMapFeaturesCallbackImpl", typeof (MapViewBasePickMapFeaturesCallbackImpl));
	}
}
