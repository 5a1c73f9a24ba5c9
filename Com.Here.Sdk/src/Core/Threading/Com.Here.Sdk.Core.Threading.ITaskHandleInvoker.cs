/*
 * Wraps a Java TaskHandle so managed code can query whether a task was cancelled or finished and
 * request its cancellation. The constructor rejects handles of other Java types and keeps a global
 * reference to the object's class. Each of IsCancelled, IsFinished and Cancel caches its own
 * method ID on first use and calls a no-argument Java method that returns a boolean. The static n_
 * methods serve the reverse direction, wrapping the borrowed receiver handle and returning the
 * managed result to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Threading {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='TaskHandle']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/TaskHandle", DoNotGenerateAcw=true)]
	internal partial class ITaskHandleInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.ITaskHandle {
		/// <summary>
		/// Binds to the Java TaskHandle interface. Its class handle is what Validate compares
		/// instances against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/TaskHandle", typeof (ITaskHandleInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Here.Sdk.Core.Threading.ITaskHandle? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a mismatched handle fails with
		/// InvalidCastException before the wrapper is usable.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.core.threading.TaskHandle"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate has already run by this point. The local class reference is promoted to a
		/// global reference, then freed so the JNI local table stays small.
		/// </summary>
		public ITaskHandleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isCancelled;
#pragma warning disable 0169
		static Delegate GetIsCancelledHandler ()
		{
			if (cb_isCancelled == null)
				cb_isCancelled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCancelled);
			return cb_isCancelled;
		}

		/// <summary>
		/// The Java receiver is wrapped with DoNotTransfer because Java still owns that reference.
		/// </summary>
		static bool n_IsCancelled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCancelled;
		}
#pragma warning restore 0169

		IntPtr id_isCancelled;
		public unsafe bool IsCancelled {
			get {
				// A property getter, but each read still crosses into Java. Only the method ID is
				// cached, not the boolean result.
				if (id_isCancelled == IntPtr.Zero)
					id_isCancelled = JNIEnv.GetMethodID (class_ref, "isCancelled", "()Z");
				// Returns whatever Java reports at the moment of the call, so two reads can differ
				// if the task changes state in between.
				return JNIEnv.CallBooleanMethod  (Handle, id_isCancelled);
			}
		}

		static Delegate? cb_isFinished;
#pragma warning disable 0169
		static Delegate GetIsFinishedHandler ()
		{
			if (cb_isFinished == null)
				cb_isFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFinished);
			return cb_isFinished;
		}

		static bool n_IsFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFinished;
		}
#pragma warning restore 0169

		IntPtr id_isFinished;
		public unsafe bool IsFinished {
			get {
				if (id_isFinished == IntPtr.Zero)
					id_isFinished = JNIEnv.GetMethodID (class_ref, "isFinished", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isFinished);
			}
		}

		static Delegate? cb_cancel;
#pragma warning disable 0169
		static Delegate GetCancelHandler ()
		{
			if (cb_cancel == null)
				cb_cancel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Cancel);
			return cb_cancel;
		}

		/// <summary>
		/// Returns the managed Cancel result directly to Java as a boolean.
		/// </summary>
		static bool n_Cancel (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Cancel ();
		}
#pragma warning restore 0169

		IntPtr id_cancel;
		public unsafe bool Cancel ()
		{
			// Uses its own cached ID, separate from the two query properties, even though all
			// three share the ()Z signature.
			if (id_cancel == IntPtr.Zero)
				id_cancel = JNIEnv.GetMethodID (class_ref, "cancel", "()Z");
			// The boolean comes straight from the Java cancel method. This wrapper adds no
			// interpretation of true or false.
			return JNIEnv.CallBooleanMethod  (Handle, id_cancel);
		}

	}
}
