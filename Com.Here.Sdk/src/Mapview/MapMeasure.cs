/*
 * Gives .NET a way to build a zoom value from a kind and a double, and exposes one kind constant.
 * The public constructor asks JNI to create the Java object with the matching signature and binds
 * the new handle to this wrapper. A MapMeasure can then be passed as the zoom argument of
 * MapCameraAnimationFactory.FlyTo. The nested Kind enum has its own member table, and its Distance
 * property reads the Java static field on each get.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// Managed peer of com.here.sdk.mapview.MapMeasure: a zoom given as a kind and a value.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMeasure']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMeasure", DoNotGenerateAcw=true)]
	public sealed class MapMeasure : global::Java.Lang.Object {
		/// <summary>
		/// Serves both the constructor lookup and the threshold properties; its name must match the
		/// Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMeasure", typeof (MapMeasure));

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
		/// Used when the runtime wraps an existing Java object, as opposed to the public
		/// constructor that creates one.
		/// </summary>
		internal MapMeasure (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lcom/here/sdk/mapview/MapMeasure$Kind;D)V", "")]
		public unsafe MapMeasure (global::Com.Here.Sdk.Mapview.MapMeasure.Kind kind, double value)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The constructor signature takes a Kind and a double and returns void; it must match
			// the Register attribute and a Java constructor.
			const string __id = "(Lcom/here/sdk/mapview/MapMeasure$Kind;D)V";

			// The handle is non-zero here only if the base constructor already bound a Java
			// object, and then no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null kind is passed as a null Java reference, and the Java constructor decides
				// what that means.
				__args [0] = new JniArgumentValue (kind == null ? IntPtr.Zero : ((global::Java.Lang.Object) kind).Handle);
				__args [1] = new JniArgumentValue (value);
				// Creates the Java object for this signature and arguments; the runtime type is
				// passed so the runtime can decide which Java class to create.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle must be bound before FinishCreateInstance, which completes
				// construction through this peer; TransferLocalRef lets the peer own and free the
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the kind wrapper alive until construction ends, so its handle stays valid
				// during the JNI calls.
				GC.KeepAlive (kind);
			}
		}

		/// <summary>
		/// The quantity a MapMeasure gives.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMeasure$Kind']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMeasure$Kind", DoNotGenerateAcw=true)]
		public sealed class Kind : global::Java.Lang.Enum {
			/// <summary>
			/// Hides the outer table and names the nested Java enum, so Distance reads its field
			/// from Kind and not from MapMeasure.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMeasure$Kind", typeof (Kind));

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
			/// Only the runtime builds Kind values, by wrapping a Java enum constant.
			/// </summary>
			internal Kind (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("DISTANCE")]
			public static global::Com.Here.Sdk.Mapview.MapMeasure.Kind Distance {
				get {
					// Each get reads the static field through JNI by name and type signature and
					// wraps the local reference it returns. A wrong signature makes the field
					// lookup fail at run time.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapMeasure.Kind> (_members.StaticFields.GetObjectValue ("DISTANCE.Lcom/here/sdk/mapview/MapMeasure$Kind;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
