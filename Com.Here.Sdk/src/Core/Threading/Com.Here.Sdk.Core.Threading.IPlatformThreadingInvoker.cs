/*
 * Wraps a Java PlatformThreading object so managed code can ask it to run or post Runnable tasks
 * on the main thread. It also routes Java calls on a managed implementation back into C#.
 * Construction validates the handle and keeps a global reference to the object's class, and the
 * outgoing calls resolve and cache their method IDs against that class. Outgoing calls pass the
 * runnable's handle, or a null reference, and wrap the returned TaskHandle by taking over its
 * local reference. The incoming n_ methods convert the JNI handles to managed objects, call the
 * managed method, and return the resulting TaskHandle to Java as a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Threading {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='PlatformThreading']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/PlatformThreading", DoNotGenerateAcw=true)]
	internal partial class IPlatformThreadingInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.IPlatformThreading {
		/// <summary>
		/// Ties the wrapper to the Java PlatformThreading interface. Validate uses this to get the
		/// class it checks instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/PlatformThreading", typeof (IPlatformThreadingInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object. All three method-ID lookups
		/// below resolve against it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Here.Sdk.Core.Threading.IPlatformThreading? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (handle, transfer);
		}

		/// <summary>
		/// Evaluated before the base constructor, so a foreign handle is rejected with
		/// InvalidCastException, and the message names the actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.core.threading.PlatformThreading"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference only if present and resets it to zero, so repeated
		/// disposal is harmless to the JNI reference table.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlatformThreadingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference. Keeping it past this frame requires a
			// global reference, and the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
#pragma warning disable 0169
		static Delegate GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_Handler ()
		{
			// Creates the delegate on first request and reuses the same instance afterwards.
			if (cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ == null)
				cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_);
			return cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
		}

		static IntPtr n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer because the receiver and argument handles are owned by the Java caller
			// for the duration of the call.
			global::Com.Here.Sdk.Core.Threading.IPlatformThreading __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is converted to a fresh local JNI reference, which Java then owns
			// as the return value.
			return JNIEnv.ToLocalJniHandle (__this.PostToMainThread (p0));
		}
#pragma warning restore 0169

		IntPtr id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable? p0)
		{
			// Cached per instance. The descriptor selects the one-argument overload that returns a
			// TaskHandle.
			if (id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ == IntPtr.Zero)
				id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNIEnv.GetMethodID (class_ref, "postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef makes the returned wrapper own the local reference from
			// CallObjectMethod, so it is released with the wrapper rather than left in the frame.
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (Handle, id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
#pragma warning disable 0169
		static Delegate GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_JHandler ()
		{
			if (cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J == null)
				cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_J);
			return cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
		}

		/// <summary>
		/// Same flow as the one-argument handler, but the long argument arrives as a plain value
		/// and is forwarded unchanged.
		/// </summary>
		static IntPtr n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			global::Com.Here.Sdk.Core.Threading.IPlatformThreading __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PostToMainThread (p0, p1));
		}
#pragma warning restore 0169

		IntPtr id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable? p0, long p1)
		{
			// This descriptor differs from the one-argument overload only by the trailing J, a
			// Java long, so each overload keeps its own cached ID.
			if (id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J == IntPtr.Zero)
				id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J = JNIEnv.GetMethodID (class_ref, "postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;J)Lcom/here/sdk/core/threading/TaskHandle;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The long is passed by value in the second slot, matching the J in the descriptor.
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (Handle, id_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
#pragma warning disable 0169
		static Delegate GetRunOnMainThread_Lcom_here_sdk_core_threading_Runnable_Handler ()
		{
			if (cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ == null)
				cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_RunOnMainThread_Lcom_here_sdk_core_threading_Runnable_);
			return cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
		}

		static IntPtr n_RunOnMainThread_Lcom_here_sdk_core_threading_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Core.Threading.IPlatformThreading __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.IRunnable? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the managed RunOnMainThread and returns its TaskHandle as a new local
			// reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.RunOnMainThread (p0));
		}
#pragma warning restore 0169

		IntPtr id_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle RunOnMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable? p0)
		{
			// Resolves runOnMainThread, which has the same parameter and return types as the
			// one-argument postToMainThread but is a separate Java method with its own ID.
			if (id_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ == IntPtr.Zero)
				id_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNIEnv.GetMethodID (class_ref, "runOnMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (Handle, id_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
