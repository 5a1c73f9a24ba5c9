/*
 * Exposes a Java enum class and its five constants to C# through the Android binding runtime. Each
 * static property reads one Java static field and wraps the returned handle in a managed
 * MapScheme. ValueOf and Values call the Java enum's own static methods and convert their results
 * the same way. Every member reaches Java through the single shared _members table, which looks up
 * fields and methods by "name.signature" strings.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapScheme", DoNotGenerateAcw=true)]
	public sealed class MapScheme : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']/field[@name='HYBRID_DAY']"
		[Register ("HYBRID_DAY")]
		public static global::Com.Here.Sdk.Mapview.MapScheme HybridDay {
			// The key joins the Java field name with its JNI type signature. TransferLocalRef
			// hands the local reference to the wrapper, so the reference gets released without
			// leaking. The field is looked up again over JNI on every read.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme> (_members.StaticFields.GetObjectValue ("HYBRID_DAY.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']/field[@name='HYBRID_NIGHT']"
		[Register ("HYBRID_NIGHT")]
		public static global::Com.Here.Sdk.Mapview.MapScheme HybridNight {
			// Same lookup as HybridDay; only the field name in the key differs, and a wrong key
			// would fail only at run time.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme> (_members.StaticFields.GetObjectValue ("HYBRID_NIGHT.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']/field[@name='NORMAL_DAY']"
		[Register ("NORMAL_DAY")]
		public static global::Com.Here.Sdk.Mapview.MapScheme NormalDay {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme> (_members.StaticFields.GetObjectValue ("NORMAL_DAY.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']/field[@name='NORMAL_NIGHT']"
		[Register ("NORMAL_NIGHT")]
		public static global::Com.Here.Sdk.Mapview.MapScheme NormalNight {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme> (_members.StaticFields.GetObjectValue ("NORMAL_NIGHT.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']/field[@name='SATELLITE']"
		[Register ("SATELLITE")]
		public static global::Com.Here.Sdk.Mapview.MapScheme Satellite {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme> (_members.StaticFields.GetObjectValue ("SATELLITE.Lcom/here/sdk/mapview/MapScheme;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				// The ".I" suffix is the JNI signature for int, so this reads the Java field
				// directly instead of a managed copy.
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			set {
				// Writes straight into the Java object; Java enum constants are singletons, so
				// Java code holding this constant sees the new value.
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get {
				// The JNI class handle for the bound Java class; 'new' hides the base class member
				// of the same name.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				// Tells the binding base class which Java class this wrapper stands for.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				// The managed type paired with that Java class.
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; transfer states who owns and
		/// must release it.
		/// </summary>
		internal MapScheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapScheme;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapScheme ValueOf (string p0)
		{
			// Copies the C# string into a new Java string local reference, which the finally block
			// deletes even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot holds the single argument, so no heap allocation is needed; this
				// is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf throws IllegalArgumentException when no constant has the given
				// name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapScheme;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScheme']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/mapview/MapScheme;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapScheme[] Values ()
		{
			// values() returns a new Java array; GetArray converts it into a managed array of
			// wrappers and takes over the local reference.
			return (global::Com.Here.Sdk.Mapview.MapScheme[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/MapScheme;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.MapScheme));
		}

		/// <summary>
		/// Static initialization creates this before any accessor above can use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapScheme", typeof (MapScheme));
	}
}
