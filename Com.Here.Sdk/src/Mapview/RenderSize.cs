/*
 * Wraps the Java class com/here/sdk/mapview/RenderSize and its nested enum Unit. RenderSize itself
 * offers a no-argument constructor that creates a new Java object, or wraps an existing reference.
 * Unit exposes three Java enum constants as static properties, an int field named value, and the
 * valueOf and values lookups. Every access goes to Java through JNI; no values are held on the
 * managed side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Mapview
{
    [Register("com/here/sdk/mapview/RenderSize", DoNotGenerateAcw = true)]
    public sealed class RenderSize : Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle of RenderSize from this type's static table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Routes member lookups to RenderSize's own table instead of Java.Lang.Object's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// These report RenderSize's Java class and managed type to the base-class interop code,
        /// which uses them when deciding how calls on this instance are dispatched.
        /// </summary>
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
        /// Wraps an existing Java RenderSize; transfer tells the base class what to do with the
        /// given reference.
        /// </summary>
        internal RenderSize(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        // Metadata.xml XPath constructor reference: path="/package[@name='com.here.sdk.mapview']/class[@name='RenderSize']/constructor[@name='RenderSize' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe RenderSize ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle after the base constructor means a Java object is already bound, so
            // no second one is created.
            if (Handle != IntPtr.Zero)
                return;

            // With no arguments, null is passed for the argument array. StartCreateInstance
            // allocates the Java object, SetHandle binds it to this peer, then
            // FinishCreateInstance runs the Java no-argument constructor.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        /// <summary>
        /// Keyed by the JNI name of RenderSize; holds the IDs for the constructor above.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/RenderSize", typeof (RenderSize));

        /// <summary>
        /// Each constant is read from its static Java field on every access.
        /// </summary>
        [Register("com/here/sdk/mapview/RenderSize$Unit", DoNotGenerateAcw = true)]
        public sealed class Unit : Java.Lang.Enum
        {
            [Register("DENSITY_INDEPENDENT_PIXELS")]
            
            public static global::Com.Here.Sdk.Mapview.RenderSize.Unit DensityIndependentPixels {
                get {
                    // Reads the static DENSITY_INDEPENDENT_PIXELS field and wraps it;
                    // TransferLocalRef hands the local reference to the wrapper.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.RenderSize.Unit>(_members.StaticFields.GetObjectValue("DENSITY_INDEPENDENT_PIXELS.Lcom/here/sdk/mapview/RenderSize$Unit;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register("METERS")]

            public static global::Com.Here.Sdk.Mapview.RenderSize.Unit Meters {
                get {
                    // Same static-field lookup as above, for METERS.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.RenderSize.Unit>(_members.StaticFields.GetObjectValue("METERS.Lcom/here/sdk/mapview/RenderSize$Unit;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register("PIXELS")]

            public static global::Com.Here.Sdk.Mapview.RenderSize.Unit Pixels {
                get {
                    // Same static-field lookup as above, for PIXELS.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.RenderSize.Unit>(_members.StaticFields.GetObjectValue("PIXELS.Lcom/here/sdk/mapview/RenderSize$Unit;").Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
            [Register("value")]
            
            public int Value {
                get {
                    // Reads the Java int field named value directly, without calling a Java
                    // method.
                    return _members.InstanceFields.GetInt32Value("value.I", this);
                }
                set {
                    // Writes the field on the Java enum constant itself; a Java enum constant is a
                    // single shared object, so every holder of that constant sees the change.
                    _members.InstanceFields.SetValue("value.I", this, value);
                }
            }

            /// <summary>
            /// new hides the inherited class_ref, so this returns the handle of RenderSize$Unit.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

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

            internal Unit(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            // Metadata.xml XPath method reference: path="/package[@name='com.here.sdk.mapview']/class[@name='RenderSize.Unit']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/RenderSize$Unit;", "")]
            public static unsafe global::Com.Here.Sdk.Mapview.RenderSize.Unit ValueOf (string p0)
            {
                // The name goes over as a Java string whose local reference is freed in finally,
                // even if valueOf throws.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    // Java valueOf matches the exact constant name, so "METERS" gives Meters; for
                    // a standard Java enum an unmatched name throws, and the exception surfaces on
                    // the managed side.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/RenderSize$Unit;", __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.RenderSize.Unit> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }
            // Metadata.xml XPath method reference: path="/package[@name='com.here.sdk.mapview']/class[@name='RenderSize.Unit']/method[@name='values' and count(parameter)=0]"
            [Register("values", "()[Lcom/here/sdk/mapview/RenderSize$Unit;", "")]
            public static unsafe global::Com.Here.Sdk.Mapview.RenderSize.Unit[] Values ()
            {
                // values returns a Java array of the constants in declaration order; GetArray
                // builds a managed Unit array from it and takes over the local array reference.
                return (global::Com.Here.Sdk.Mapview.RenderSize.Unit[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/RenderSize$Unit;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.RenderSize.Unit));
            }
            /// <summary>
            /// The $ form is the JNI name of the nested Java enum RenderSize$Unit.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/RenderSize$Unit", typeof (Unit));
        }
    }
}
