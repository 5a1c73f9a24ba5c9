/*
 * Wraps the Java LogLevel enum so managed code can read its seven constants, its int value field
 * and its valueOf and values methods through JNI. Every member goes through the shared static
 * _members table, which resolves the Java class and looks up fields and methods by
 * "name.signature" keys. No constant is stored on the managed side: each getter asks Java again
 * and wraps the reference it gets back. Instances cannot be built from managed code, so every
 * LogLevel comes from a getter, ValueOf or Values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogLevel']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/LogLevel", DoNotGenerateAcw=true)]
	public sealed class LogLevel : global::Java.Lang.Enum
	{

		/// <summary>
		/// Each constant getter reads the Java static field on every access and wraps the returned
		/// local reference; TransferLocalRef hands that reference to the wrapper, which releases
		/// it, so the caller has nothing to free.
		/// </summary>
		[Register ("LOG_LEVEL_DEBUG")]
		public static LogLevel? LogLevelDebug {
			get {
				// The key is the field name, a dot, then its JNI type signature; a mistyped key is
				// not caught at compile time and only fails when the field lookup runs.
				var __v = _members.StaticFields.GetObjectValue ("LOG_LEVEL_DEBUG.Lcom/here/sdk/core/engine/LogLevel;");
				return global::Java.Lang.Object.GetObject<LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOG_LEVEL_ERROR")]
		public static LogLevel? LogLevelError {
			get {
				var __v = _members.StaticFields.GetObjectValue ("LOG_LEVEL_ERROR.Lcom/here/sdk/core/engine/LogLevel;");
				return global::Java.Lang.Object.GetObject<LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOG_LEVEL_FATAL")]
		public static LogLevel? LogLevelFatal {
			get {
				var __v = _members.StaticFields.GetObjectValue ("LOG_LEVEL_FATAL.Lcom/here/sdk/core/engine/LogLevel;");
				return global::Java.Lang.Object.GetObject<LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOG_LEVEL_INFO")]
		public static LogLevel? LogLevelInfo {
			get {
				var __v = _members.StaticFields.GetObjectValue ("LOG_LEVEL_INFO.Lcom/here/sdk/core/engine/LogLevel;");
				return global::Java.Lang.Object.GetObject<LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOG_LEVEL_OFF")]
		public static LogLevel? LogLevelOff {
			get {
				var __v = _members.StaticFields.GetObjectValue ("LOG_LEVEL_OFF.Lcom/here/sdk/core/engine/LogLevel;");
				return global::Java.Lang.Object.GetObject<LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOG_LEVEL_TRACE")]
		public static LogLevel? LogLevelTrace {
			get {
				var __v = _members.StaticFields.GetObjectValue ("LOG_LEVEL_TRACE.Lcom/here/sdk/core/engine/LogLevel;");
				return global::Java.Lang.Object.GetObject<LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOG_LEVEL_WARNING")]
		public static LogLevel? LogLevelWarning {
			get {
				var __v = _members.StaticFields.GetObjectValue ("LOG_LEVEL_WARNING.Lcom/here/sdk/core/engine/LogLevel;");
				return global::Java.Lang.Object.GetObject<LogLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Value reads and writes the Java int field named value on this constant; Java enum
		/// constants are single shared instances, so a set changes what every holder of that
		/// constant sees.
		/// </summary>
		[Register ("value")]
		public int Value {
			get {
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}

		/// <summary>
		/// Shared by all members of this type; the JNI class name here must match the Java class
		/// exactly, or every member lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/LogLevel", typeof (global::Com.Here.Sdk.Core.Engine.LogLevel));

		/// <summary>
		/// Raw handle of the Java class, for callers that need a jclass rather than a wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper
		/// stands for to the base class, which compares them with an object's runtime type when
		/// dispatching calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java LogLevel; transfer says whether the wrapper
		/// takes over the reference it is given.
		/// </summary>
		internal LogLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/engine/LogLevel;", "")]
		public static unsafe LogLevel? ValueOf (string? p0)
		{
			// NewString makes a local Java string reference, or IntPtr.Zero for a null argument;
			// the finally block deletes it even when valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf needs the exact constant name, e.g. "LOG_LEVEL_INFO" and not
				// "INFO"; an unknown name or null makes it throw, which surfaces here as a managed
				// exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/engine/LogLevel;", __args);
				return global::Java.Lang.Object.GetObject<LogLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='LogLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/core/engine/LogLevel;", "")]
		public static unsafe LogLevel[]? Values ()
		{
			// values returns a fresh Java array on each call; GetArray copies it into a new
			// managed array of wrappers and frees the local reference, so changing the returned
			// array does not affect Java.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/engine/LogLevel;", null);
			return (LogLevel[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (LogLevel));
		}
	}
}
