/*
 * Binds a Java class that schedules Runnable work on the main thread, with calls crossing in both
 * directions. Managed callers invoke PostToMainThread or RunOnMainThread, which marshal the
 * runnable and an optional long into a JNI call on the Java object and wrap the returned
 * TaskHandle. When a managed subclass overrides one of these virtual methods, Java calls it
 * through the matching n_ method. That method's delegate comes from the Get…Handler connector
 * named in the Register attribute. The cb_ fields hold those delegates so they are reused after
 * their first creation.
 */
using Android.Runtime;
using Com.Here.Sdk.Core.Threading;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Here.Sdk.Core.Threading
{
    /// <summary>
    /// Not sealed: unlike the struct bindings, this class can be subclassed in managed code to
    /// override the main-thread methods.
    /// </summary>
    [Register("com/here/sdk/core/threading/AndroidPlatformThreading", DoNotGenerateAcw = true)]
    public class AndroidPlatformThreading : Java.Lang.Object, Com.Here.Sdk.Core.Threading.IPlatformThreading
    {
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Protected so a subclass can be wrapped around an existing Java object. transfer decides
        /// whether the wrapper releases the reference it is given.
        /// </summary>
        protected AndroidPlatformThreading(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe AndroidPlatformThreading() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object already backs this peer, as when the runtime is
            // attaching the managed side to an instance Java created.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() matters because the class is not sealed. For a managed subclass it lets
            // the runtime create the Java class registered for that subclass instead of the base
            // class.
            SetHandle(_members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Cached connector delegate, null until the first Java-to-managed call through this method
        /// asks for it.
        /// </summary>
        static Delegate cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute below names this connector. The runtime calls it to get the
        /// native entry point when it binds a managed override to Java.
        /// </summary>
        static Delegate GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_Handler()
        {
            if (cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ == null)
                cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_);
            return cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_;
        }

        /// <summary>
        /// Entry point for calls from Java. Both references belong to the Java caller, so they are
        /// wrapped with DoNotTransfer and not released here. The virtual call reaches any managed
        /// override, and ToLocalJniHandle returns a new local reference for Java to own.
        /// </summary>
        static IntPtr n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Here.Sdk.Core.Threading.AndroidPlatformThreading __this = GetObject<Com.Here.Sdk.Core.Threading.AndroidPlatformThreading>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Here.Sdk.Core.Threading.IRunnable p0 = GetObject<Com.Here.Sdk.Core.Threading.IRunnable>(native_p0, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.PostToMainThread(p0));
        }
#pragma warning restore 0169

#pragma warning disable 0169
        [global::Android.Runtime.Register("postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", "GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_Handler")]
        public virtual unsafe Com.Here.Sdk.Core.Threading.ITaskHandle PostToMainThread(Com.Here.Sdk.Core.Threading.IRunnable p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null runnable is sent to Java as null.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                // InvokeVirtualObjectMethod picks virtual or non-virtual dispatch from the runtime
                // type of this. So a managed override that calls base reaches the Java
                // implementation instead of calling itself again.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("postToMainThread.(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
                // The TaskHandle comes back as a new local reference, which the wrapper GetObject
                // returns takes over.
                return GetObject<Com.Here.Sdk.Core.Threading.ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the runnable's wrapper alive until Java has it, so its handle stays valid
                // for the whole call.
                global::System.GC.KeepAlive(p0);
            }
        }
#pragma warning restore 0169

        static Delegate cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
#pragma warning disable 0169
        static Delegate GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_JHandler()
        {
            if (cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J == null)
                cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLJ_L)n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_J);
            return cb_postToMainThread_Lcom_here_sdk_core_threading_Runnable_J;
        }

        static IntPtr n_PostToMainThread_Lcom_here_sdk_core_threading_Runnable_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            Com.Here.Sdk.Core.Threading.AndroidPlatformThreading __this = GetObject<Com.Here.Sdk.Core.Threading.AndroidPlatformThreading>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Here.Sdk.Core.Threading.IRunnable p0 = GetObject<Com.Here.Sdk.Core.Threading.IRunnable>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Same ownership rules as the one-argument entry point. The long p1 arrives as a plain
            // value and is passed through unchanged.
            return JNIEnv.ToLocalJniHandle(__this.PostToMainThread(p0, p1));
        }
#pragma warning restore 0169

#pragma warning disable 0169
        [global::Android.Runtime.Register("postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;J)Lcom/here/sdk/core/threading/TaskHandle;", "GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_JHandler")]
        public virtual unsafe Com.Here.Sdk.Core.Threading.ITaskHandle PostToMainThread(Com.Here.Sdk.Core.Threading.IRunnable p0, long p1)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                // The long travels as JNI type J, matching the signature string below.
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("postToMainThread.(Lcom/here/sdk/core/threading/Runnable;J)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
                return GetObject<Com.Here.Sdk.Core.Threading.ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }
#pragma warning restore 0169

        static Delegate cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
#pragma warning disable 0169
        static Delegate GetRunOnMainThread_Lcom_here_sdk_core_threading_Runnable_Handler()
        {
            if (cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ == null)
                cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_RunOnMainThread_Lcom_here_sdk_core_threading_Runnable_);
            return cb_runOnMainThread_Lcom_here_sdk_core_threading_Runnable_;
        }

        static IntPtr n_RunOnMainThread_Lcom_here_sdk_core_threading_Runnable_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            Com.Here.Sdk.Core.Threading.AndroidPlatformThreading __this = GetObject<Com.Here.Sdk.Core.Threading.AndroidPlatformThreading>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Here.Sdk.Core.Threading.IRunnable p0 = GetObject<Com.Here.Sdk.Core.Threading.IRunnable>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Entry point for runOnMainThread, with the same ownership rules as the
            // postToMainThread entry points.
            return JNIEnv.ToLocalJniHandle(__this.RunOnMainThread(p0));
        }
#pragma warning restore 0169

#pragma warning disable 0169
        [global::Android.Runtime.Register("runOnMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", "GetRunOnMainThread_Lcom_here_sdk_core_threading_Runnable_Handler")]
        public virtual unsafe Com.Here.Sdk.Core.Threading.ITaskHandle RunOnMainThread(Com.Here.Sdk.Core.Threading.IRunnable p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                // Same dispatch and ownership as PostToMainThread; only the Java method name
                // differs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("runOnMainThread.(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
                return GetObject<Com.Here.Sdk.Core.Threading.ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Lookup table for the Java class. Every method signature string above is resolved through
        /// it and must match the Java declaration exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/core/threading/AndroidPlatformThreading", typeof(AndroidPlatformThreading));
    }
}
