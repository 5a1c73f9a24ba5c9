/*
 * Wraps com.here.sdk.core.Point2D and lets C# create one from x and y and read or change both
 * coordinates. Construction allocates the Java object, adopts its handle, and then runs the Java
 * (DD)V constructor. X and Y are not stored in C#: each access reads or writes the Java double
 * field through the shared members table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {

	/// <summary>
	/// Managed peer of com.here.sdk.core.Point2D: a point in view pixels.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core']/class[@name='Point2D']"
	[global::Android.Runtime.Register ("com/here/sdk/core/Point2D", DoNotGenerateAcw=true)]
	public sealed class Point2D : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/Point2D", typeof (Point2D));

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

		internal Point2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java Point2D with x first and y second. The values go to Java unchanged.
		/// </summary>
		[Register (".ctor", "(DD)V", "")]
		public unsafe Point2D (double x, double y)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DD)V";

			// A handle that is already present means Java is activating this peer for an object it
			// made, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				// Allocates the Java object, takes ownership of its local reference, then runs the
				// Java constructor with the same argument array.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Every get and set is a separate JNI field access on the Java object, so reading X twice
		/// may give different values if Java code changes the field in between.
		/// </summary>
		[Register ("x")]
		public double X {
			get {
				const string __id = "x.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "x.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("y")]
		public double Y {
			get {
				const string __id = "y.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "y.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
