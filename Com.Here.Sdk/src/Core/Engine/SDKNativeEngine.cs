/*
 * Wraps the Java class com/here/sdk/core/engine/SDKNativeEngine so managed code can build an
 * engine from an SDKOptions peer, read its options, get and set a static shared instance, and pass
 * an access key secret, scope, log appender or parameter configuration through to Java. The
 * constructor and every method or accessor look up their Java member by a "name.signature" string
 * in the static _members table and call it over JNI. Object arguments are sent as their Java
 * handles, with null sent as a null reference. Returned local references are wrapped with
 * TransferLocalRef, so the wrapper takes ownership of them. Managed arguments are held by
 * GC.KeepAlive until each call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine {
	[Register ("com/here/sdk/core/engine/SDKNativeEngine", DoNotGenerateAcw = true)]
	public sealed class SDKNativeEngine : NativeBase {
		/// <summary>
		/// One lookup table per class, shared by all instances, that caches the Java class
		/// reference and the method IDs resolved from the signature strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/SDKNativeEngine", typeof (SDKNativeEngine));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members point at this class, which tells the Java.Interop base class
			// where this binding's part of the type hierarchy begins.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether this wrapper
		/// takes over the given reference or must copy it.
		/// </summary>
		internal SDKNativeEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/here/sdk/core/engine/SDKOptions;)V", "")]
		public unsafe SDKNativeEngine (SDKOptions options) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The chained constructor passes IntPtr.Zero, so Handle is normally still zero here;
			// the check skips Java construction if a peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((options is null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// Allocation and the Java constructor are split so that SetHandle can bind the new
				// object to this wrapper before Java code runs; a callback during construction can
				// then find the managed peer.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/engine/SDKOptions;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/engine/SDKOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		public unsafe SDKOptions Options {
			[Register ("getOptions", "()Lcom/here/sdk/core/engine/SDKOptions;", "")]
			get {
				// A Java null result gives a null SDKOptions, and a Java object that already has a
				// wrapper is returned as that same wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getOptions.()Lcom/here/sdk/core/engine/SDKOptions;", this, null);
				return global::Java.Lang.Object.GetObject<SDKOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe SDKNativeEngine SharedInstance {
			[Register ("getSharedInstance", "()Lcom/here/sdk/core/engine/SDKNativeEngine;", "")]
			get {
				// Static call on the class, not on an instance; a Java null comes back as a null
				// SDKNativeEngine.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSharedInstance.()Lcom/here/sdk/core/engine/SDKNativeEngine;", null);
				return global::Java.Lang.Object.GetObject<SDKNativeEngine> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSharedInstance", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value is null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setSharedInstance.(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("dispose", "()V", "")]
		public new unsafe void Dispose ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("dispose.()V", this, null);
		}

		[Register ("getLockingProcessId", "(Lcom/here/sdk/core/engine/SDKOptions;)Ljava/lang/Integer;", "")]
		public static unsafe global::Java.Lang.Integer GetLockingProcessId (SDKOptions options)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((options is null) ? IntPtr.Zero : ((global::Java.Lang.Object) options).Handle);
				// The Java return type is the boxed Integer, so the result is a Java.Lang.Integer
				// that is null whenever Java returns null, not an int.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLockingProcessId.(Lcom/here/sdk/core/engine/SDKOptions;)Ljava/lang/Integer;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (options);
			}
		}

		[Register ("setAccessKeySecret", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAccessKeySecret (string accessKeySecret)
		{
			// The temporary Java string is a local reference; the finally block deletes it even if
			// the Java call throws, so repeated calls do not pile up local references.
			IntPtr native_accessKeySecret = JNIEnv.NewString (accessKeySecret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accessKeySecret);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setAccessKeySecret.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessKeySecret);
			}
		}

		[Register ("setAccessScope", "(Ljava/lang/String;)V", "")]
		public unsafe void SetAccessScope (string scope)
		{
			IntPtr native_scope = JNIEnv.NewString (scope);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scope);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setAccessScope.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_scope);
			}
		}

		[Register ("setLogAppender", "(Lcom/here/sdk/core/engine/LogAppender;)V", "")]
		public unsafe void SetLogAppender (ILogAppender appender)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires the ILogAppender implementation to derive from
				// Java.Lang.Object; any other implementation throws InvalidCastException before
				// Java is called.
				__args [0] = new JniArgumentValue ((appender is null) ? IntPtr.Zero : ((global::Java.Lang.Object) appender).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setLogAppender.(Lcom/here/sdk/core/engine/LogAppender;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (appender);
			}
		}

		[Register ("setParameterConfig", "(Lcom/here/sdk/core/ParameterConfiguration;)V", "")]
		public static unsafe void SetParameterConfig (ParameterConfiguration configuration)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((configuration is null) ? IntPtr.Zero : ((global::Java.Lang.Object) configuration).Handle);
				// Static, so the configuration goes to the Java class rather than to any one
				// engine instance.
				_members.StaticMethods.InvokeVoidMethod ("setParameterConfig.(Lcom/here/sdk/core/ParameterConfiguration;)V", __args);
			} finally {
				global::System.GC.KeepAlive (configuration);
			}
		}
	}
}
