/*
 * Wraps the Java class com/here/sdk/search/Address and binds its addressText field as a read/write
 * string property. Every get and set goes to the Java field over JNI with nothing cached on the
 * managed side, so a change made from Java is seen on the next read.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search {

	/// <summary>
	/// Managed peer of com.here.sdk.search.Address: the postal address of a place.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Address']"
	[global::Android.Runtime.Register ("com/here/sdk/search/Address", DoNotGenerateAcw=true)]
	public sealed class Address : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/Address", typeof (Address));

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

		internal Address (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("addressText")]
		public string AddressText {
			get {
				const string __id = "addressText.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field read yields a local reference; TransferLocalRef lets GetString turn it
				// into a managed string and release that reference, and a null field comes back as
				// null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "addressText.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws; the Java field keeps its own reference to the
					// string.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
