/*
 * Wraps com.here.sdk.core.GeoCoordinatesUpdate and lets C# build one around an existing
 * GeoCoordinates peer. The constructor passes that peer's Java handle, not its values, to the Java
 * constructor. It keeps the peer alive until the call has returned. No other members are bound
 * beyond the interop plumbing shared with the other peers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {

	/// <summary>
	/// Managed peer of com.here.sdk.core.GeoCoordinatesUpdate: the target position of a camera update.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCoordinatesUpdate']"
	[global::Android.Runtime.Register ("com/here/sdk/core/GeoCoordinatesUpdate", DoNotGenerateAcw=true)]
	public sealed class GeoCoordinatesUpdate : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/GeoCoordinatesUpdate", typeof (GeoCoordinatesUpdate));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal GeoCoordinatesUpdate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
		public unsafe GeoCoordinatesUpdate (global::Com.Here.Sdk.Core.GeoCoordinates coordinates)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/here/sdk/core/GeoCoordinates;)V";

			// When the Java side is activating an existing object, its handle is already set and
			// no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null coordinates argument is sent to the Java constructor as a null Java
				// reference.
				__args [0] = new JniArgumentValue (coordinates == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinates).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Takes ownership of the new Java object's local reference before the Java
				// constructor runs in FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the coordinates peer reachable until the Java call returns, so the garbage
				// collector cannot release the handle in __args while Java still uses it.
				GC.KeepAlive (coordinates);
			}
		}
	}
}
