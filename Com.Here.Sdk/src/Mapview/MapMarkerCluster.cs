/*
 * Wraps the Java MapMarkerCluster class and its nested Java class Grouping as two managed peers.
 * Each declares its own static member table keyed by its own JNI name. The nested table hides the
 * outer one, so Grouping's members resolve against the nested Java class. The threshold properties
 * of each report its own class and managed type. Neither type adds methods, and the runtime
 * creates both only by wrapping existing Java objects.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// Managed peer of com.here.sdk.mapview.MapMarkerCluster: a group of markers. Only named by members of the bound classes.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarkerCluster", DoNotGenerateAcw=true)]
	public sealed class MapMarkerCluster : global::Com.Here.Sdk.NativeBase {
		/// <summary>
		/// Caches the outer class lookup; its name must match the outer Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMarkerCluster", typeof (MapMarkerCluster));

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
		/// Wraps an existing Java cluster object; transfer sets whether the reference passes to
		/// this peer.
		/// </summary>
		internal MapMarkerCluster (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The markers a cluster groups. Only named by members of the bound classes.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarkerCluster$Grouping']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarkerCluster$Grouping", DoNotGenerateAcw=true)]
		public sealed class Grouping : global::Java.Lang.Object {
			/// <summary>
			/// Shadows the outer _members, so this nested table must name the nested class with its
			/// dollar sign. Reusing the outer table would bind Grouping's calls to the cluster
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMarkerCluster$Grouping", typeof (Grouping));

			internal static new IntPtr class_ref {
				// Reads the nested table, not the outer one, because the field name above hides
				// the outer field.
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
			/// Only the runtime builds a Grouping, by wrapping a Java object it has been handed.
			/// </summary>
			internal Grouping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
