/*
 * Wraps a Java object whose only shown state is a string field named "handle", so managed code can
 * read, write and create it. The property reads and writes that field through JNI by name and
 * signature. The public constructor builds a new Java instance from a string. The internal
 * constructor wraps a Java reference that already exists. Every field access and constructor call
 * is resolved through the shared static member table.
 */
using System;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>Id of the RouteHandle</para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/routing/RouteHandle
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/here/sdk/routing/RouteHandle", DoNotGenerateAcw=true)]
	public sealed partial class RouteHandle : global::Java.Lang.Object {
		/// <java-name>
		/// handle
		/// </java-name>
		[global::Android.Runtime.Register ("handle")]
		public string? Handle {
			get {
				const string __id = "handle.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString turns the Java string into a .NET string and, because of
				// TransferLocalRef, also takes over and releases the local reference that
				// GetObjectValue returned.
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "handle.Ljava/lang/String;";
				// NewString returns a local reference that this method owns until it is deleted
				// below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					// Once SetValue has stored the string in the field, this local reference is no
					// longer needed; deleting it in finally frees it even when SetValue throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// com/here/sdk/routing/RouteHandle
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <java-name>
		/// com/here/sdk/routing/RouteHandle
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// com/here/sdk/routing/RouteHandle
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		internal RouteHandle (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member lookups are cached per JNI signature on this table, keyed to the Java class name.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/RouteHandle", typeof (RouteHandle));

		/// <java-name>
		/// com/here/sdk/routing/RouteHandle
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RouteHandle (string? p0) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If this peer already has a Java handle, the constructor returns without creating a
			// second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// The new Java object is bound to this peer by SetHandle before
				// FinishCreateInstance runs the Java constructor with the string argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The argument string is released only after the Java constructor has used it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
