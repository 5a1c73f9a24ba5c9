/*
 * Wraps com.here.sdk.core.GeoCoordinates and lets C# build one from a latitude and a longitude and
 * then read or change either value. The constructor first allocates the Java object and adopts its
 * handle, then runs the Java constructor. The two properties hold no C# copy: each get or set
 * reads or writes the Java double field directly through the shared members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {

	/// <summary>
	/// Managed peer of com.here.sdk.core.GeoCoordinates: a WGS84 position in degrees, held in public Java fields.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core']/class[@name='GeoCoordinates']"
	[global::Android.Runtime.Register ("com/here/sdk/core/GeoCoordinates", DoNotGenerateAcw=true)]
	public sealed class GeoCoordinates : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/GeoCoordinates", typeof (GeoCoordinates));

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

		internal GeoCoordinates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The (DD)V constructor takes latitude first and longitude second. Swapping the arguments
		/// would silently build a different position, and neither value is range-checked here.
		/// </summary>
		[Register (".ctor", "(DD)V", "")]
		public unsafe GeoCoordinates (double latitude, double longitude)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DD)V";

			// Skips creation when the Java side is activating this peer for an object it already
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (latitude);
				__args [1] = new JniArgumentValue (longitude);
				// Creates the Java object for this peer's runtime type and takes ownership of the
				// returned local reference before FinishCreateInstance calls the Java constructor
				// with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Each access is one JNI field read or write on the Java latitude field, so another holder
		/// of the same Java object sees the change immediately.
		/// </summary>
		[Register ("latitude")]
		public double Latitude {
			get {
				const string __id = "latitude.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "latitude.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("longitude")]
		public double Longitude {
			get {
				const string __id = "longitude.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "longitude.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
