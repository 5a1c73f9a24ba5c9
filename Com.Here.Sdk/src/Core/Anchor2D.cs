/*
 * Wraps the Java class com.here.sdk.core.Anchor2D and lets C# create one from two doubles and read
 * or write its horizontal and vertical Java fields. Construction goes through the shared members
 * table in two steps: first the Java object is allocated and its handle adopted, then the Java
 * constructor runs. No copy of the values is kept on the C# side, so every read and write crosses
 * JNI straight to the Java fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {

	/// <summary>
	/// Managed peer of com.here.sdk.core.Anchor2D: a point relative to a size, 0 to 1 on each axis.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core']/class[@name='Anchor2D']"
	[global::Android.Runtime.Register ("com/here/sdk/core/Anchor2D", DoNotGenerateAcw=true)]
	public sealed class Anchor2D : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/Anchor2D", typeof (Anchor2D));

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

		internal Anchor2D (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java Anchor2D with horizontal first and vertical second. Both values are
		/// passed on as given, with no range check on this side.
		/// </summary>
		[Register (".ctor", "(DD)V", "")]
		public unsafe Anchor2D (double horizontal, double vertical)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(DD)V";

			// A handle that is already set means the Java side created this object and is
			// activating its managed peer, so no second Java object may be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (horizontal);
				__args [1] = new JniArgumentValue (vertical);
				// Allocates the Java object for this peer's runtime type. SetHandle then turns the
				// local reference into one this peer owns, and only after that does
				// FinishCreateInstance run the Java (DD)V constructor with the same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes go to the Java double field horizontal by its name and signature. A
		/// value set here is therefore seen at once by Java code holding the same object.
		/// </summary>
		[Register ("horizontal")]
		public double Horizontal {
			get {
				const string __id = "horizontal.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "horizontal.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("vertical")]
		public double Vertical {
			get {
				const string __id = "vertical.D";
				return _members.InstanceFields.GetDoubleValue (__id, this);
			}
			set {
				const string __id = "vertical.D";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
