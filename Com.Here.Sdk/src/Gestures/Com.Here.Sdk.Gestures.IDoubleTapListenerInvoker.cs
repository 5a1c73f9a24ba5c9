/*
 * Connects the Java double-tap listener interface to managed code in both directions.
 * IDoubleTapListenerInvoker wraps a Java object that implements the interface, checks its type on
 * construction and forwards OnDoubleTap to it through JNI. Its static n_ method takes calls
 * arriving from Java, resolves the managed peers and dispatches them.
 * IDoubleTapListenerImplementor is a Java-visible object that turns each OnDoubleTap into a C#
 * event carrying a DoubleTapEventArgs with the tapped point.
 */
using System;
using System.ComponentModel;
using Com.Here.Sdk.Gestures;
using Android.Runtime;
using Java.Interop;
using Com.Here.Sdk.Core.Threading;

namespace Com.Here.Sdk.Gestures
{
	[Register ("com/here/sdk/gestures/DoubleTapListener", DoNotGenerateAcw=true)]
	internal class IDoubleTapListenerInvoker : global::Java.Lang.Object, IDoubleTapListener {
		/// <summary>
		/// Global reference to the wrapped object's own Java class, which may be a subclass of the
		/// interface. Method IDs are looked up against it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[EditorBrowsable (EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IDoubleTapListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDoubleTapListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a handle whose object does not implement the
		/// Java interface throws InvalidCastException before any peer is created for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (message: $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.here.sdk.gestures.DoubleTapListener"}'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete lets a second Dispose skip the release instead of freeing
			// the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDoubleTapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onDoubleTap_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable wrapper around n_OnDoubleTap on first request and caches it, so
		/// later requests get the same delegate.
		/// </summary>
		static Delegate GetOnDoubleTap_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_onDoubleTap_Lcom_here_sdk_core_Point2D_ == null)
				cb_onDoubleTap_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDoubleTap_Lcom_here_sdk_core_Point2D_);
			return cb_onDoubleTap_Lcom_here_sdk_core_Point2D_;
		}

		static void n_OnDoubleTap_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves ownership of both handles with the Java caller; the
			// null-forgiving operator adds no runtime check.
			IDoubleTapListener __this = global::Java.Lang.Object.GetObject<IDoubleTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnDoubleTap (p0);
		}
#pragma warning restore 0169

		IntPtr id_onDoubleTap_Lcom_here_sdk_core_Point2D_;
		public unsafe void OnDoubleTap (global::Com.Here.Sdk.Core.Point2D p0)
		{
			// Looked up once per instance and cached; the signature declares one Point2D argument
			// and a void return.
			if (id_onDoubleTap_Lcom_here_sdk_core_Point2D_ == IntPtr.Zero)
				id_onDoubleTap_Lcom_here_sdk_core_Point2D_ = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "(Lcom/here/sdk/core/Point2D;)V");
			JValue* __args = stackalloc JValue [1];
			// A null point is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onDoubleTap_Lcom_here_sdk_core_Point2D_, __args);
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/gestures/DoubleTapListener", typeof (IDoubleTapListenerInvoker));
	}

	public class DoubleTapEventArgs : global::System.EventArgs
	{

		public DoubleTapEventArgs (global::Com.Here.Sdk.Core.Point2D p0)
		{
			this.p0 = p0;
		}

		global::Com.Here.Sdk.Core.Point2D p0;
		public global::Com.Here.Sdk.Core.Point2D P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/here/sdk/gestures/DoubleTapListenerImplementor")]
	internal sealed class IDoubleTapListenerImplementor : global::Java.Lang.Object, IDoubleTapListener {

		object sender;

		public IDoubleTapListenerImplementor (object sender) :
			base (
#pragma warning disable CA1422
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/DoubleTapListenerImplementor", "()V"),
#pragma warning restore CA1422
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		public global::System.EventHandler<DoubleTapEventArgs>? Handler;
		#pragma warning restore 0649

		public void OnDoubleTap (global::Com.Here.Sdk.Core.Point2D p0)
		{
			// Reading the delegate into a local first keeps a concurrent removal between the check
			// and the call from invoking null.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DoubleTapEventArgs (p0));
		}

		internal static bool __IsEmpty (IDoubleTapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
