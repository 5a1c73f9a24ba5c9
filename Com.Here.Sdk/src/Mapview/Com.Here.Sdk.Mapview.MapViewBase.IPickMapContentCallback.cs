/*
 * Wraps an existing Java object that implements the pick-map-content callback, so managed code can
 * pass it a PickMapContentResult through JNI. The constructor first checks the handle against the
 * Java interface. It then keeps a global reference to the object's concrete class, and
 * OnPickMapContent resolves its method ID there on first call. Going the other way, the static n_
 * method receives the Java callback through a delegate built once by its handler getter. It turns
 * both the target and the argument into managed peers and forwards the call. Dispose frees the
 * class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase.PickMapContentCallback']"
	[Register ("com/here/sdk/mapview/MapViewBase$PickMapContentCallback", DoNotGenerateAcw=true)]
	internal class IMapViewBasePickMapContentCallbackInvoker : global::Java.Lang.Object, IMapViewBasePickMapContentCallback {

		/// <summary>
		/// Class of the Java interface from _members, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}
		/// <summary>
		/// Global reference to the wrapped object's concrete class; the method ID is looked up
		/// against it, and it is zero after Dispose.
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

		public static IMapViewBasePickMapContentCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMapViewBasePickMapContentCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs before the base constructor takes ownership of the handle, so a
			// mismatched object throws InvalidCastException and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapViewBase.PickMapContentCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMapViewBasePickMapContentCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is only valid in this JNI frame, so a global copy is kept
			// and the local released right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_;
#pragma warning disable 0169
		static Delegate GetOnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_Handler ()
		{
			// The delegate is built on first request and kept in a static, so all registrations
			// share it and it is not collected while Java holds it.
			if (cb_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_ == null)
				cb_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_);
			return cb_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_;
		}

		static void n_OnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result is wrapped without taking ownership of the reference; a null Java
			// argument gives null here, and it is passed on despite the non-null parameter type.
			global::Com.Here.Sdk.Mapview.PickMapContentResult? p0 = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.PickMapContentResult> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPickMapContent (p0!);
		}
#pragma warning restore 0169

		IntPtr id_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_;
		public unsafe void OnPickMapContent (global::Com.Here.Sdk.Mapview.PickMapContentResult p0)
		{
			// The JNI signature names one PickMapContentResult argument and a void return; the ID
			// is cached per instance after the first lookup.
			if (id_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_ == IntPtr.Zero)
				id_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_ = JNIEnv.GetMethodID (class_ref, "onPickMapContent", "(Lcom/here/sdk/mapview/PickMapContentResult;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result is sent as a null Java reference instead of throwing.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_, __args);
		}

		/// <summary>
		/// Binds this type to the nested Java interface name, where $ separates the outer and inner
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapViewBase$PickMapContentCallback", typeof (IMapViewBasePickMapContentCallbackInvoker));
	}
}
