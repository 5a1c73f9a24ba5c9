/*
 * Wraps com.here.sdk.mapview.MapCamera and exposes three Java calls: aiming the camera at a
 * position from a distance, starting a camera animation, and getting or setting the principal
 * point. Each call finds its Java method by name and signature in the shared members table and
 * passes managed peers as their Java handles. GC.KeepAlive holds each peer argument until the call
 * has returned. Nothing is cached here, so each read of PrincipalPoint asks Java again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// Managed peer of com.here.sdk.mapview.MapCamera: where the map view looks from.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCamera']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCamera", DoNotGenerateAcw=true)]
	public sealed class MapCamera : global::Com.Here.Sdk.NativeBase {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCamera", typeof (MapCamera));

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

		internal MapCamera (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Sends target and distanceInMeters to the Java lookAt method unchanged. No check is made
		/// here for a null target or a negative distance.
		/// </summary>
		[Register ("lookAt", "(Lcom/here/sdk/core/GeoCoordinates;D)V", "")]
		public unsafe void LookAt (global::Com.Here.Sdk.Core.GeoCoordinates target, double distanceInMeters)
		{
			const string __id = "lookAt.(Lcom/here/sdk/core/GeoCoordinates;D)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null target becomes a null Java reference.
				__args [0] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (distanceInMeters);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps target reachable until Java has returned, so its handle stays valid for
				// the whole call.
				GC.KeepAlive (target);
			}
		}

		/// <summary>
		/// Passes the animation's Java handle to the Java startAnimation method. A null animation
		/// is sent as a null reference.
		/// </summary>
		[Register ("startAnimation", "(Lcom/here/sdk/mapview/MapCameraAnimation;)V", "")]
		public unsafe void StartAnimation (global::Com.Here.Sdk.Mapview.MapCameraAnimation animation)
		{
			const string __id = "startAnimation.(Lcom/here/sdk/mapview/MapCameraAnimation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (animation);
			}
		}

		public unsafe global::Com.Here.Sdk.Core.Point2D PrincipalPoint {
			[Register ("getPrincipalPoint", "()Lcom/here/sdk/core/Point2D;", "")]
			get {
				const string __id = "getPrincipalPoint.()Lcom/here/sdk/core/Point2D;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned local reference be released once it is
				// wrapped in a Point2D peer. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPrincipalPoint", "(Lcom/here/sdk/core/Point2D;)V", "")]
			set {
				const string __id = "setPrincipalPoint.(Lcom/here/sdk/core/Point2D;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The new point is passed by its Java handle, and a null value goes to Java as
					// a null reference.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java setter returns.
					GC.KeepAlive (value);
				}
			}
		}
	}
}
