/*
 * Wraps an existing Java object that implements the pick-map-features callback, so managed code
 * can pass it a PickMapFeaturesResult through JNI. The constructor checks the handle against the
 * Java interface and then keeps a global reference to the object's concrete class.
 * OnPickMapFeature looks up its method ID in that class on first call. Java calls come in through
 * the static n_ method, whose delegate is built once by its handler getter; it maps target and
 * argument to managed peers and forwards. The handler path is marked obsolete, matching the
 * callback method. Dispose releases the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase.PickMapFeaturesCallback']"
	[Register ("com/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback", DoNotGenerateAcw=true)]
	internal class IMapViewBasePickMapFeaturesCallbackInvoker : global::Java.Lang.Object, IMapViewBasePickMapFeaturesCallback {

		/// <summary>
		/// Class of the Java interface from _members; only Validate reads it.
		/// </summary>
		static IntPtr java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}
		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, used for method
		/// lookup; zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IMapViewBasePickMapFeaturesCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMapViewBasePickMapFeaturesCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Called as the argument to the base constructor, so a wrong-typed handle throws
			// InvalidCastException before any wrapper owns it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapViewBase.PickMapFeaturesCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is deleted at most once; the zeroed field makes a later Dispose
			// a no-op for it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapViewBasePickMapFeaturesCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference only lasts for this JNI frame, so it is turned into a global
			// reference and the local freed immediately.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_;
#pragma warning disable 0169
		[global::System.ObsoleteAttribute]
		static Delegate GetOnPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_Handler ()
		{
			// The delegate is created once and kept in a static, so every registration reuses it
			// and it remains reachable for Java.
			if (cb_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_ == null)
				cb_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_);
			return cb_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_;
		}

		[global::System.ObsoleteAttribute]
		static void n_OnPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped without taking its reference; a null Java value arrives as
			// null and is still passed through to OnPickMapFeature.
			global::Com.Here.Sdk.Mapview.PickMapFeaturesResult? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.PickMapFeaturesResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPickMapFeature (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_;
		public unsafe void OnPickMapFeature (global::Com.Here.Sdk.Mapview.PickMapFeaturesResult p0)
		{
			// The signature is one PickMapFeaturesResult argument with void return; the ID lookup
			// happens only when the cached value is still zero.
			if (id_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_ == IntPtr.Zero)
				id_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_ = JNIEnv.GetMethodID (class_ref, "onPickMapFeature", "(Lcom/here/sdk/mapview/PickMapFeaturesResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result becomes a null Java reference rather than a managed exception.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_, __args);
		}

		/// <summary>
		/// Binds this type to the nested Java interface name, where $ separates the outer and inner
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback", typeof (IMapViewBasePickMapFeaturesCallbackInvoker));
	}
}
