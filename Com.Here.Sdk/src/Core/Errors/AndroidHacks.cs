/*
 * Exposes Java enum, exception and initializer classes to C# through JNI, and adapts a Java
 * log-appender interface so log calls can cross in either direction. Each type keeps one static
 * _members table built from its slash-separated Java class name, and every property, method and
 * constructor looks up Java members in it with "name.descriptor" keys. Object results come back as
 * local references that GetObject takes over through TransferLocalRef. Java strings created for a
 * call are released in finally blocks, and managed arguments are held by GC.KeepAlive until the
 * Java call returns.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core.Errors
{
	/// <summary>
	/// Sealed managed peer for a Java enum; DoNotGenerateAcw stops the build from emitting a Java
	/// wrapper class because the Java type already exists, and each constant is a static property
	/// instead of a C# enum member.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/errors/InstantiationErrorCode", DoNotGenerateAcw=true)]
    public sealed class InstantiationErrorCode : global::Java.Lang.Enum
    {
        /// <summary>
        /// The RegisterAttribute name ties this property to the Java static field of the same name;
        /// the getter below must use that same name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("ACCESS_KEY_CONTAINS_ILLEGAL_SYMBOL")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode AccessKeyContainsIllegalSymbol
        {
            get {
                // Each access reads the Java static field again; the key is the field name, a dot,
                // then the JNI descriptor of the enum type. TransferLocalRef hands the returned
                // local reference to GetObject, which owns it from then on, so the caller must not
                // delete it.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("ACCESS_KEY_CONTAINS_ILLEGAL_SYMBOL.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("ACCESS_KEY_SECRET_CONTAINS_ILLEGAL_SYMBOL")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode AccessKeySecretContainsIllegalSymbol
        {
            get {
                // Same lookup as the other constants; only the field name in the key differs, and
                // it must match a Java constant exactly, including case.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("ACCESS_KEY_SECRET_CONTAINS_ILLEGAL_SYMBOL.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("CACHE_FOLDER_ACCESS_DENIED")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode CacheFolderAccessDenied
        {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CACHE_FOLDER_ACCESS_DENIED.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("FAILED")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode Failed
        {
            get {
                // Reads the FAILED constant; ValueOf("FAILED") resolves to this same Java
                // constant.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("FAILED.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("FAILED_TO_CREATE_ANALYTICS_SERVICE")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode FailedToCreateAnalyticsService
        {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("FAILED_TO_CREATE_ANALYTICS_SERVICE.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("FAILED_TO_LOCK_CACHE_FOLDER")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode FailedToLockCacheFolder
        {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("FAILED_TO_LOCK_CACHE_FOLDER.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("ILLEGAL_ARGUMENTS")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode IllegalArguments
        {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("ILLEGAL_ARGUMENTS.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("LAYER_CONFIGURATION_MISMATCH")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode LayerConfigurationMismatch
        {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("LAYER_CONFIGURATION_MISMATCH.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("PERSISTENT_MAP_STORAGE_FOLDER_ACCESS_DENIED")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode PersistentMapStorageFolderAccessDenied
        {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("PERSISTENT_MAP_STORAGE_FOLDER_ACCESS_DENIED.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("SHARED_SDK_ENGINE_NOT_INSTANTIATED")]
        public static global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode SharedSdkEngineNotInstantiated
        {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("SHARED_SDK_ENGINE_NOT_INSTANTIATED.Lcom/here/sdk/core/errors/InstantiationErrorCode;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        [global::Android.Runtime.RegisterAttribute ("value")]
        public int Value {
            get {
                // Reads the int from the Java object behind this peer on every call, so the result
                // reflects any change made on the Java side.
                return _members.InstanceFields.GetInt32Value ("value.I", this);
            }
            set {
                // Writes into the Java enum constant itself; Java enum constants are single shared
                // instances, so the new value is seen by every holder of that constant, including
                // Java code.
                _members.InstanceFields.SetValue ("value.I", this, value);
            }
        }

		/// <summary>
		/// JNI class handle held by the shared member table, for use by other code in this assembly
		/// that needs the Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Built once when the type is first initialized and shared by all members; if the Java
		/// class path is wrong, every field and method lookup on this type fails.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/core/errors/InstantiationErrorCode", typeof (InstantiationErrorCode));

		/// <summary>
		/// Used by GetObject to wrap an already existing Java object; transfer says whether this
		/// peer takes over the incoming reference.
		/// </summary>
		internal InstantiationErrorCode (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/errors/InstantiationErrorCode;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode ValueOf (string p0)
		{
			// NewString creates a Java string as a local reference; the finally block deletes it
			// even when the Java call throws, for example when Java valueOf rejects a name that
			// matches no constant.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				// One argument slot allocated on the stack for the duration of this call, which is
				// why the method is unsafe.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Calls the Java static valueOf by its JNI signature; the returned local reference
				// is then owned by GetObject.
				var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/errors/InstantiationErrorCode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/here/sdk/core/errors/InstantiationErrorCode;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode[] Values ()
		{
			// Calls the Java static values() with no arguments, then GetArray copies the Java
			// array into a managed array of peers, in the Java declaration order; the Java array's
			// local reference is handed over by TransferLocalRef.
			return (global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/errors/InstantiationErrorCode;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode));
		}
    }
	
	/// <summary>
	/// Managed peer for a Java exception class, so it derives from Java.Lang.Exception and carries
	/// an InstantiationErrorCode in a Java instance field.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/errors/InstantiationErrorException", DoNotGenerateAcw=true)]
    public sealed class InstantiationErrorException : global::Java.Lang.Exception 
    {
		[global::Android.Runtime.RegisterAttribute ("error")]
        public global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode Error {
            get {
                // Reads the Java field "error" on each access and wraps the returned local
                // reference as an InstantiationErrorCode peer.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode> (_members.InstanceFields.GetObjectValue ("error.Lcom/here/sdk/core/errors/InstantiationErrorCode;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            set {
                // ToLocalJniHandle makes a local reference for the assignment; the Java field
                // keeps its own reference after SetValue, so the local one is deleted in the
                // finally block.
                IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("error.Lcom/here/sdk/core/errors/InstantiationErrorCode;", this, new global::Java.Interop.JniObjectReference (native_p0));
                } finally {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                }
            }
        }

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/core/errors/InstantiationErrorException", typeof (InstantiationErrorException));

		/// <summary>
		/// Wrapping constructor for an existing Java exception object, used when such an exception
		/// reaches managed code.
		/// </summary>
		internal InstantiationErrorException (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/here/sdk/core/errors/InstantiationErrorCode;)V", "")]
		public unsafe InstantiationErrorException (global::Com.Here.Sdk.Core.Errors.InstantiationErrorCode p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this peer, so creating
			// another would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null code is passed to Java as a null reference; any check is left to the Java
				// constructor.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance returns the new Java object's reference, SetHandle binds
				// this peer to it, and FinishCreateInstance completes construction with the same
				// signature and arguments; the three calls must run in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/errors/InstantiationErrorCode;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/errors/InstantiationErrorCode;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has used its handle; otherwise the
				// collector could finalize the peer and release the reference during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}

namespace Com.Here.Sdk.Core.Threading
{
	/// <summary>
	/// Managed peer for a Java class used only through its static initialize(); the internal
	/// constructor is the only one, so C# code cannot create an instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/ThreadingInitializer", DoNotGenerateAcw=true)]
	public sealed class ThreadingInitializer : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/core/threading/ThreadingInitializer", typeof (ThreadingInitializer));

		internal ThreadingInitializer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("initialize", "()V", "")]
		public static unsafe void Initialize ()
		{
			// Calls the Java static initialize() with a null argument array because its signature
			// takes no parameters.
			_members.StaticMethods.InvokeVoidMethod ("initialize.()V", null);
		}

	}	
}

namespace Com.Here.Sdk.Core.Engine
{
	/// <summary>
	/// Managed peer for a Java class used only through a static initialize that takes an Android
	/// Context.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/ApplicationUtilsInitializer", DoNotGenerateAcw=true)]
	public sealed class ApplicationUtilsInitializer : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/core/engine/ApplicationUtilsInitializer", typeof (ApplicationUtilsInitializer));

		internal ApplicationUtilsInitializer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("initialize", "(Landroid/content/Context;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context p0)
		{
			// A null context is passed to Java as a null reference; KeepAlive holds the managed
			// Context until the Java call returns so its handle stays valid.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}

	/// <summary>
	/// Same enum binding pattern as InstantiationErrorCode, with two constants read from Java
	/// static fields.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/EngineBaseURL", DoNotGenerateAcw=true)]
	public sealed class EngineBaseURL : global::Java.Lang.Enum {

		[global::Android.Runtime.RegisterAttribute ("ROUTING_ENGINE")]
		public static global::Com.Here.Sdk.Core.Engine.EngineBaseURL RoutingEngine {
			get {
				// Like the other constant getters, this reads the Java field on each access rather
				// than caching a peer.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.EngineBaseURL> (_members.StaticFields.GetObjectValue ("ROUTING_ENGINE.Lcom/here/sdk/core/engine/EngineBaseURL;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SEARCH_ENGINE")]
		public static global::Com.Here.Sdk.Core.Engine.EngineBaseURL SearchEngine {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.EngineBaseURL> (_members.StaticFields.GetObjectValue ("SEARCH_ENGINE.Lcom/here/sdk/core/engine/EngineBaseURL;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("value")]
		public int Value {
			get {
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			set {
				// Writes into the shared Java enum constant, so the change is visible wherever
				// that constant is used.
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/core/engine/EngineBaseURL", typeof (EngineBaseURL));

		internal EngineBaseURL (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/engine/EngineBaseURL;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.EngineBaseURL ValueOf (string p0)
		{
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// A name that matches neither constant makes the Java valueOf throw; the string
				// reference is still deleted in the finally block.
				var __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/engine/EngineBaseURL;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.EngineBaseURL> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/here/sdk/core/engine/EngineBaseURL;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.EngineBaseURL[] Values ()
		{
			// Returns a new managed array on each call, copied from the array that Java values()
			// returns.
			return (global::Com.Here.Sdk.Core.Engine.EngineBaseURL[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/engine/EngineBaseURL;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Engine.EngineBaseURL));
		}
	}

	/// <summary>
	/// Wraps any Java object that implements the Java LogAppender interface so C# can call it as
	/// ILogAppender, and also supplies the static handler through which Java calls log on a managed
	/// implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/LogAppender", DoNotGenerateAcw=true)]
	internal class ILogAppenderInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Core.Engine.ILogAppender {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, not the interface, so
		/// method IDs resolve against the object's actual class; Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject to return the interface type; an existing managed peer for the
		/// handle may be returned instead of a new invoker.
		/// </summary>
		public static new global::Com.Here.Sdk.Core.Engine.ILogAppender GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.ILogAppender> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose Java object does not
		/// implement LogAppender throws InvalidCastException before this wrapper holds it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.core.engine.LogAppender"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference once and then zeroes it, so a second Dispose skips
		/// the delete before the base dispose runs.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		/// it is promoted to a global reference and the local one is deleted at once.
		/// </summary>
		public ILogAppenderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/core/engine/LogAppender", typeof (ILogAppenderInvoker));

		/// <summary>
		/// The interface class from the member table, used by Validate for the instance check; the
		/// per-instance class_ref is separate.
		/// </summary>
		static IntPtr java_class_ref {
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
			// Unlike the other types, this returns the wrapped object's runtime class, matching
			// the class used for method lookup in Log.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed log callback, created on the first request and
		/// then reused.
		/// </summary>
		static Delegate cb_log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the static handler so a managed exception thrown
		/// during a Java callback is handled at the JNI boundary.
		/// </summary>
		static Delegate GetLog_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_Handler ()
		{
			if (cb_log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_ == null)
				cb_log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_);
			return cb_log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls log on an object backed by a managed ILogAppender: it finds
		/// that managed object, converts the level and message, and calls the managed Log.
		/// </summary>
		static void n_Log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because the incoming references belong to the calling Java frame and
			// must not be deleted here.
			global::Com.Here.Sdk.Core.Engine.ILogAppender __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.ILogAppender> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Core.Engine.LogLevel p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.LogLevel> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, so the message remains usable after
			// the callback returns.
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Log (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for log, looked up on first use against this instance's class_ref and reused
		/// for later calls.
		/// </summary>
		IntPtr id_log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_;
		public unsafe void Log (global::Com.Here.Sdk.Core.Engine.LogLevel p0, string p1)
		{
			if (id_log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_ == IntPtr.Zero)
				id_log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "log", "(Lcom/here/sdk/core/engine/LogLevel;Ljava/lang/String;)V");
			// Only the message needs a new local reference; the level is passed through its
			// existing handle, and a null level becomes a null Java reference.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_p1);
			// A virtual JNI call, so the implementation of log in the Java object's own class
			// runs.
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_log_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_, __args);
			// Releases the message's local reference after the call so repeated logging does not
			// fill the local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
		}

	}
}
