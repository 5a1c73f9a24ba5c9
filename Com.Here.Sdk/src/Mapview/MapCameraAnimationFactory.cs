/*
 * Gives .NET code one static Java factory method that builds a camera animation from a target, a
 * zoom measure, a bow factor and a duration. A static member table, keyed by the Java class name,
 * serves every member. The threshold properties give the runtime that Java class and the managed
 * type, so calls resolve against this class. FlyTo packs its four arguments into a stack array of
 * JNI values and calls the static Java method by name and signature. It then wraps the returned
 * local reference as a managed MapCameraAnimation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// Managed peer of com.here.sdk.mapview.MapCameraAnimationFactory: builds camera animations.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimationFactory']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraAnimationFactory", DoNotGenerateAcw=true)]
	public sealed class MapCameraAnimationFactory : global::Java.Lang.Object {
		/// <summary>
		/// Caches the Java class lookup and the method ids for this peer, and every member below
		/// reads through it. Its class name must match the Register attribute, or calls bind to the
		/// wrong Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCameraAnimationFactory", typeof (MapCameraAnimationFactory));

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
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether the new peer takes over the reference it is given.
		/// </summary>
		internal MapCameraAnimationFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("flyTo", "(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/mapview/MapMeasure;DLcom/here/time/Duration;)Lcom/here/sdk/mapview/MapCameraAnimation;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapCameraAnimation FlyTo (global::Com.Here.Sdk.Core.GeoCoordinatesUpdate target, global::Com.Here.Sdk.Mapview.MapMeasure zoom, double bowFactor, global::Com.Here.Time.Duration duration)
		{
			// The id is the method name followed by its JNI signature, and it must match the
			// Register attribute. If a parameter type changes on the Java side, both must change
			// or the method lookup fails at call time.
			const string __id = "flyTo.(Lcom/here/sdk/core/GeoCoordinatesUpdate;Lcom/here/sdk/mapview/MapMeasure;DLcom/here/time/Duration;)Lcom/here/sdk/mapview/MapCameraAnimation;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null target becomes a null Java reference, so the Java method, not this
				// wrapper, decides what a missing argument means; the same holds for zoom and
				// duration.
				__args [0] = new JniArgumentValue (target == null ? IntPtr.Zero : ((global::Java.Lang.Object) target).Handle);
				__args [1] = new JniArgumentValue (zoom == null ? IntPtr.Zero : ((global::Java.Lang.Object) zoom).Handle);
				__args [2] = new JniArgumentValue (bowFactor);
				__args [3] = new JniArgumentValue (duration == null ? IntPtr.Zero : ((global::Java.Lang.Object) duration).Handle);
				// TransferLocalRef hands the local reference from the call to the wrapper, which
				// frees it; a null reference from Java comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraAnimation> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrappers reachable until the Java call has returned, so a
				// collection during the call cannot release the handles that were passed.
				GC.KeepAlive (target);
				GC.KeepAlive (zoom);
				GC.KeepAlive (duration);
			}
		}
	}
}
