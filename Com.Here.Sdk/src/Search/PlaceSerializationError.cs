/*
 * Exposes the Java enum com/here/sdk/search/PlaceSerializationError to managed code. The constant
 * is read from a Java static field on each access, Value maps to the Java int field "value", and
 * ValueOf and Values forward to the enum's static Java methods. All of these calls go through the
 * static _members lookup table, so the managed side holds no enum state beyond the Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Search
{
	/// <summary>
	/// <para>An enumeration that contains possible serialization or deserialization errors for
	/// <c>Place</c>.</para>
	/// </summary>
	/// <related android-name="com.here.sdk.search.Place" />
	/// <since version="4.17.3.0" />
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceSerializationError", DoNotGenerateAcw=true)]
	public sealed partial class PlaceSerializationError : global::Java.Lang.Enum {
		/// <summary>
		/// <para>Unknown error.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Here.Sdk.Search.PlaceSerializationError Unknown {
			get {
				// Each read fetches the static field again through JNI and wraps the returned
				// local reference, which TransferLocalRef then releases.
				var __v = _members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/here/sdk/search/PlaceSerializationError;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.PlaceSerializationError> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("value")]
		public int Value {
			// Reads and writes the Java int field "value" by its JNI signature "I"; because a Java
			// enum constant is a single shared object, a write here is seen by every holder of
			// that constant.
			get { return _members.InstanceFields.GetInt32Value ("value.I", this); }
			set { _members.InstanceFields.SetValue ("value.I", this, value); }
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic type can't be statically determined.", Justification = "Type is preserved by the Java(TM)Implementor and surfaced via JniPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal PlaceSerializationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceSerializationError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/search/PlaceSerializationError;", "")]
		public static unsafe global::Com.Here.Sdk.Search.PlaceSerializationError? ValueOf (string p0)
		{
			// The name is copied into a Java string local reference that the finally block deletes
			// after the call, on success or on exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf needs the exact constant name, for example "UNKNOWN"; a name
				// matching no constant makes Java throw IllegalArgumentException, and a null name
				// arrives as a null reference and throws NullPointerException, both surfacing as
				// managed exceptions.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/search/PlaceSerializationError;", __args);
				var __rcst = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.PlaceSerializationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceSerializationError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/search/PlaceSerializationError;", "")]
		public static unsafe global::Com.Here.Sdk.Search.PlaceSerializationError?[]? Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/search/PlaceSerializationError;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray turns the returned Java array into a managed array of enum wrappers in the
			// Java declaration order and releases the local array reference.
			var __rsval = (global::Com.Here.Sdk.Search.PlaceSerializationError?[]?)JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Search.PlaceSerializationError));
			return __rsval;
		}

		/// <summary>
		/// Shared JNI member table for the class, keyed by the signature strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceSerializationError", typeof (PlaceSerializationError));


	}
}
