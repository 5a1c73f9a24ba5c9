/*
 * Wraps a Java map-layer priority object so that it can be passed to MapLayerBuilder.WithPriority,
 * which sends its handle to Java. The type has no public constructor and no members of its own
 * beyond the binding plumbing, so each instance wraps a Java reference that already exists.
 */
using System;
using System.Diagnostics.Contracts;
using Android.Runtime;
using Com.Here.Sdk.Mapview;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriority']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerPriority", DoNotGenerateAcw=true)]
	public sealed class MapLayerPriority : NativeBase {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, which is internal; it wraps a Java reference handed over by the
		/// runtime, and transfer sets who owns that reference.
		/// </summary>
		internal MapLayerPriority (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Created once; it maps the Java class name to this managed type for the class lookups
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerPriority", typeof (global::Com.Here.Sdk.Mapview.MapLayerPriority));

	}
}
