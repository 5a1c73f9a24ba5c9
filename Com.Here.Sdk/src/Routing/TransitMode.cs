/*
 * Wraps a Java enum of transit vehicle kinds so managed code can read its constants, read and
 * write its int field, and call its valueOf and values methods over JNI. Every member goes through
 * the one static _members table, which resolves Java fields and methods at runtime from
 * "name.signature" strings. A misspelt name or a changed Java signature therefore fails only when
 * that member is first used, not at build time. No value is kept in managed fields, so each
 * property read goes back to Java, and the internal handle constructor is how the runtime builds
 * the wrappers those reads return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitMode", DoNotGenerateAcw=true)]
	public sealed partial class TransitMode : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='AERIAL']"
		[Register ("AERIAL")]
		public static Com.Here.Sdk.Routing.TransitMode Aerial {
			// Each read looks up the static field on the Java class again, and TransferLocalRef
			// hands the returned local reference to the wrapper so it is released there rather
			// than here. Every constant getter below follows this same pattern.
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("AERIAL.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='BUS']"
		[Register ("BUS")]
		public static Com.Here.Sdk.Routing.TransitMode Bus {
			// The text before the dot is the Java constant name and the text after it is the JNI
			// type signature of the field. So "BUS.Lcom/here/sdk/routing/TransitMode;" reads a
			// static field named BUS whose type is this same enum.
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("BUS.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='BUS_RAPID']"
		[Register ("BUS_RAPID")]
		public static Com.Here.Sdk.Routing.TransitMode BusRapid {
			get {
				// The Java name keeps its underscore ("BUS_RAPID") while the managed property is
				// BusRapid. The link between the two lives only in this string and the Register
				// attribute, so renaming the property is harmless but editing the string breaks
				// the lookup.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("BUS_RAPID.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='CITY_TRAIN']"
		[Register ("CITY_TRAIN")]
		public static Com.Here.Sdk.Routing.TransitMode CityTrain {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("CITY_TRAIN.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='FERRY']"
		[Register ("FERRY")]
		public static Com.Here.Sdk.Routing.TransitMode Ferry {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("FERRY.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='FLIGHT']"
		[Register ("FLIGHT")]
		public static Com.Here.Sdk.Routing.TransitMode Flight {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("FLIGHT.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='HIGH_SPEED_TRAIN']"
		[Register ("HIGH_SPEED_TRAIN")]
		public static Com.Here.Sdk.Routing.TransitMode HighSpeedTrain {
			get {
				// HIGH_SPEED_TRAIN is also the exact text ValueOf must receive to return this same
				// Java constant.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("HIGH_SPEED_TRAIN.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='INCLINED']"
		[Register ("INCLINED")]
		public static Com.Here.Sdk.Routing.TransitMode Inclined {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("INCLINED.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='INTERCITY_TRAIN']"
		[Register ("INTERCITY_TRAIN")]
		public static Com.Here.Sdk.Routing.TransitMode IntercityTrain {
			get {
				// "INTERCITY_TRAIN" has no underscore after INTER while "INTER_REGIONAL_TRAIN"
				// below has one. A getter copied to add another constant needs the exact Java
				// spelling.
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("INTERCITY_TRAIN.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='INTER_REGIONAL_TRAIN']"
		[Register ("INTER_REGIONAL_TRAIN")]
		public static Com.Here.Sdk.Routing.TransitMode InterRegionalTrain {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("INTER_REGIONAL_TRAIN.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='LIGHT_RAIL']"
		[Register ("LIGHT_RAIL")]
		public static Com.Here.Sdk.Routing.TransitMode LightRail {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("LIGHT_RAIL.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='MONORAIL']"
		[Register ("MONORAIL")]
		public static Com.Here.Sdk.Routing.TransitMode Monorail {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("MONORAIL.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='PRIVATE_BUS']"
		[Register ("PRIVATE_BUS")]
		public static Com.Here.Sdk.Routing.TransitMode PrivateBus {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("PRIVATE_BUS.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='REGIONAL_TRAIN']"
		[Register ("REGIONAL_TRAIN")]
		public static Com.Here.Sdk.Routing.TransitMode RegionalTrain {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("REGIONAL_TRAIN.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='SUBWAY']"
		[Register ("SUBWAY")]
		public static Com.Here.Sdk.Routing.TransitMode Subway {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (_members.StaticFields.GetObjectValue ("SUBWAY.Lcom/here/sdk/routing/TransitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/field[@name='value']"
		[Register ("value")]
		public int Value {
			// Reads the Java int field "value" of this constant on every call, where "I" is the
			// JNI signature for int. The number is whatever the Java side assigned and carries no
			// meaning defined in this file.
			get {
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			// Writes straight into the Java object. A Java enum constant is a single shared
			// instance, so a change made through one wrapper is seen by every holder of that
			// constant, Java code included.
			set {
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class object as resolved by _members. The new modifier hides the base
		/// member of the same name, so references through this type get this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the Java.Lang.Object base this type's field and method table instead of its
			// own.
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this exact Java class and managed type to the base, which
		/// uses them when invoking Java members on this object. The class is sealed, so no subclass
		/// can report another.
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
		/// The runtime uses this to wrap an existing Java object, as GetObject does in the getters
		/// above. transfer says whether the wrapper takes over the given reference or leaves it
		/// with the caller.
		/// </summary>
		internal TransitMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TransitMode;", "")]
		public static unsafe Com.Here.Sdk.Routing.TransitMode ValueOf (string p0)
		{
			// The managed string becomes a Java string local reference that must be freed. The
			// finally block frees it even when valueOf throws.
			var __p0 = JNIEnv.NewString (p0);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TransitMode;";
			try {
				// One stack slot is enough for valueOf's single String parameter, and it lives
				// only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// Java's enum valueOf matches the exact constant name. ValueOf("HIGH_SPEED_TRAIN")
				// returns the same Java constant as HighSpeedTrain, while "HighSpeedTrain" or any
				// other spelling fails with an IllegalArgumentException raised on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/TransitMode;", "")]
		public static unsafe Com.Here.Sdk.Routing.TransitMode[] Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/routing/TransitMode;";
			try {
				// values() takes no parameters, so null is passed in place of an argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java result becomes a new managed array of wrappers, and the wrapper code
				// takes over the local reference. Java's values() returns a fresh array each call,
				// so changing the returned array never affects the enum. Its order is the Java
				// declaration order, not the order of the properties in this file.
				return (Com.Here.Sdk.Routing.TransitMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Here.Sdk.Routing.TransitMode));
			} finally {
			}
		}

		/// <summary>
		/// Binds every accessor in this class to the Java class by its slash-separated JNI name,
		/// with the type argument tying it to this wrapper. Static field initialisers run before
		/// any static member is used, so its place at the end of the class does not matter.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitMode", typeof (TransitMode));
	}
}
