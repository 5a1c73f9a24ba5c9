/*
 * Declares the managed peer type for the Java class InternalGestureDetector. It adds no methods of
 * its own and only supplies the JNI type information that the binding layer reads. Instances come
 * only from the internal constructor, which wraps an already existing Java reference.
 */
using System;
using System.ComponentModel;
using Com.Here.Sdk.Core;
using Android.Runtime;
using Com.Here.Sdk.Derived;
using Com.Here.Sdk.Clustering;
using Com.Here.Sdk.Maploader;
using Com.Here.Sdk.Mapview;
using Com.Here.Sdk.Location;
using Java.Interop;
using Com.Here.Sdk.Consent;
using Com.Here.Sdk.Search;
using Com.Here.Sdk.Search.Offline;
using Com.Here.Sdk.Routing;
using static Com.Here.Sdk.Search.ResultCategories;
using Com.Here.Posclient;
using Com.Here.Sdk.Inlineimage;
using static Com.Here.Sdk.Core.MapScheme;
using Com.Here.Sdk.Prefetcher;
using static Com.Here.Sdk.Location.LocationAccuracy;
using static Com.Here.Sdk.Mapview.LayerState;
using static Com.Here.Sdk.Location.LocationIndicator.IndicatorStyle;
using static Com.Here.Sdk.Core.State;
using static Com.Here.Sdk.Core.PublicTransitLineCategory;
using static Com.Here.Sdk.Core.Errors.GeographicBoundariesError;
using static Com.Here.Sdk.Location.LocationOptions.SimulationMode;
using static Com.Here.Sdk.Core.DateFormat;
using static Com.Here.Sdk.Location.LocationIndicator.LocationIndicatorStyle;
using Com.Here.Sdk.Core.Threading;
using Com.Here.Sdk.Core.Errors;
using Com.Here.Sdk.Core.Extension;
using Com.Here.Sdk.Search.Interaction;
using static Com.Here.Sdk.Search.PostalAddress;

namespace Com.Here.Sdk.Gestures
{
	[Register ("com/here/sdk/gestures/InternalGestureDetector", DoNotGenerateAcw=true)]
	public sealed class InternalGestureDetector : NativeBase {
		/// <summary>
		/// Handle of the Java class registered in _members, shared by all instances; ThresholdClass
		/// returns the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[EditorBrowsable (EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Unlike the listener invokers, the class is taken from the static registration rather
			// than from the wrapped object, so every instance reports the same Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Passes the Java reference and ownership mode straight to NativeBase without a type
		/// check.
		/// </summary>
		internal InternalGestureDetector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Ties the Java class name to this type; class_ref, JniPeerMembers and ThresholdType all
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/InternalGestureDetector", typeof (InternalGestureDetector));
	}
}
