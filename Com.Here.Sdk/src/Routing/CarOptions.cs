/*
 * Binds a Java routing class to a sealed managed type with no callable members, so it serves only
 * as a typed reference passed between bound APIs. All four overridden or hidden members read from
 * a single static JniPeerMembers instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	/// <summary>
	/// Managed peer of com.here.sdk.routing.CarOptions. Only named by members of the bound classes.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='CarOptions']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/CarOptions", DoNotGenerateAcw=true)]
	public sealed class CarOptions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/CarOptions", typeof (CarOptions));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base binding code compare the runtime type
		/// against this binding type. The class is sealed, so no subclass can differ.
		/// </summary>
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
		/// Only reachable from this assembly or the runtime.
		/// </summary>
		internal CarOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
