/*
 * Wraps a Java charging-station object so managed code can read and write its id, name and
 * connector attributes through JNI field lookups on the shared _members table. Getters fetch the
 * Java field and hand the returned local reference to a managed wrapper. Setters turn the value
 * into a temporary local reference, store it in the field and then delete that reference. The
 * public constructor creates a new Java instance from the three values, and the internal one
 * attaches to a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	///   <para>Defines the details of a charging station, such as its identifier, its name, and additional attributes of its connectors.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/ChargingStation", DoNotGenerateAcw=true)]
	public sealed partial class ChargingStation : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, taken from the peer type that _members resolved by its JNI
		/// name.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so its field and method
		/// helpers act on this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for; the base compares against them when choosing how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this peer takes over that
		/// reference or leaves it to the caller.
		/// </summary>
		internal ChargingStation (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One member table per class, keyed by the JNI class name; every access below finds its
		/// field or method by a "name.signature" string, so those strings must match the Java
		/// declarations exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/ChargingStation", typeof (ChargingStation));

		/// <java-name>
		///   connectorAttributes
		/// </java-name>
		[global::Android.Runtime.Register ("connectorAttributes")]
		public  global::Com.Here.Sdk.Routing.ChargingConnectorAttributes ConnectorAttributes
		{
			// TransferLocalRef lets the wrapper take over the local reference returned by
			// GetObjectValue, so repeated reads leave nothing in the JNI local reference table.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ChargingConnectorAttributes> (_members.InstanceFields.GetObjectValue ("connectorAttributes.Lcom/here/sdk/routing/ChargingConnectorAttributes;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference made for value is deleted in the finally even when SetValue
				// throws; after the store the Java field holds its own reference.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("connectorAttributes.Lcom/here/sdk/routing/ChargingConnectorAttributes;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		///   id
		/// </java-name>
		[global::Android.Runtime.Register ("id")]
		public  string Id
		{
			get {
				// The Java string is copied into a managed string, and TransferLocalRef frees its
				// local reference afterwards.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a fresh java.lang.String as a local reference, which is only
				// needed until the field has stored it.
				var __dest = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		///   name
		/// </java-name>
		[global::Android.Runtime.Register ("name")]
		public  string Name
		{
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("name.Ljava/lang/String;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("name.Ljava/lang/String;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ChargingStation']/constructor[@name='ChargingStation' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.here.sdk.routing.ChargingConnectorAttributes']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/routing/ChargingConnectorAttributes;)V", "")]
		public unsafe ChargingStation (string p0, string p1, global::Com.Here.Sdk.Routing.ChargingConnectorAttributes p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/routing/ChargingConnectorAttributes;)V";

			// A non-zero handle means a Java instance is already bound to this peer, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references before the try, and the finally deletes them
			// whether or not creation succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// StartCreateInstance returns the new Java object, SetHandle binds it to this peer
				// and takes over its local reference, and FinishCreateInstance completes
				// construction, so SetHandle must stay between the two.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p2 reachable until here, because only its raw handle sits in __args while
				// the constructor runs.
				GC.KeepAlive (p2);
			}
		}
	}
}
