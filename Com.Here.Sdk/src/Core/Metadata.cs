using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core {

	/// <summary>
	/// Managed peer of com.here.sdk.core.Metadata: values kept by key on a map item.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core']/class[@name='Metadata']"
	[global::Android.Runtime.Register ("com/here/sdk/core/Metadata", DoNotGenerateAcw=true)]
	public sealed class Metadata : global::Com.Here.Sdk.NativeBase {
		/// <summary>
		/// JNI lookup cache for Metadata; the name must match the Register string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/Metadata", typeof (Metadata));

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

		internal Metadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Metadata ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Non-zero when Java built the object and this peer is attached afterwards; returning
			// avoids a second instance.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so null stands in for the argument array.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register ("setString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetString (string key, string value)
		{
			const string __id = "setString.(Ljava/lang/String;Ljava/lang/String;)V";
			// Both strings become JNI local references that the finally block releases, even when
			// the Java call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// Invoked virtually on the Java object; any exception from Java surfaces here,
				// after which the finally still runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetString (string key)
		{
			const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
			// Local reference released in finally whatever the lookup returns.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// TransferLocalRef lets GetString free the returned local reference once it has
				// been copied into a managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}
}
