/*
 * Exposes the Java enum com.here.sdk.routing.TransitIncidentEffect to managed code. Each named
 * constant is a static property that reads the Java static field of the same name. ValueOf and
 * Values call the enum's static Java methods. All lookups go through one JniPeerMembers table
 * keyed by the Java class name. Nothing is cached here, so every property read makes a new JNI
 * field access and returns a wrapper for the Java constant. Value reads and writes an int field
 * named value that each constant carries.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitIncidentEffect", DoNotGenerateAcw=true)]
	public sealed partial class TransitIncidentEffect : global::Java.Lang.Enum {

		/// <summary>
		/// Lookup table for the Java enum class; the static fields, the static methods and the
		/// instance field value are all found through it by name-and-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/here/sdk/routing/TransitIncidentEffect", typeof (TransitIncidentEffect));

		/// <summary>
		/// Raw JNI class handle of the enum, hiding the one declared on Java.Lang.Enum.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps an existing Java enum constant; managed code gets wrappers only through the static
		/// properties, ValueOf or Values.
		/// </summary>
		internal TransitIncidentEffect (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TransitIncidentEffect;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.TransitIncidentEffect? ValueOf (string p0)
		{
			// The name is passed to Java as a temporary string that is always deleted in the
			// finally block.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches the exact constant name, so ValueOf("DELAYS") yields the
				// same Java constant as the Delays property; an unknown or wrongly cased name
				// makes Java throw IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TransitIncidentEffect;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/TransitIncidentEffect;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.TransitIncidentEffect[]? Values ()
		{
			// Java's values() builds a new array in declaration order on every call; GetArray
			// copies it into a managed array of wrappers and frees the local array reference.
			const string __id = "values.()[Lcom/here/sdk/routing/TransitIncidentEffect;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Here.Sdk.Routing.TransitIncidentEffect[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.TransitIncidentEffect));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/field[@name='ADDITIONAL_SERVICE']"
		[Register ("ADDITIONAL_SERVICE")]
		public static Com.Here.Sdk.Routing.TransitIncidentEffect AdditionalService {
			// Every read fetches the static field through JNI and returns a wrapper; compare
			// constants by value rather than assuming the same managed wrapper each time.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (_members.StaticFields.GetObjectValue ("ADDITIONAL_SERVICE.Lcom/here/sdk/routing/TransitIncidentEffect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/field[@name='CANCELLED_SERVICE']"
		[Register ("CANCELLED_SERVICE")]
		public static Com.Here.Sdk.Routing.TransitIncidentEffect CancelledService {
			// Reads the Java constant CANCELLED_SERVICE through the same static-field lookup as
			// the other constants.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (_members.StaticFields.GetObjectValue ("CANCELLED_SERVICE.Lcom/here/sdk/routing/TransitIncidentEffect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/field[@name='DELAYS']"
		[Register ("DELAYS")]
		public static Com.Here.Sdk.Routing.TransitIncidentEffect Delays {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (_members.StaticFields.GetObjectValue ("DELAYS.Lcom/here/sdk/routing/TransitIncidentEffect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/field[@name='DETOUR']"
		[Register ("DETOUR")]
		public static Com.Here.Sdk.Routing.TransitIncidentEffect Detour {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (_members.StaticFields.GetObjectValue ("DETOUR.Lcom/here/sdk/routing/TransitIncidentEffect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/field[@name='MODIFIED_SERVICE']"
		[Register ("MODIFIED_SERVICE")]
		public static Com.Here.Sdk.Routing.TransitIncidentEffect ModifiedService {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (_members.StaticFields.GetObjectValue ("MODIFIED_SERVICE.Lcom/here/sdk/routing/TransitIncidentEffect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/field[@name='REDUCED_SERVICE']"
		[Register ("REDUCED_SERVICE")]
		public static Com.Here.Sdk.Routing.TransitIncidentEffect ReducedService {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (_members.StaticFields.GetObjectValue ("REDUCED_SERVICE.Lcom/here/sdk/routing/TransitIncidentEffect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/field[@name='STOP_MOVED']"
		[Register ("STOP_MOVED")]
		public static Com.Here.Sdk.Routing.TransitIncidentEffect StopMoved {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentEffect> (_members.StaticFields.GetObjectValue ("STOP_MOVED.Lcom/here/sdk/routing/TransitIncidentEffect;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentEffect']/field[@name='value']"
		[Register ("value")]
		public int Value {
			// Reads the int field value on this constant, a field the Java enum declares that is
			// separate from its name and ordinal.
			get {
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			// Because each Java enum constant is a single shared object, writing value changes it
			// for every holder of that constant, including Java code.
			set {
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}
	}
}
