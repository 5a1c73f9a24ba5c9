/*
 * Lets managed code start a transit route calculation on a Java routing engine. A constructor
 * creates the Java engine, either with no arguments or around a given SDKNativeEngine.
 * CalculateRoute then forwards two waypoints, the options and a callback, and returns a task
 * handle. Arguments cross as raw JNI handles, with null becoming a zero handle, and GC.KeepAlive
 * holds the managed wrappers until each Java call returns. The class derives from NativeBase
 * rather than directly from Java.Lang.Object, but every member lookup still goes through the
 * static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRoutingEngine']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitRoutingEngine", DoNotGenerateAcw=true)]
	public sealed partial class TransitRoutingEngine : global::Com.Here.Sdk.NativeBase {

		/// <summary>
		/// Java class handle from _members, hiding the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used by the runtime to wrap an existing Java engine object.
		/// </summary>
		internal TransitRoutingEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRoutingEngine']/constructor[@name='TransitRoutingEngine' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TransitRoutingEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early only when a handle is already bound. Otherwise the Java engine is
			// created with its no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Start creates the Java object, SetHandle attaches it to this wrapper, and Finish
			// then completes construction. The handle must be set before Finish runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRoutingEngine']/constructor[@name='TransitRoutingEngine' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.engine.SDKNativeEngine']]"
		[Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
		public unsafe TransitRoutingEngine (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null engine argument reaches Java as a null reference, because this wrapper
				// does not reject it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the engine wrapper alive until the Java constructor has returned.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRoutingEngine']/method[@name='calculateRoute' and count(parameter)=4 and parameter[1][@type='com.here.sdk.routing.TransitWaypoint'] and parameter[2][@type='com.here.sdk.routing.TransitWaypoint'] and parameter[3][@type='com.here.sdk.routing.TransitRouteOptions'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Lcom/here/sdk/routing/TransitWaypoint;Lcom/here/sdk/routing/TransitWaypoint;Lcom/here/sdk/routing/TransitRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::Com.Here.Sdk.Routing.TransitWaypoint p0, global::Com.Here.Sdk.Routing.TransitWaypoint p1, global::Com.Here.Sdk.Routing.TransitRouteOptions p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback p3)
		{
			const string __id = "calculateRoute.(Lcom/here/sdk/routing/TransitWaypoint;Lcom/here/sdk/routing/TransitWaypoint;Lcom/here/sdk/routing/TransitRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
			try {
				// Four slots in Java parameter order: first waypoint, second waypoint, options,
				// callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// p3 is typed as an interface, so the cast to Java.Lang.Object throws
				// InvalidCastException unless the callback object derives from Java.Lang.Object.
				// An implementation must derive from it to be passed to Java.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// The call is dispatched virtually on this Java object, and the returned object is
				// wrapped as ITaskHandle, which takes over the local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// These KeepAlive calls, the callback's included, hold the wrappers only until
				// this call returns, not for as long as Java may keep using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Binds this class's accessors to the Java class by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitRoutingEngine", typeof (TransitRoutingEngine));
	}
}
