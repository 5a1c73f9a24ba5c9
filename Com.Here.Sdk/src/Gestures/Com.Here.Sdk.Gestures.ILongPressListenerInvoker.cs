/*
 * Connects the Java long-press listener interface, whose callback takes a gesture state and a
 * screen point, to managed code. ILongPressListenerInvoker validates and wraps a Java
 * implementation and calls it through JNI. Its static n_ handler converts an incoming Java call
 * into managed objects and dispatches it. ILongPressListenerImplementor is called from Java
 * through its OnLongPress, which raises a C# event with the sender fixed at construction and both
 * values packed into LongPressEventArgs.
 */
using System;
using System.ComponentModel;
using Com.Here.Sdk.Gestures;
using Android.Runtime;
using Java.Interop;
using Com.Here.Sdk.Core.Threading;

namespace Com.Here.Sdk.Gestures
{
	[Register ("com/here/sdk/gestures/LongPressListener", DoNotGenerateAcw=true)]
	internal class ILongPressListenerInvoker : global::Java.Lang.Object, ILongPressListener {
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, as opposed to class_ref, which holds the concrete
		/// class of one wrapped object.
		/// </summary>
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

		/// <summary>
		/// Reports the concrete class captured in the constructor, which is zero again after
		/// Dispose.
		/// </summary>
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

		/// <summary>
		/// Returns the managed peer for an existing Java handle; transfer states whether the peer
		/// takes over that reference.
		/// </summary>
		public static ILongPressListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILongPressListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (message: $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type '{"com.here.sdk.gestures.LongPressListener"}'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, then the class reference is captured, so a failing check creates no
		/// global reference.
		/// </summary>
		public ILongPressListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
		static Delegate GetOnLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_onLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_ == null)
				cb_onLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_);
			return cb_onLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_;
		}

		static void n_OnLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Each handle is turned into its managed peer without taking ownership, in the order
			// the Java signature lists them: state first, then point.
			ILongPressListener __this = global::Java.Lang.Object.GetObject<ILongPressListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Gestures.GestureState p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Point2D p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.OnLongPress (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_onLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_;
		public unsafe void OnLongPress (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1)
		{
			// The cached ID is per instance, so each wrapper resolves it once against its own
			// class. The descriptor lists a GestureState and a Point2D and a void return.
			if (id_onLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_ == IntPtr.Zero)
				id_onLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_ = JNIEnv.GetMethodID (class_ref, "onLongPress", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;)V");
			// Two slots on the stack, filled in the order the descriptor declares; each null
			// argument becomes a zero handle.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onLongPress_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_, __args);
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/gestures/LongPressListener", typeof (ILongPressListenerInvoker));
	}

	public class LongPressEventArgs : global::System.EventArgs
	{

		/// <summary>
		/// Stores both references as given, with no null check; the read-only properties expose
		/// them.
		/// </summary>
		public LongPressEventArgs (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Here.Sdk.Gestures.GestureState p0;
		public global::Com.Here.Sdk.Gestures.GestureState P0 {
			get { return p0; }
		}

		global::Com.Here.Sdk.Core.Point2D p1;
		public global::Com.Here.Sdk.Core.Point2D P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/here/sdk/gestures/LongPressListenerImplementor")]
	internal sealed class ILongPressListenerImplementor : global::Java.Lang.Object, ILongPressListener {

		/// <summary>
		/// Passed unchanged as the sender of every raised event.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance and FinishCreateInstance bracket the base constructor, and
		/// TransferLocalRef gives the returned local reference to this peer.
		/// </summary>
		public ILongPressListenerImplementor (object sender) :
			base (
#pragma warning disable CA1422
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/LongPressListenerImplementor", "()V"),
#pragma warning restore CA1422
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		public global::System.EventHandler<LongPressEventArgs>? Handler;
		#pragma warning restore 0649

		public void OnLongPress (global::Com.Here.Sdk.Gestures.GestureState p0, global::Com.Here.Sdk.Core.Point2D p1)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new LongPressEventArgs (p0, p1));
		}

		/// <summary>
		/// Reports whether the Handler field has no delegate left.
		/// </summary>
		internal static bool __IsEmpty (ILongPressListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

}
