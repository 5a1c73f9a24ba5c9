/*
 * Gives managed code a peer for a Java enum whose constants describe how junctions can be
 * traversed. A single static member table, keyed by the Java class name, supplies the class handle
 * for class_ref and ThresholdClass and the managed type for ThresholdType. The constants, the
 * value field and the values and valueOf calls in the other partial declaration all go through
 * that same table.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Traffic
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']"
	[Register ("com/here/sdk/traffic/JunctionsTraversability", DoNotGenerateAcw=true)]
	public sealed partial class JunctionsTraversability : global::Java.Lang.Enum
	{
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/traffic/JunctionsTraversability", typeof (JunctionsTraversability));

		internal static IntPtr class_ref {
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
		/// Used by the runtime to wrap an existing Java enum object; transfer says whether this
		/// peer takes over the reference.
		/// </summary>
		internal JunctionsTraversability (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
