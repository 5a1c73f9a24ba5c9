/*
 * Wraps a Java object implementing the incident lookup callback so managed code can call it as
 * ITrafficIncidentLookupCallback. Validate rejects a foreign handle before the base constructor
 * takes it, and the constructor then stores a global reference to the object's runtime class.
 * OnTrafficIncidentFetched in the other partial declaration uses that class_ref to find the Java
 * method, and Dispose is the one place the reference is released.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Traffic
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentLookupCallback']"
	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentLookupCallback", DoNotGenerateAcw=true)]
	internal partial class ITrafficIncidentLookupCallbackInvoker : global::Java.Lang.Object, ITrafficIncidentLookupCallback
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/traffic/TrafficIncidentLookupCallback", typeof (ITrafficIncidentLookupCallbackInvoker));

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
			// Returns the instance's concrete class, unlike java_class_ref, which is the interface
			// class that Validate checks against.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static ITrafficIncidentLookupCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// Returns an existing managed peer for the handle or makes a new one; transfer decides
			// whether the caller's reference is taken over.
			return global::Java.Lang.Object.GetObject<ITrafficIncidentLookupCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.here.sdk.traffic.TrafficIncidentLookupCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrafficIncidentLookupCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is already set by the base constructor at this point, so the class can be
			// read from the wrapped object.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
