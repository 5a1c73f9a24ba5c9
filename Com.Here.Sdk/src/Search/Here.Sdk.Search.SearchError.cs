/*
 * Exposes a Java enum of search failure kinds to .NET code. Every constant property, along with
 * ValueOf, Values and the Value field, reaches the Java class through the single static _members
 * table, which resolves members by a "name.signature" string. Each access performs a fresh JNI
 * lookup and wraps the returned local reference as a SearchError peer, and nothing is cached on
 * the managed side. The constants themselves live in Java, and the .NET objects only point at
 * them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search
{
	/// <summary>
	/// Binds this managed type to the Java class com/here/sdk/search/SearchError. DoNotGenerateAcw
	/// means no Java callable wrapper is produced for it, so this type only wraps Java constants
	/// that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/search/SearchError", DoNotGenerateAcw=true)]
	public sealed class SearchError : global::Java.Lang.Enum
	{
		/// <summary>
		/// This is the shared per-type lookup table. The constants, the value field, the class
		/// handle and both static methods resolve their JNI IDs through it, keyed by the Java class
		/// name and tied to SearchError as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/SearchError", typeof (SearchError));

		/// <summary>
		/// Reads the Java static field AUTHENTICATION_FAILED, whose type descriptor follows the
		/// dot. TransferLocalRef hands the returned local reference to GetObject, which then owns
		/// and releases it. Every constant below follows the same pattern.
		/// </summary>
		[Register ("AUTHENTICATION_FAILED")]
		public static Com.Here.Sdk.Search.SearchError AuthenticationFailed {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("AUTHENTICATION_FAILED.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("EXCEEDED_USAGE_LIMIT")]
		public static Com.Here.Sdk.Search.SearchError ExceededUsageLimit {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("EXCEEDED_USAGE_LIMIT.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FILTER_TOO_LONG")]
		public static Com.Here.Sdk.Search.SearchError FilterTooLong {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("FILTER_TOO_LONG.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("FORBIDDEN")]
		public static Com.Here.Sdk.Search.SearchError Forbidden {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("FORBIDDEN.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("HTTP_ERROR")]
		public static Com.Here.Sdk.Search.SearchError HttpError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("HTTP_ERROR.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("INVALID_PARAMETER")]
		public static Com.Here.Sdk.Search.SearchError InvalidParameter {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("INVALID_PARAMETER.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("MAX_ITEMS_OUT_OF_RANGE")]
		public static Com.Here.Sdk.Search.SearchError MaxItemsOutOfRange {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("MAX_ITEMS_OUT_OF_RANGE.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("NO_RESULTS_FOUND")]
		public static Com.Here.Sdk.Search.SearchError NoResultsFound {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("NO_RESULTS_FOUND.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("OFFLINE")]
		public static Com.Here.Sdk.Search.SearchError Offline {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("OFFLINE.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("OPERATION_CANCELLED")]
		public static Com.Here.Sdk.Search.SearchError OperationCancelled {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("OPERATION_CANCELLED.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("OPERATION_FAILED")]
		public static Com.Here.Sdk.Search.SearchError OperationFailed {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("OPERATION_FAILED.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("PARSING_ERROR")]
		public static Com.Here.Sdk.Search.SearchError ParsingError {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("PARSING_ERROR.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("POLYLINE_TOO_LONG")]
		public static Com.Here.Sdk.Search.SearchError PolylineTooLong {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("POLYLINE_TOO_LONG.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("QUERY_TOO_LONG")]
		public static Com.Here.Sdk.Search.SearchError QueryTooLong {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("QUERY_TOO_LONG.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("SERVER_UNREACHABLE")]
		public static Com.Here.Sdk.Search.SearchError ServerUnreachable {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("SERVER_UNREACHABLE.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("TIMED_OUT")]
		public static Com.Here.Sdk.Search.SearchError TimedOut {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (_members.StaticFields.GetObjectValue ("TIMED_OUT.Lcom/here/sdk/search/SearchError;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Maps to the Java instance int field named value. The "value.I" key pairs the field name
		/// with I, the JNI type code for int.
		/// </summary>
		[Register ("value")]
		public int Value {
			// Reads the field from the Java constant this wrapper points to, going through JNI on
			// every access.
			get { return _members.InstanceFields.GetInt32Value ("value.I", this); }
			// Writes straight into the Java enum constant. That constant is shared, so every
			// holder of it sees the new number afterwards.
			set { _members.InstanceFields.SetValue ("value.I", this, value); }
		}

		/// <summary>
		/// Handle of the Java class, taken from the shared lookup table, for code that needs the
		/// raw JNI class reference.
		/// </summary>
		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument tells the base class how to treat
		/// the passed reference, so callers must pass the ownership that matches how they obtained
		/// it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is required to ensure that the function overload resolves differently from the super constructor.")]
		internal SearchError (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Returns the shared table so that inherited Java.Lang.Object members resolve against this
		/// Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this gives the base class this type's own Java class and
		/// managed type for its dispatch checks.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override nint ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Looks up a constant by its exact Java name. For example, ValueOf("TIMED_OUT") yields the
		/// same Java constant as TimedOut. Java's valueOf throws for a name that matches no
		/// constant, and that error surfaces through this call.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/search/SearchError;", "")]
		public static unsafe global::Com.Here.Sdk.Search.SearchError ValueOf (string p0)
		{
			// The name becomes a JNI local string reference, which has to be freed whatever
			// happens, hence the try/finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A single argument slot on the stack avoids a heap allocation and lives only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/search/SearchError;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference after each call stops the JNI local reference table
				// from growing when ValueOf runs in a loop.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns all constants in the order the Java enum declares them. The static values() call
		/// yields a Java array, and GetArray turns it into a new managed array of SearchError
		/// wrappers, taking over the array's local reference.
		/// </summary>
		[Register ("values", "()[Lcom/here/sdk/search/SearchError;", "")]
		public static unsafe global::Com.Here.Sdk.Search.SearchError[] Values ()
		{
			return (global::Com.Here.Sdk.Search.SearchError[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/search/SearchError;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Search.SearchError));
		}
	}
}
