/*
 * Connects the Java pan listener interface to managed code; its callback carries a gesture state,
 * two screen points and a double. IPanListenerInvoker validates a Java implementation, pins its
 * class and forwards OnPan through JNI. The static n_ handler does the reverse, turning a Java
 * call into managed peers before dispatching. IPanListenerImplementor is a Java-visible object
 * that raises a C# event with PanEventArgs holding the four values in callback order.
 */
using System;
using System.ComponentModel;
using Com.Here.Sdk.Gestures;
using Android.Runtime;
using Java.Interop;
using Com.Here.Sdk.Core.Threading;

namespace Com.Here.Sdk.Gestures
{
	[Register ("com/here/sdk/gestures/PanListener", DoNotGenerateAcw=true)]
	internal class IPanListenerInvoker : global::Java.Lang.Object, IPanListener {
		/// <summary>
		/// Owned by this instance: created in the constructor and deleted only in Dispose.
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

		public static IPanListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPanListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf checks against the interface class, so any Java object implementing
			// PanListener passes. The error message names the object's actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (message: $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.here.sdk.gestures.PanListener"}'.");
			return handle;
		}

		/// <summary>
		/// Frees the class reference before the base class releases the object handle, and clears
		/// the field so a repeated call deletes nothing.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate wrapping n_OnPan; the field is static, so all
		/// instances share one delegate.
		/// </summary>
		static Delegate GetOnPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DHandler ()
		{
			if (cb_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D == null)
				cb_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLD_V) n_OnPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D);
			return cb_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
		}

		/// <summary>
		/// The double arrives as a plain value and is passed through unchanged. Each of the three
		/// object handles is mapped to its managed peer, with ownership left with Java.
		/// </summary>
		static void n_OnPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, double p3)
		{
			IPanListener __this = global::Java.Lang.Object.GetObject<IPanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Gestures.GestureState p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPan (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
		public unsafe void OnPan (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
		{
			// The descriptor maps to the managed parameters in order: GestureState, two Point2D
			// values, then D for the double, returning void. Changing the parameter list requires
			// changing this string to match.
			if (id_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D == IntPtr.Zero)
				id_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D = JNIEnv.GetMethodID (class_ref, "onPan", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;D)V");
			// Four stack slots, one per argument in descriptor order; the three objects go in as
			// handles and the double goes in by value at index 3.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod  (Handle, id_onPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D, __args);
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/gestures/PanListener", typeof (IPanListenerInvoker));
	}

	public class PanEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Keeps the four values in callback order so P0 through P3 match the Java parameters one
		/// to one.
		/// </summary>
		public PanEventArgs (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		global::Com.Here.Sdk.Gestures.GestureState p0;
		public global::Com.Here.Sdk.Gestures.GestureState P0 {
			get { return p0; }
		}

		global::Com.Here.Sdk.Core.Point2D p1;
		public global::Com.Here.Sdk.Core.Point2D P1 {
			get { return p1; }
		}

		global::Com.Here.Sdk.Core.Point2D p2;
		public global::Com.Here.Sdk.Core.Point2D P2 {
			get { return p2; }
		}

		double p3;
		public double P3 {
			get { return p3; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/here/sdk/gestures/PanListenerImplementor")]
	internal sealed class IPanListenerImplementor : global::Java.Lang.Object, IPanListener {

		object sender;

		/// <summary>
		/// The Java peer is allocated with the no-argument constructor and this wrapper takes its
		/// local reference, then the constructor is completed. The sender is stored afterward.
		/// </summary>
		public IPanListenerImplementor (object sender) :
			base (
#pragma warning disable CA1422
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/PanListenerImplementor", "()V"),
#pragma warning restore CA1422
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// A public field rather than an event; OnPan does nothing while it is null.
		/// </summary>
		public global::System.EventHandler<PanEventArgs>? Handler;
		#pragma warning restore 0649

		public void OnPan (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
		{
			// Snapshot of the delegate so the null check and the call see the same value even if
			// Handler changes in between.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PanEventArgs (p0, p1, p2, p3));
		}

		/// <summary>
		/// True when Handler has no delegate attached.
		/// </summary>
		internal static bool __IsEmpty (IPanListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
