/*
 * Wraps a Java options object for scooter routing and exposes its four public Java fields as
 * read-write properties. The boolean field is read and written directly through the _members field
 * table. Each object setter first turns the managed value into a temporary local JNI reference,
 * writes it, and then deletes that reference. The two public constructors create the Java object
 * in two steps (allocate, bind the handle, then run the Java constructor). The internal
 * constructor instead wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ScooterOptions']"
	[Register ("com/here/sdk/routing/ScooterOptions", DoNotGenerateAcw=true)]
	public sealed partial class ScooterOptions : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ScooterOptions']/field[@name='allowHighway']"
		[Register ("allowHighway")]
		public bool AllowHighway {
			get {
				// Z is the JNI descriptor for a Java boolean, which maps to C# bool.
				const string __id = "allowHighway.Z";
				// Each read goes straight to the Java object's field, so changes made on the Java
				// side show up at once.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "allowHighway.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ScooterOptions']/field[@name='avoidanceOptions']"
		[Register ("avoidanceOptions")]
		public global::Com.Here.Sdk.Routing.AvoidanceOptions? AvoidanceOptions {
			get {
				const string __id = "avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;";
				// Returns a local reference to the stored object, or a zero handle when the Java
				// field is null.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject takes over the local reference. A zero handle gives null, which the
				// nullable return type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.AvoidanceOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;";
				// Makes a local JNI reference for value. A null value gives a zero handle, so
				// assigning null clears the Java field.
				nint native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field takes its own reference to the object during SetValue, so the
					// temporary handle is not needed after this line.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the temporary reference in finally frees it even if SetValue
					// throws. Without this, each assignment would leak one local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ScooterOptions']/field[@name='routeOptions']"
		[Register ("routeOptions")]
		public global::Com.Here.Sdk.Routing.RouteOptions? RouteOptions {
			get {
				const string __id = "routeOptions.Lcom/here/sdk/routing/RouteOptions;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "routeOptions.Lcom/here/sdk/routing/RouteOptions;";
				// Same write sequence as AvoidanceOptions, with the RouteOptions field descriptor.
				nint native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ScooterOptions']/field[@name='textOptions']"
		[Register ("textOptions")]
		public global::Com.Here.Sdk.Routing.RouteTextOptions? TextOptions {
			get {
				const string __id = "textOptions.Lcom/here/sdk/routing/RouteTextOptions;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteTextOptions> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "textOptions.Lcom/here/sdk/routing/RouteTextOptions;";
				// Same write sequence, with the RouteTextOptions field descriptor. The descriptor
				// must name the Java field's exact class.
				nint native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this managed type to the Java class by its JNI name. All field ids and constructor
		/// signatures in this class are resolved against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/ScooterOptions", typeof (ScooterOptions));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this type's member table in place of the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Reports this type's Java class handle to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states how the given reference is owned
		/// afterwards.
		/// </summary>
		internal ScooterOptions (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScooterOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle. If Handle is already nonzero here, a
			// Java object is already bound to this peer, so creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the no-argument signature "()V". Because the class
				// is sealed, GetType() is always ScooterOptions.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Binds the new Java object to this peer before its Java constructor runs, so the
				// object already has its managed peer when FinishCreateInstance calls into Java.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor. The signature must be the same as the one passed to
				// StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ScooterOptions']/constructor[@name='ScooterOptions' and count(parameter)=4 and parameter[1][@type='com.here.sdk.routing.RouteOptions'] and parameter[2][@type='com.here.sdk.routing.RouteTextOptions'] and parameter[3][@type='com.here.sdk.routing.AvoidanceOptions'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/RouteOptions;Lcom/here/sdk/routing/RouteTextOptions;Lcom/here/sdk/routing/AvoidanceOptions;Z)V", "")]
		[global::System.Obsolete (@"deprecated")]
		public unsafe ScooterOptions (global::Com.Here.Sdk.Routing.RouteOptions? p0, global::Com.Here.Sdk.Routing.RouteTextOptions? p1, global::Com.Here.Sdk.Routing.AvoidanceOptions? p2, bool p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four argument slots, filled in the order of the JNI signature: RouteOptions,
				// RouteTextOptions, AvoidanceOptions, then boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument is passed as a zero handle, which the Java constructor receives
				// as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
				// The bool becomes a JNI boolean for the Z parameter.
				__args [3] = new JniArgumentValue (p3);
				// Allocates the Java object for the four-argument signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/RouteOptions;Lcom/here/sdk/routing/RouteTextOptions;Lcom/here/sdk/routing/AvoidanceOptions;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same arguments used for allocation.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/RouteOptions;Lcom/here/sdk/routing/RouteTextOptions;Lcom/here/sdk/routing/AvoidanceOptions;Z)V", this, __args);
			} finally {
				// Only the raw handles of p0 to p2 were put in __args. KeepAlive keeps those
				// managed peers reachable until the Java constructor has finished, so their Java
				// references stay valid through the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

	}
}
