/*
 * Wraps a Java object that bundles EV routing settings: route, text and avoidance options, a
 * consumption model, battery specifications and a reachability flag. Managed code reads and
 * replaces each of these through JNI field access on the shared _members table. Object-valued
 * properties return wrappers around the current Java field values, and a write stores the Java
 * object behind the given wrapper. The boolean is copied by value. The parameterless constructor
 * calls the Java no-argument constructor, and the deprecated six-argument constructor passes every
 * part in one call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	///   <para>Specifies all EV-related options.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/EVCarOptions", DoNotGenerateAcw=true)]
	public sealed partial class EVCarOptions : global::Java.Lang.Object {

		/// <java-name>
		///   avoidanceOptions
		/// </java-name>
		[global::Android.Runtime.Register ("avoidanceOptions")]
		public  global::Com.Here.Sdk.Routing.AvoidanceOptions AvoidanceOptions
		{
			// Each read fetches the field again and wraps the returned local reference. The
			// wrapper takes it over through TransferLocalRef, so repeated reads leave no local
			// references behind.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.AvoidanceOptions> (_members.InstanceFields.GetObjectValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle yields a local reference to the Java object behind value. The
				// finally deletes it even if SetValue throws; the Java field keeps its own
				// reference once stored.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		///   batterySpecifications
		/// </java-name>
		[global::Android.Runtime.Register ("batterySpecifications")]
		public  global::Com.Here.Sdk.Routing.BatterySpecifications BatterySpecifications
		{
			get {
				// Same read pattern as AvoidanceOptions; only the field key and the wrapper type
				// differ.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.BatterySpecifications> (_members.InstanceFields.GetObjectValue ("batterySpecifications.Lcom/here/sdk/routing/BatterySpecifications;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same temporary-reference store as AvoidanceOptions. The key's type descriptor
				// must name BatterySpecifications, or the field lookup fails.
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("batterySpecifications.Lcom/here/sdk/routing/BatterySpecifications;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		///   consumptionModel
		/// </java-name>
		[global::Android.Runtime.Register ("consumptionModel")]
		public  global::Com.Here.Sdk.Routing.EVConsumptionModel ConsumptionModel
		{
			get {
				// Returns a wrapper over the consumption model the Java object currently holds,
				// not a managed copy.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVConsumptionModel> (_members.InstanceFields.GetObjectValue ("consumptionModel.Lcom/here/sdk/routing/EVConsumptionModel;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("consumptionModel.Lcom/here/sdk/routing/EVConsumptionModel;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		///   ensureReachability
		/// </java-name>
		[global::Android.Runtime.Register ("ensureReachability")]
		public  bool EnsureReachability
		{
			get {
				// Primitive boolean field with JNI signature Z. Unlike the object-valued
				// properties, it needs no local reference handling on either read or write.
				return _members.InstanceFields.GetBooleanValue ("ensureReachability.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("ensureReachability.Z", this, value);
			}
		}

		/// <java-name>
		///   routeOptions
		/// </java-name>
		[global::Android.Runtime.Register ("routeOptions")]
		public  global::Com.Here.Sdk.Routing.RouteOptions RouteOptions
		{
			get {
				// Each read wraps whatever RouteOptions object the Java field holds at that
				// moment.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteOptions> (_members.InstanceFields.GetObjectValue ("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <java-name>
		///   textOptions
		/// </java-name>
		[global::Android.Runtime.Register ("textOptions")]
		public  global::Com.Here.Sdk.Routing.RouteTextOptions TextOptions
		{
			get {
				// Same read pattern as the other object fields, for the text options.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteTextOptions> (_members.InstanceFields.GetObjectValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __dest = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this, new global::Java.Interop.JniObjectReference (__dest));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// JNI class handle for this type, taken from the peer type _members resolved.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the Java.Lang.Object base use this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type of this
		/// binding; the base compares against them when choosing how to dispatch calls.
		/// </summary>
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
		/// Attaches to an existing Java object, for example one returned by another binding;
		/// transfer says who owns the reference.
		/// </summary>
		internal EVCarOptions (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the JNI class name; all field and constructor lookups in this
		/// class go through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/EVCarOptions", typeof (EVCarOptions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='EVCarOptions']/constructor[@name='EVCarOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EVCarOptions ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle means a Java instance is already bound to this peer, so creating
			// another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments are needed for "()V". SetHandle binds the new object and takes over its
			// local reference before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='EVCarOptions']/constructor[@name='EVCarOptions' and count(parameter)=6 and parameter[1][@type='com.here.sdk.routing.RouteOptions'] and parameter[2][@type='com.here.sdk.routing.RouteTextOptions'] and parameter[3][@type='com.here.sdk.routing.AvoidanceOptions'] and parameter[4][@type='boolean'] and parameter[5][@type='com.here.sdk.routing.EVConsumptionModel'] and parameter[6][@type='com.here.sdk.routing.BatterySpecifications']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(Lcom/here/sdk/routing/RouteOptions;Lcom/here/sdk/routing/RouteTextOptions;Lcom/here/sdk/routing/AvoidanceOptions;ZLcom/here/sdk/routing/EVConsumptionModel;Lcom/here/sdk/routing/BatterySpecifications;)V", "")]
		public unsafe EVCarOptions (global::Com.Here.Sdk.Routing.RouteOptions p0, global::Com.Here.Sdk.Routing.RouteTextOptions p1, global::Com.Here.Sdk.Routing.AvoidanceOptions p2, bool p3, global::Com.Here.Sdk.Routing.EVConsumptionModel p4, global::Com.Here.Sdk.Routing.BatterySpecifications p5)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/here/sdk/routing/RouteOptions;Lcom/here/sdk/routing/RouteTextOptions;Lcom/here/sdk/routing/AvoidanceOptions;ZLcom/here/sdk/routing/EVConsumptionModel;Lcom/here/sdk/routing/BatterySpecifications;)V";

			if (Handle != IntPtr.Zero)
				return;

			// Object parameters go in by their raw JNI handles, with IntPtr.Zero for null, so no
			// local references are created and the finally only has to keep the wrappers alive.
			try {
				var __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The bool is passed by value in the fourth position, matching the Z in the
				// constructor signature; changing the order would misalign every later argument.
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue ((p5 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				// Same start, bind, finish order as the parameterless constructor, now with the
				// six arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps each wrapper reachable until creation returns, because only its raw handle
				// is in __args. The bool p3 needs no such guard.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
			}
		}
	}
}
