/*
 * Exposes the Java enum of suggestion kinds, with its three constants, to .NET code. The constant
 * properties, ValueOf, Values and the Value field all resolve through the one static _members
 * table. They return wrappers around Java objects that are fetched anew on every access.
 * Suggestion.Type returns one of these constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search
{
	[global::Android.Runtime.Register ("com/here/sdk/search/SuggestionType", DoNotGenerateAcw=true)]
	public sealed class SuggestionType : global::Java.Lang.Enum
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/SuggestionType", typeof (SuggestionType));

		/// <summary>
		/// Reads the Java static field CATEGORY, and GetObject takes ownership of the returned
		/// local reference. The next two constants work the same way.
		/// </summary>
		[Register ("CATEGORY")]
		public static Com.Here.Sdk.Search.SuggestionType Category {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SuggestionType> (_members.StaticFields.GetObjectValue ("CATEGORY.Lcom/here/sdk/search/SuggestionType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("CHAIN")]
		public static Com.Here.Sdk.Search.SuggestionType Chain {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SuggestionType> (_members.StaticFields.GetObjectValue ("CHAIN.Lcom/here/sdk/search/SuggestionType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("PLACE")]
		public static Com.Here.Sdk.Search.SuggestionType Place {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SuggestionType> (_members.StaticFields.GetObjectValue ("PLACE.Lcom/here/sdk/search/SuggestionType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[Register ("value")]
		public int Value {
			get { return _members.InstanceFields.GetInt32Value ("value.I", this); }
			// Writes into the shared Java constant, so the change is seen through every reference
			// to that constant.
			set { _members.InstanceFields.SetValue ("value.I", this, value); }
		}

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Wraps an existing Java constant. The transfer argument says how the passed reference is
		/// owned.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is required to ensure that the function overload resolves differently from the super constructor.")]
		internal SuggestionType (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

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
		/// Finds a constant by its exact Java name. For example, ValueOf("CHAIN") gives the same
		/// Java constant as Chain. An unknown name makes Java's valueOf throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/search/SuggestionType;", "")]
		public static unsafe global::Com.Here.Sdk.Search.SuggestionType ValueOf (string p0)
		{
			// The Java string is a local reference and is deleted in the finally block even if
			// valueOf throws.
			nint native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/search/SuggestionType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SuggestionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Returns a new managed array of all the constants in the order the Java enum declares
		/// them, converted by GetArray from the array that values() returns.
		/// </summary>
		[Register ("values", "()[Lcom/here/sdk/search/SuggestionType;", "")]
		public static unsafe global::Com.Here.Sdk.Search.SuggestionType[] Values ()
		{
			return (global::Com.Here.Sdk.Search.SuggestionType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/search/SuggestionType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Search.SuggestionType));
		}
	}
}
