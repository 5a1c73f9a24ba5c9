/*
 * Gives read-only access to one search suggestion held in a Java object. Each property calls the
 * matching Java getter through _members on every read and converts the result: strings become .NET
 * strings, objects become wrapper peers, and the highlight map becomes a dictionary. Nothing is
 * cached, so repeated reads repeat the JNI call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search
{
	/// <summary>
	/// There is no public constructor, so instances only come from wrapping existing Java objects
	/// through the internal one.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/search/Suggestion", DoNotGenerateAcw=true)]
	public sealed class Suggestion : global::Com.Here.Sdk.NativeBase {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/Suggestion", typeof (Suggestion));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java Suggestion. The transfer argument states who owns the passed
		/// reference.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is required to ensure that the function overload resolves differently from the super constructor.")]
		internal Suggestion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps each highlight kind to a list of index ranges. The Java map from getHighlights is
		/// converted through JavaDictionary.FromJniHandle, which takes over the local reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IDictionary<global::Com.Here.Sdk.Search.HighlightType, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Search.IndexRange>> Highlights {
			[global::Android.Runtime.Register ("getHighlights", "()Ljava/util/Map;", "")]
			get {
				const string __id = "getHighlights.()Ljava/util/Map;";

				// InvokeAbstractObjectMethod dispatches the getter virtually on the Java object,
				// with no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<global::Com.Here.Sdk.Search.HighlightType, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Search.IndexRange>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Href {
			[global::Android.Runtime.Register ("getHref", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHref.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString turns the Java string into a .NET string and, with TransferLocalRef,
				// frees the local reference. The Id and Title getters below work the same way.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A null Java reference from getPlace comes back from GetObject as null, so callers must
		/// handle a suggestion without a place.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Search.Place Place {
			[global::Android.Runtime.Register ("getPlace", "()Lcom/here/sdk/search/Place;", "")]
			get {
				const string __id = "getPlace.()Lcom/here/sdk/search/Place;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.Place> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns one of the SuggestionType constants, fetched from Java on each read, so compare
		/// the result with Equals or by Value.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Search.SuggestionType Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/here/sdk/search/SuggestionType;", "")]
			get {
				const string __id = "getType.()Lcom/here/sdk/search/SuggestionType;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SuggestionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
