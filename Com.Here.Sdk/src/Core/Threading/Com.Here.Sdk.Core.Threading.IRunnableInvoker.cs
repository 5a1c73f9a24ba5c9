/*
 * Wraps a Java Runnable so managed code can invoke its run method, and lets Java invoke Run on a
 * managed implementation. The constructor validates the handle and pins the object's class in a
 * global reference. Run resolves the Java method ID from that class on first use and calls it with
 * no arguments. Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Threading {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='Runnable']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/Runnable", DoNotGenerateAcw=true)]
	internal partial class IRunnableInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Threading.IRunnable {
		/// <summary>
		/// Names the Java Runnable interface this wrapper binds to, and gives Validate the class
		/// for its instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/Runnable", typeof (IRunnableInvoker));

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

		public static global::Com.Here.Sdk.Core.Threading.IRunnable? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.core.threading.Runnable"));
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
		/// Validate runs before the base constructor, so the class lookup below only happens for
		/// handles that really are Runnable instances.
		/// </summary>
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and freed immediately, since
			// it would otherwise become invalid when the current JNI frame ends.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		/// <summary>
		/// The receiver handle is borrowed from Java, so it is wrapped without taking ownership.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Here.Sdk.Core.Threading.IRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}
#pragma warning restore 0169

		IntPtr id_run;
		public unsafe void Run ()
		{
			// Looked up once per instance against the concrete class. The descriptor means no
			// parameters and a void result.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			// Takes no argument array, because run has no parameters.
			JNIEnv.CallVoidMethod  (Handle, id_run);
		}

	}
}
