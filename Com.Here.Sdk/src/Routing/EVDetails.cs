/*
 * Wraps a Java object holding one double field, consumptionInKilowattHour. Managed code reads and
 * writes that field through JNI on the shared _members table, and the public constructor builds a
 * new Java instance from a single double.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	///   <para>Represents the details related to an EV.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/EVDetails", DoNotGenerateAcw=true)]
	public sealed partial class EVDetails : global::Java.Lang.Object {

		/// <java-name>
		///   consumptionInKilowattHour
		/// </java-name>
		[global::Android.Runtime.Register ("consumptionInKilowattHour")]
		public  double ConsumptionInKilowattHour
		{
			get {
				// Reads the field by its "name.signature" key on each access; nothing is cached in
				// managed code.
				return _members.InstanceFields.GetDoubleValue ("consumptionInKilowattHour.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("consumptionInKilowattHour.D", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches to an existing Java EVDetails reference, with transfer deciding ownership.
		/// </summary>
		internal EVDetails (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the JNI class name, used for both the field access and the
		/// constructor.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/EVDetails", typeof (EVDetails));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='EVDetails']/constructor[@name='EVDetails' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register (".ctor", "(D)V", "")]
		public unsafe EVDetails (double p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(D)V";

			// A non-zero handle means a Java instance is already bound to this peer, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The only argument is a double passed by value. No local references are created, so
			// no try/finally cleanup or GC.KeepAlive is needed.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// SetHandle binds the new object and takes over its local reference before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}
	}
}
