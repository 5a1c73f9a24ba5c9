/*
 * Serves as the abstract managed base for many peers in this document, such as MapContext,
 * MapImage, MapMarker3D, MapMarkerCluster, MapPolygon, MapPolyline and PickMapContentResult. Its
 * own member table names the Java base class. The threshold properties report that class and this
 * type; each subclass overrides them with its own class. The constructor is protected, so only a
 * subclass constructor, fed a handle from the runtime, reaches it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk {

	/// <summary>
	/// Base of the SDK classes whose Java objects hold a native HERE SDK object.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here']/class[@name='NativeBase']"
	[global::Android.Runtime.Register ("com/here/NativeBase", DoNotGenerateAcw=true)]
	public abstract class NativeBase : global::Java.Lang.Object {
		/// <summary>
		/// Names the Java base class; subclasses hide this field with their own table rather than
		/// share it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/NativeBase", typeof (NativeBase));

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
		/// Reachable only from subclass constructors, which pass through the Java handle and its
		/// ownership unchanged.
		/// </summary>
		protected NativeBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
