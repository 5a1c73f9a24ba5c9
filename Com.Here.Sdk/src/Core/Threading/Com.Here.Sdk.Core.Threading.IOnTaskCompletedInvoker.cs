/*
 * Lets managed code call a Java object that implements the OnTaskCompleted interface, and lets
 * Java calls on a managed implementation reach C#. The constructor checks the handle's Java type
 * and keeps a global reference to the object's runtime class. OnTaskCompleted looks up the Java
 * method on that class once, then calls it through JNI. The static n_ method works the other way:
 * it turns the JNI handles into managed objects and forwards the call. Dispose releases the class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Threading {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='OnTaskCompleted']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/OnTaskCompleted", DoNotGenerateAcw=true)]
	internal partial class IOnTaskCompletedInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted {
		/// <summary>
		/// Binds this wrapper to the Java interface name. It is shared by all instances and
		/// supplies the class that Validate checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/OnTaskCompleted", typeof (IOnTaskCompletedInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is created in the
		/// constructor, released in Dispose, and is zero after disposal.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any peer is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.core.threading.OnTaskCompleted"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference only when one is held, then zeroes it, so a second Dispose
		/// does not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnTaskCompletedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lives only in the current JNI frame. It is promoted to a
			// global reference, and the local one is deleted at once so the local reference table
			// does not grow.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_;
#pragma warning disable 0169
		static Delegate GetOnTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_Handler ()
		{
			if (cb_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ == null)
				cb_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_);
			return cb_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_;
		}

		/// <summary>
		/// Both handles belong to the Java caller, hence DoNotTransfer: the managed wrappers must
		/// not delete them.
		/// </summary>
		static void n_OnTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IOnTaskCompleted> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Core.Threading.TaskOutcome? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.TaskOutcome> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.OnTaskCompleted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_;
		public unsafe void OnTaskCompleted (global::Com.Here.Sdk.Core.Threading.TaskOutcome? p0)
		{
			// The method ID is resolved on the concrete class on first use and cached per
			// instance. Zero means it has not been looked up yet.
			if (id_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ == IntPtr.Zero)
				id_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_ = JNIEnv.GetMethodID (class_ref, "onTaskCompleted", "(Lcom/here/sdk/core/threading/TaskOutcome;)V");
			JValue* __args = stackalloc JValue [1];
			// A null outcome reaches Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_, __args);
		}

	}
}
