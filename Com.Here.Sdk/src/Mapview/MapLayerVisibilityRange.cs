/*
 * Wraps a Java object that holds a minimum and a maximum zoom level. The constructor creates the
 * Java instance from two doubles. The two properties read and write the Java fields directly
 * through JNI, and managed code never checks that the minimum stays at or below the maximum.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerVisibilityRange']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerVisibilityRange", DoNotGenerateAcw=true)]
	public sealed class MapLayerVisibilityRange : global::Java.Lang.Object {
		/// <summary>
		/// JNI member cache for this class; the constructor and field keys below resolve against
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerVisibilityRange", typeof (MapLayerVisibilityRange));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Wraps an existing Java instance, for example one returned from another JNI call.
		/// </summary>
		internal MapLayerVisibilityRange (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerVisibilityRange']/constructor[@name='MapLayerVisibilityRange' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public unsafe MapLayerVisibilityRange (double minimumZoomLevel, double maximumZoomLevel)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// (DD)V takes two doubles and returns void; argument order decides which value is the
			// minimum.
			const string __id = "(DD)V";

			if (Handle != IntPtr.Zero)
				return;

			// For new MapLayerVisibilityRange(10.0, 18.0), slot 0 holds 10.0 as the minimum and
			// slot 1 holds 18.0 as the maximum.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (minimumZoomLevel);
			__args [1] = new JniArgumentValue (maximumZoomLevel);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance receives the same argument array, so the Java constructor sees
			// the same two values.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerVisibilityRange']/field[@name='maximumZoomLevel']"
		[Register ("maximumZoomLevel")]
		public double MaximumZoomLevel {
			get {
				// The key is the Java field name plus the JNI descriptor D for double. Every read
				// goes to the Java field, and nothing is cached on the managed side.
				return _members.InstanceFields.GetDoubleValue ("maximumZoomLevel.D", this);
			}
			set {
				// Writes straight into the Java field; a value below MinimumZoomLevel is not
				// rejected here.
				_members.InstanceFields.SetValue ("maximumZoomLevel.D", this, value);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerVisibilityRange']/field[@name='minimumZoomLevel']"
		[Register ("minimumZoomLevel")]
		public double MinimumZoomLevel {
			get {
				return _members.InstanceFields.GetDoubleValue ("minimumZoomLevel.D", this);
			}
			set {
				// A value above MaximumZoomLevel is likewise not rejected by managed code.
				_members.InstanceFields.SetValue ("minimumZoomLevel.D", this, value);
			}
		}
	}
}
