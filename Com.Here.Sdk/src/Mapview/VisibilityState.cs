/*
 * Wraps the Java enum com/here/sdk/mapview/VisibilityState, exposing its HIDDEN and VISIBLE
 * constants as static properties. It also exposes an int field named value and the enum's valueOf
 * and values lookups. Each property reads the static or instance Java field through JNI on every
 * access, so nothing is held on the managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Mapview
{
    [Register("com/here/sdk/mapview/VisibilityState", DoNotGenerateAcw = true)]
    public sealed class VisibilityState : Java.Lang.Enum
    {
        [Register("HIDDEN")]
        
        public static global::Com.Here.Sdk.Mapview.VisibilityState Hidden {
            get {
                // Reads the static HIDDEN field on each call and wraps it; TransferLocalRef hands
                // the local reference to the wrapper.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.VisibilityState>(_members.StaticFields.GetObjectValue("HIDDEN.Lcom/here/sdk/mapview/VisibilityState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        [Register("value")]
        
        public int Value {
            get {
                // Reads the Java int field named value directly, without calling a Java method.
                return _members.InstanceFields.GetInt32Value("value.I", this);
            }
            set {
                // Writes the field on the shared Java enum constant, so every holder of that
                // constant sees the new value.
                _members.InstanceFields.SetValue("value.I", this, value);
            }
        }
        [Register("VISIBLE")]
        
        public static global::Com.Here.Sdk.Mapview.VisibilityState Visible {
            get {
                // Same static-field lookup as Hidden, for VISIBLE.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.VisibilityState>(_members.StaticFields.GetObjectValue("VISIBLE.Lcom/here/sdk/mapview/VisibilityState;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// new hides the inherited class_ref, so this returns VisibilityState's class handle.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Routes member lookups to VisibilityState's own table instead of Java.Lang.Enum's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The constructor is internal; constants are obtained through Hidden, Visible, ValueOf or
        /// Values, never constructed from managed code.
        /// </summary>
        internal VisibilityState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        // Metadata.xml XPath method reference: path="/package[@name='com.here.sdk.mapview']/class[@name='VisibilityState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/VisibilityState;", "")]
        public static unsafe global::Com.Here.Sdk.Mapview.VisibilityState ValueOf (string p0)
        {
            // The name's Java string is a local reference freed in finally, even if valueOf
            // throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Matches the exact constant name, so "VISIBLE" gives Visible; for a standard Java
                // enum an unmatched name throws, and the exception surfaces on the managed side.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/VisibilityState;", __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.VisibilityState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }
        // Metadata.xml XPath method reference: path="/package[@name='com.here.sdk.mapview']/class[@name='VisibilityState']/method[@name='values' and count(parameter)=0]"
        [Register("values", "()[Lcom/here/sdk/mapview/VisibilityState;", "")]
        public static unsafe global::Com.Here.Sdk.Mapview.VisibilityState[] Values ()
        {
            // Builds a managed VisibilityState array from the Java array that values returns, in
            // declaration order, taking over the local array reference.
            return (global::Com.Here.Sdk.Mapview.VisibilityState[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/VisibilityState;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.VisibilityState));
        }
        /// <summary>
        /// Keyed by the JNI name of VisibilityState; holds the IDs for every field and method
        /// above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/VisibilityState", typeof (VisibilityState));
    }
}
