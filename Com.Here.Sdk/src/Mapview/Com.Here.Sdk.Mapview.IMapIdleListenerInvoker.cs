/*
 * Wraps an existing Java object that implements the map idle listener so managed code can call its
 * two no-argument callbacks through JNI. The constructor first checks the handle against the Java
 * interface. It then keeps a global reference to the object's concrete class, and OnMapBusy and
 * OnMapIdle look up their method IDs against that class on first use. The static n_ methods carry
 * calls the other way: Java reaches them through delegates that the Get...Handler methods build
 * once, and they find the managed peer and forward the call. Dispose frees the class reference
 * before the base object is torn down.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapIdleListener']"
	[Register ("com/here/sdk/mapview/MapIdleListener", DoNotGenerateAcw=true)]
	internal class IMapIdleListenerInvoker : global::Java.Lang.Object, IMapIdleListener {

		/// <summary>
		/// Class of the Java interface, read from _members; Validate uses it for the instance
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}
		/// <summary>
		/// Global reference to the wrapped object's own concrete class, not the interface, so
		/// method IDs resolve to its implementation; zero once disposed.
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

		public static IMapIdleListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMapIdleListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong type throws
		/// InvalidCastException before the base object takes it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapIdleListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The delete happens at most once, because zeroing the field makes a second Dispose
			// skip it.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapIdleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that only lives for the current JNI frame,
			// so it is promoted to a global one and the local freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onMapBusy;
#pragma warning disable 0169
		static Delegate GetOnMapBusyHandler ()
		{
			// The delegate is created once and held in a static, so every registration reuses it
			// and it stays reachable while Java may call it.
			if (cb_onMapBusy == null)
				cb_onMapBusy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMapBusy);
			return cb_onMapBusy;
		}

		static void n_OnMapBusy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the reference owned by the calling JNI frame; the peer is
			// dereferenced without a null check.
			global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.IMapIdleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnMapBusy ();
		}
#pragma warning restore 0169

		IntPtr id_onMapBusy;
		public void OnMapBusy ()
		{
			// A zero ID means not yet looked up; "()V" is the JNI signature for no arguments and
			// void return, and the ID is cached per instance.
			if (id_onMapBusy == IntPtr.Zero)
				id_onMapBusy = JNIEnv.GetMethodID (class_ref, "onMapBusy", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onMapBusy);
		}

		static Delegate? cb_onMapIdle;
#pragma warning disable 0169
		static Delegate GetOnMapIdleHandler ()
		{
			if (cb_onMapIdle == null)
				cb_onMapIdle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMapIdle);
			return cb_onMapIdle;
		}

		static void n_OnMapIdle (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.IMapIdleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnMapIdle ();
		}
#pragma warning restore 0169

		IntPtr id_onMapIdle;
		public void OnMapIdle ()
		{
			if (id_onMapIdle == IntPtr.Zero)
				id_onMapIdle = JNIEnv.GetMethodID (class_ref, "onMapIdle", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_onMapIdle);
		}

		/// <summary>
		/// Ties this type to the Java interface name; java_class_ref, JniPeerMembers and
		/// ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapIdleListener", typeof (IMapIdleListenerInvoker));
	}
}
