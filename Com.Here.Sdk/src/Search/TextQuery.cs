/*
 * Binds the Java class com/here/sdk/search/TextQuery and its nested TextQuery$Area, each with a
 * public constructor that creates a new Java object over JNI. An Area is built first from country
 * codes and a centre, and is then passed with the query text to the TextQuery constructor. Both
 * constructors follow the same steps: turn the arguments into JNI references, create the Java
 * instance, attach it to the wrapper, then release the temporary references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search {

	/// <summary>
	/// Managed peer of com.here.sdk.search.TextQuery: a free-text search in an area.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='TextQuery']"
	[global::Android.Runtime.Register ("com/here/sdk/search/TextQuery", DoNotGenerateAcw=true)]
	public sealed class TextQuery : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/TextQuery", typeof (TextQuery));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TextQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Lcom/here/sdk/search/TextQuery$Area;)V", "")]
		public unsafe TextQuery (string query, global::Com.Here.Sdk.Search.TextQuery.Area area)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Lcom/here/sdk/search/TextQuery$Area;)V";

			// The base call leaves the handle at zero, so the Java object is normally created
			// below; if this peer is already attached to a Java object, no second one is made.
			if (Handle != IntPtr.Zero)
				return;

			// A null query becomes IntPtr.Zero, which reaches Java as a null String.
			IntPtr native_query = JNIEnv.NewString (query);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_query);
				// Only the raw handle of area is passed, so its wrapper must stay alive until the
				// call ends; see GC.KeepAlive below.
				__args [1] = new JniArgumentValue (area == null ? IntPtr.Zero : ((global::Java.Lang.Object) area).Handle);
				// The __id signature selects the Java (String, TextQuery$Area) constructor;
				// GetType() is always TextQuery because the class is sealed.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the new object's local reference, and from here on Handle
				// is non-zero.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs whether or not construction threw; the Java object keeps its own reference
				// to the string.
				JNIEnv.DeleteLocalRef (native_query);
				// Without this, the GC could finalize area once its handle had been read and
				// release its Java object during the constructor call.
				GC.KeepAlive (area);
			}
		}

		/// <summary>
		/// Where a text query looks: countries and a centre.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.search']/class[@name='TextQuery$Area']"
		[global::Android.Runtime.Register ("com/here/sdk/search/TextQuery$Area", DoNotGenerateAcw=true)]
		public sealed class Area : global::Java.Lang.Object {
			/// <summary>
			/// Area's own table hides TextQuery's _members, so every lookup inside Area resolves
			/// against TextQuery$Area.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/TextQuery$Area", typeof (Area));

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal Area (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(Ljava/util/List;Lcom/here/sdk/core/GeoCoordinates;)V", "")]
			public unsafe Area (System.Collections.Generic.IList<global::Com.Here.Sdk.Core.CountryCode> countries, global::Com.Here.Sdk.Core.GeoCoordinates areaCenter)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/util/List;Lcom/here/sdk/core/GeoCoordinates;)V";

				if (Handle != IntPtr.Zero)
					return;

				// Turns the managed list into a local Java list reference; the finally below
				// deletes that reference after the constructor call.
				IntPtr native_countries = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.CountryCode>.ToLocalJniHandle (countries);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_countries);
					__args [1] = new JniArgumentValue (areaCenter == null ? IntPtr.Zero : ((global::Java.Lang.Object) areaCenter).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Follows the same create, attach and finish steps as the TextQuery
					// constructor, using the List and GeoCoordinates signature.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_countries);
					GC.KeepAlive (areaCenter);
				}
			}
		}
	}
}
