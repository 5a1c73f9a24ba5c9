/*
 * Lets managed code use a Java object that implements the traffic incident interface through
 * ITrafficIncidentBase. The constructor first checks the handle against the interface class, then
 * keeps the object's own runtime class as a global reference in class_ref. The property getters in
 * the other partial declaration resolve method IDs against that class, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Traffic
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']"
	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentBase", DoNotGenerateAcw=true)]
	internal partial class ITrafficIncidentBaseInvoker : global::Java.Lang.Object, ITrafficIncidentBase
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/traffic/TrafficIncidentBase", typeof (ITrafficIncidentBaseInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Concrete class of the wrapped object, not the interface class that _members resolves.
		/// </summary>
		IntPtr class_ref;

		public static ITrafficIncidentBase GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITrafficIncidentBase> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base-constructor argument, so a handle of the wrong class throws
			// InvalidCastException before the peer is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.here.sdk.traffic.TrafficIncidentBase'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing it keeps a second Dispose from deleting the same global reference again.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrafficIncidentBaseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local reference is only valid until the current native frame returns, so it is
			// promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
