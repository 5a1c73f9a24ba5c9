/*
 * Lets managed code create a Java com.here.sdk.routing.TransitIncident and read or write its
 * public fields through JNI. One static JniPeerMembers table is built from the Java class name.
 * The constructor and every property accessor use it, looking up Java members by
 * name-and-signature strings. String values are copied into temporary Java strings that finally
 * blocks release. The type, effect and Date values pass handles to Java objects that already
 * exist. No field is cached on the managed side, so each getter reads the Java object again and
 * each setter writes straight into it.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitIncident", DoNotGenerateAcw=true)]
	public sealed partial class TransitIncident : global::Java.Lang.Object {

		/// <summary>
		/// Lookup table for the Java class com/here/sdk/routing/TransitIncident, created once per
		/// process; the constructor and every field accessor resolve their members through it using
		/// keys such as "summary.Ljava/lang/String;", so a key must match the Java field name and
		/// JNI type signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/here/sdk/routing/TransitIncident", typeof (TransitIncident));

		/// <summary>
		/// Raw JNI class handle taken from the member table, hiding the base class's class_ref so
		/// that code in this assembly gets the TransitIncident class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this type's member table instead of the base class's, so lookups made
		/// for this instance resolve against TransitIncident.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type given to the runtime for this instance, both taken from
		/// the same member table as JniPeerMembers.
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
		/// Wraps a Java object that already exists, given its raw reference; transfer says whether
		/// this wrapper takes over that reference or leaves it with the caller, and no Java
		/// constructor runs.
		/// </summary>
		internal TransitIncident (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncident']/constructor[@name='TransitIncident' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.here.sdk.routing.TransitIncidentType'] and parameter[4][@type='com.here.sdk.routing.TransitIncidentEffect'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='java.util.Date'] and parameter[7][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/routing/TransitIncidentType;Lcom/here/sdk/routing/TransitIncidentEffect;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)V", "")]
		public unsafe TransitIncident (string p0, string p1, global::Com.Here.Sdk.Routing.TransitIncidentType? p2, global::Com.Here.Sdk.Routing.TransitIncidentEffect? p3, global::Java.Util.Date? p4, global::Java.Util.Date? p5, string p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java object is already bound to this wrapper, construction stops here, so a
			// second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a new JNI local reference; all three are deleted in the
			// finally block, even when the Java constructor throws.
			var native_p0 = JNIEnv.NewString (p0);
			var native_p1 = JNIEnv.NewString (p1);
			var native_p6 = JNIEnv.NewString (p6);
			try {
				// Seven stack slots filled in the order of the Java signature: description-like
				// strings first, then type, effect, the two dates, and the last string in slot 6.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// Enum and Date arguments pass the handle their wrapper already owns, so nothing
				// extra must be freed for them; a null argument becomes a zero handle, which Java
				// receives as null.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				__args [6] = new JniArgumentValue (native_p6);
				// Creates the Java object by its constructor signature and hands the resulting
				// local reference to this wrapper through SetHandle before FinishCreateInstance
				// runs; the signature string has to be identical in both calls and in the Register
				// attribute above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/routing/TransitIncidentType;Lcom/here/sdk/routing/TransitIncidentEffect;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/routing/TransitIncidentType;Lcom/here/sdk/routing/TransitIncidentEffect;Ljava/util/Date;Ljava/util/Date;Ljava/lang/String;)V", this, __args);
			} finally {
				// Only the string references created above are deleted; the handles of p2 to p5
				// still belong to their wrappers and must not be freed here.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p6);
				// Keeps the four argument wrappers reachable until the JNI call is over, so a
				// collection cannot release their handles while Java is still using them.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
				global::System.GC.KeepAlive (p4);
				global::System.GC.KeepAlive (p5);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncident']/field[@name='description']"
		[Register ("description")]
		public string Description {
			get {
				// Reads the Java field as a new local reference and turns it into a managed
				// string; TransferLocalRef lets GetString delete that reference once it has copied
				// the text.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("description.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Copies the value into a temporary Java string, stores it in the field, then
				// deletes the temporary local reference; the Java field keeps the string alive on
				// its own.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("description.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncident']/field[@name='effect']"
		[Register ("effect")]
		public global::Com.Here.Sdk.Routing.TransitIncidentEffect? Effect {
			get {
				// Returns a managed wrapper for the enum constant stored in the field; the wrapper
				// takes ownership of the local reference that the field read produced.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (_members.InstanceFields.GetObjectValue ("effect.Lcom/here/sdk/routing/TransitIncidentEffect;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a new local reference to the value's Java object; it is
				// needed only for the SetValue call and is deleted right after.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("effect.Lcom/here/sdk/routing/TransitIncidentEffect;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncident']/field[@name='summary']"
		[Register ("summary")]
		public string Summary {
			get {
				// Same pattern as Description: the field is read as a local reference, converted
				// to a managed string, and the reference is released.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("summary.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The temporary Java string lives only for this call; the Java field keeps its own
				// link to the stored string.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("summary.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncident']/field[@name='type']"
		[Register ("type")]
		public global::Com.Here.Sdk.Routing.TransitIncidentType? Type {
			get {
				// Wraps the TransitIncidentType constant held in the field, taking over the local
				// reference from the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.InstanceFields.GetObjectValue ("type.Lcom/here/sdk/routing/TransitIncidentType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A short-lived local reference to the value's Java object carries it into the
				// field and is deleted once the field is set.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("type.Lcom/here/sdk/routing/TransitIncidentType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncident']/field[@name='url']"
		[Register ("url")]
		public string Url {
			get {
				// Reads the url field as a string each time it is called; nothing is cached, so
				// changes made by Java code show up here.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("url.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Copies the managed string to Java, writes the field, and releases the temporary
				// reference in the finally block.
				var native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("url.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncident']/field[@name='validFrom']"
		[Register ("validFrom")]
		public global::Java.Util.Date? ValidFrom {
			get {
				// Returns a wrapper over the Java Date the field holds, not a copy; changing that
				// Date through the wrapper changes the incident's start time on the Java side as
				// well.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("validFrom.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Stores a reference to the caller's Date object itself, so later changes to that
				// Date also change this incident's field.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("validFrom.Ljava/util/Date;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncident']/field[@name='validUntil']"
		[Register ("validUntil")]
		public global::Java.Util.Date? ValidUntil {
			get {
				// Like ValidFrom, this wraps the Java Date itself rather than a copy, so changing
				// it changes the incident.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("validUntil.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The field ends up pointing at the caller's Date object; only the temporary local
				// reference is freed here.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("validUntil.Ljava/util/Date;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
