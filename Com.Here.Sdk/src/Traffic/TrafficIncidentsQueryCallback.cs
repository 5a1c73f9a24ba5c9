/*
 * Wraps a Java object implementing the incidents query callback so managed code can call it as
 * ITrafficIncidentsQueryCallback. The instance holds one global reference, to the wrapped object's
 * runtime class. That reference is created in the constructor after Validate has accepted the
 * handle, is used by OnTrafficIncidentsFetched in the other partial declaration to look up the
 * Java method, and is deleted in Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Traffic
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentsQueryCallback']"
	[global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncidentsQueryCallback", DoNotGenerateAcw=true)]
	internal partial class ITrafficIncidentsQueryCallbackInvoker : global::Java.Lang.Object, ITrafficIncidentsQueryCallback
	{
		/// <summary>
		/// Static table shared by all instances; java_class_ref reads the interface class from it
		/// for the instance check.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/traffic/TrafficIncidentsQueryCallback", typeof (ITrafficIncidentsQueryCallbackInvoker));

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

		IntPtr class_ref;

		public static ITrafficIncidentsQueryCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			// With TransferLocalRef the returned wrapper owns the reference; with DoNotTransfer
			// the caller keeps it.
			return global::Java.Lang.Object.GetObject<ITrafficIncidentsQueryCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Example: a Java object whose class does not implement the query callback interface
			// fails here, and the message names its actual class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.here.sdk.traffic.TrafficIncidentsQueryCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITrafficIncidentsQueryCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
