/*
 * Exposes one static Java method to managed code. CheckNotNull passes any Java.Lang.Object to the
 * Java checkNotNull method and returns that method's result as a managed peer. The only
 * constructor is internal, so callers outside this assembly use the class only through its static
 * member.
 */
using Android.Runtime;
using Com.Here.Sdk.Core.Utilities;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Here.Sdk.Core.Utilities
{
    [Register("com/here/sdk/core/utilities/Preconditions", DoNotGenerateAcw = true)]
    public sealed class Preconditions : Java.Lang.Object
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

        internal Preconditions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register("checkNotNull", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
        [Java.Interop.JavaTypeParameters(new[] { "T" })]
        public static unsafe Java.Lang.Object CheckNotNull(Java.Lang.Object p0)
        {
            // The argument gets its own local reference for the call. finally deletes it, and
            // KeepAlive holds p0 until Java has returned.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("checkNotNull.(Ljava/lang/Object;)Ljava/lang/Object;", __args);
                // The result comes back as a new local reference, which TransferLocalRef hands to
                // the returned wrapper.
                return GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/core/utilities/Preconditions", typeof(Preconditions));
    }
}
