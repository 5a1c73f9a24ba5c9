/*
 * Exposes the Java enum com.here.sdk.routing.TransitIncidentType to managed code. Each constant,
 * from Accident to Weather, is a static property that reads the Java static field of the same name
 * through one JniPeerMembers table. ValueOf turns a constant name into its wrapper by calling
 * Java's valueOf. Values returns every constant in the order the Java enum declares them. Value
 * gives access to an int field on each constant. No wrapper is cached, so each property read is a
 * new JNI field lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Here.Sdk.Routing {
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitIncidentType", DoNotGenerateAcw=true)]
	public sealed partial class TransitIncidentType : global::Java.Lang.Enum {

		/// <summary>
		/// Member table for the Java enum class, used for all static field reads, the two static
		/// method calls and the value field.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/here/sdk/routing/TransitIncidentType", typeof (TransitIncidentType));

		/// <summary>
		/// JNI class handle of TransitIncidentType, hiding the inherited class_ref of
		/// Java.Lang.Enum.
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
		/// Wraps a Java constant that already exists; no new enum value can be created from managed
		/// code.
		/// </summary>
		internal TransitIncidentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TransitIncidentType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.TransitIncidentType? ValueOf (string p0)
		{
			// Temporary Java copy of the name, freed in the finally block whether or not valueOf
			// succeeds.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the static Java valueOf with the exact constant name, e.g. "STRIKE"
				// returns the Strike constant; a name the enum does not declare makes Java throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TransitIncidentType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/TransitIncidentType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.TransitIncidentType[]? Values ()
		{
			// Calls the static values() with no arguments and converts the new Java array into a
			// managed array of wrappers, one per constant in declaration order.
			const string __id = "values.()[Lcom/here/sdk/routing/TransitIncidentType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Here.Sdk.Routing.TransitIncidentType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.TransitIncidentType));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='ACCIDENT']"
		[Register ("ACCIDENT")]
		public static Com.Here.Sdk.Routing.TransitIncidentType Accident {
			// Fetches the Java static field on every read; equality should be checked with Equals
			// or by value rather than by managed reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("ACCIDENT.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='CONSTRUCTION']"
		[Register ("CONSTRUCTION")]
		public static Com.Here.Sdk.Routing.TransitIncidentType Construction {
			// Reads the Java constant CONSTRUCTION through the same static-field lookup as the
			// other constants.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("CONSTRUCTION.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='DEMONSTRATION']"
		[Register ("DEMONSTRATION")]
		public static Com.Here.Sdk.Routing.TransitIncidentType Demonstration {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("DEMONSTRATION.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='HOLIDAY']"
		[Register ("HOLIDAY")]
		public static Com.Here.Sdk.Routing.TransitIncidentType Holiday {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("HOLIDAY.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='MAINTENANCE']"
		[Register ("MAINTENANCE")]
		public static Com.Here.Sdk.Routing.TransitIncidentType Maintenance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("MAINTENANCE.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='MEDICAL_EMERGENCY']"
		[Register ("MEDICAL_EMERGENCY")]
		public static Com.Here.Sdk.Routing.TransitIncidentType MedicalEmergency {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("MEDICAL_EMERGENCY.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='POLICE_ACTIVITY']"
		[Register ("POLICE_ACTIVITY")]
		public static Com.Here.Sdk.Routing.TransitIncidentType PoliceActivity {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("POLICE_ACTIVITY.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='STRIKE']"
		[Register ("STRIKE")]
		public static Com.Here.Sdk.Routing.TransitIncidentType Strike {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("STRIKE.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='TECHNICAL_PROBLEM']"
		[Register ("TECHNICAL_PROBLEM")]
		public static Com.Here.Sdk.Routing.TransitIncidentType TechnicalProblem {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("TECHNICAL_PROBLEM.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='value']"
		[Register ("value")]
		public int Value {
			// Reads the int field value of this constant through JNI on every call.
			get {
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			// The constant is shared across the process, so a write here is seen by all code, both
			// managed and Java, that uses this constant.
			set {
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitIncidentType']/field[@name='WEATHER']"
		[Register ("WEATHER")]
		public static Com.Here.Sdk.Routing.TransitIncidentType Weather {
			// Declared after Value in this class but read by the same static-field lookup as the
			// other constants; where a member sits in the source has no effect on declaration
			// order, which Values reports from the Java enum.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitIncidentType> (_members.StaticFields.GetObjectValue ("WEATHER.Lcom/here/sdk/routing/TransitIncidentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
