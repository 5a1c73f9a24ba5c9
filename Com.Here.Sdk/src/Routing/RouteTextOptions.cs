/*
 * Wraps a Java object that holds a text format, a language and a unit system as three fields. It
 * can be built empty or from all three values, and each field can then be read or replaced through
 * JNI. Both constructors follow the same three steps: StartCreateInstance creates the Java object,
 * SetHandle binds it to this wrapper, and FinishCreateInstance completes construction. Field
 * access uses the same local-reference handling as the other wrappers: getters take ownership of
 * the returned reference, and setters release their temporary one in finally.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	[global::Android.Runtime.Register ("com/here/sdk/routing/RouteTextOptions", DoNotGenerateAcw=true)]
	public sealed class RouteTextOptions : global::Java.Lang.Object {

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java instance without running a Java constructor; the transfer value
		/// decides who owns the reference.
		/// </summary>
		internal RouteTextOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RouteTextOptions", typeof (RouteTextOptions));

		[Register (".ctor", "(Lcom/here/sdk/core/LanguageCode;Lcom/here/sdk/core/TextFormat;Lcom/here/sdk/core/UnitSystem;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe RouteTextOptions (global::Com.Here.Sdk.Core.LanguageCode p0, global::Com.Here.Sdk.Core.TextFormat p1, global::Com.Here.Sdk.Core.UnitSystem p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached to this wrapper, a Java object exists and creating
			// another one would orphan it, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is passed as a zero handle, which Java receives as null. The
				// casts reach the Handle of the Java.Lang.Object base.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The signature string picks the three-argument Java constructor; it must match
				// both the Register attribute and the argument order above.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/LanguageCode;Lcom/here/sdk/core/TextFormat;Lcom/here/sdk/core/UnitSystem;)V", this.GetType (), __args);
				// The handle must be set before FinishCreateInstance, because that step acts on
				// this wrapper's Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/LanguageCode;Lcom/here/sdk/core/TextFormat;Lcom/here/sdk/core/UnitSystem;)V", this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the JNI calls finish, so their Java
				// references are not released while the call is still using the raw handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		[Register (".ctor", "()V", "")]
		public unsafe RouteTextOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// "()V" selects the no-argument Java constructor, so the three fields start with
			// whatever defaults the Java class gives them. No arguments are passed, so null
			// replaces the argument buffer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("instructionFormat")]
		public global::Com.Here.Sdk.Core.TextFormat InstructionFormat {
			get {
				const string __id = "instructionFormat.Lcom/here/sdk/core/TextFormat;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// A null Java field yields null here; TransferLocalRef gives the local
					// reference to the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.TextFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "instructionFormat.Lcom/here/sdk/core/TextFormat;";
				// Assigning null stores Java null. The local reference is freed in finally, while
				// the Java field keeps its own reference to the value.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register ("language")]
		public global::Com.Here.Sdk.Core.LanguageCode Language {
			get {
				const string __id = "language.Lcom/here/sdk/core/LanguageCode;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "language.Lcom/here/sdk/core/LanguageCode;";
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[Register ("unitSystem")]
		public global::Com.Here.Sdk.Core.UnitSystem UnitSystem {
			get {
				const string __id = "unitSystem.Lcom/here/sdk/core/UnitSystem;";
				try {
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.UnitSystem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "unitSystem.Lcom/here/sdk/core/UnitSystem;";
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (local_value));
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
