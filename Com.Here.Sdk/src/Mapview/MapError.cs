/*
 * Wraps the Java enum MapError as a managed peer derived from Java.Lang.Enum, and declares no
 * constants here. The member table looks up the Java class once. The threshold properties report
 * that class and this type, so inherited enum calls run against it. Values are never built in
 * managed code; the runtime wraps ones that Java returns through the internal constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// Managed peer of com.here.sdk.mapview.MapError: why a scene failed to load. Only named by members of the bound classes.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapError']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapError", DoNotGenerateAcw=true)]
	public sealed class MapError : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the cached class lookup; its name must match the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapError", typeof (MapError));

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

		/// <summary>
		/// Only the runtime builds values, by wrapping a Java enum constant it has been handed.
		/// </summary>
		internal MapError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
