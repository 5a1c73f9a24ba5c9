/*
 * Wraps a two-constant Java enum, Include and Exclude, which is the type of
 * TransitRouteOptions.ModeFilter. It uses the same JNI access pattern as TransitMode. A static
 * _members table resolves each "name.signature" string at runtime, the getters hand Java's local
 * references to managed wrappers, and ValueOf and Values call the enum's own Java methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitModeFilter']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitModeFilter", DoNotGenerateAcw=true)]
	public sealed partial class TransitModeFilter : global::Java.Lang.Enum {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitModeFilter']/field[@name='EXCLUDE']"
		[Register ("EXCLUDE")]
		public static Com.Here.Sdk.Routing.TransitModeFilter Exclude {
			// Each read asks Java for the EXCLUDE static field again, and the wrapper takes over
			// the returned local reference.
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitModeFilter> (_members.StaticFields.GetObjectValue ("EXCLUDE.Lcom/here/sdk/routing/TransitModeFilter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitModeFilter']/field[@name='INCLUDE']"
		[Register ("INCLUDE")]
		public static Com.Here.Sdk.Routing.TransitModeFilter Include {
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitModeFilter> (_members.StaticFields.GetObjectValue ("INCLUDE.Lcom/here/sdk/routing/TransitModeFilter;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitModeFilter']/field[@name='value']"
		[Register ("value")]
		public int Value {
			// Reads the int field "value" from the Java object itself, with "I" as the JNI
			// signature for int.
			get {
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			// The write lands on a shared enum constant, so it is visible wherever that constant
			// is used, in Java as well as here.
			set {
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}

		/// <summary>
		/// Java class handle for this enum, taken from _members and hiding the base member of the
		/// same name.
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
		/// Runtime entry point for wrapping an existing Java object, such as the ones the getters
		/// above return.
		/// </summary>
		internal TransitModeFilter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitModeFilter']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TransitModeFilter;", "")]
		public static unsafe Com.Here.Sdk.Routing.TransitModeFilter ValueOf (string p0)
		{
			// The Java string local reference is released in the finally block whether or not
			// valueOf succeeds.
			var __p0 = JNIEnv.NewString (p0);
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TransitModeFilter;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// Only the Java names "INCLUDE" and "EXCLUDE" match. ValueOf("Include") fails on
				// the Java side with an IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitModeFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitModeFilter']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/TransitModeFilter;", "")]
		public static unsafe Com.Here.Sdk.Routing.TransitModeFilter[] Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/routing/TransitModeFilter;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Builds a new managed array from the Java result on each call. With two constants
				// it has length two, in Java declaration order.
				return (Com.Here.Sdk.Routing.TransitModeFilter[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Here.Sdk.Routing.TransitModeFilter));
			} finally {
			}
		}

		/// <summary>
		/// The JNI class name here must stay identical to the one in the class's Register
		/// attribute, or lookups resolve against the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitModeFilter", typeof (TransitModeFilter));
	}
}
