/*
 * Managed wrappers over four Java types in com/here/sdk/core: a rectangle made of a Point2D origin
 * and a Size2D, a size held as two double fields, and two Java enums. Every property and method
 * goes through its class's static _members table. That table finds the Java field or method by a
 * name-plus-JNI-signature string, then reads, writes or invokes it on the Java object behind
 * Handle. Nothing is cached on the managed side: each getter crosses JNI again, and each setter
 * writes straight into the Java object, so a managed instance is only a view of its Java peer.
 * Object references passed to Java are released or kept alive around each call, so they stay valid
 * until JNI returns.
 */
using Android.Runtime;
using Com.Here.Sdk.Core;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.Here.Sdk.Core
{
    /// <summary>
    /// DoNotGenerateAcw stops the build from emitting a Java wrapper class. The Java class
    /// com/here/sdk/core/Rectangle2D already exists, and this type only binds to it.
    /// </summary>
    [Register("com/here/sdk/core/Rectangle2D", DoNotGenerateAcw = true)]
    public sealed class Rectangle2D : Java.Lang.Object
    {
        /// <summary>
        /// Handle of the JNI class reference that _members resolved from the Java class name. It
        /// belongs to the class, not to any one instance.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [Android.Runtime.Register("origin")]
        public Com.Here.Sdk.Core.Point2D Origin
        {
            get
            {
                // The field read returns a new local reference, and TransferLocalRef hands it to
                // GetObject, which takes ownership and releases it, so no local reference is left
                // behind per call. The result refers to the same Java Point2D the field holds, so
                // changing it changes this rectangle's origin.
                return GetObject<Com.Here.Sdk.Core.Point2D>(_members.InstanceFields.GetObjectValue("origin.Lcom/here/sdk/core/Point2D;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // The local reference lives only for the field write. The finally block deletes it
                // even if SetValue throws, since afterwards the Java field itself keeps the object
                // reachable.
                IntPtr local_jnienv_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("origin.Lcom/here/sdk/core/Point2D;", this, new JniObjectReference(local_jnienv_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv_value);
                }
            }
        }

        [Android.Runtime.Register("size")]
        public Com.Here.Sdk.Core.Size2D Size
        {
            get
            {
                // Same ownership handoff as Origin. The returned Size2D is the rectangle's own
                // Java object, not a copy: rect.Size.Width = 5 writes 5 into the width field of
                // that shared object, so a later rect.Size.Width reads 5.
                return GetObject<Com.Here.Sdk.Core.Size2D>(_members.InstanceFields.GetObjectValue("size.Lcom/here/sdk/core/Size2D;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr local_jnienv_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    // Works like the Origin setter. The name-and-signature string must match the
                    // Java field declaration exactly, or the JNI field lookup fails at runtime.
                    _members.InstanceFields.SetValue("size.Lcom/here/sdk/core/Size2D;", this, new JniObjectReference(local_jnienv_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_jnienv_value);
                }
            }
        }

        /// <summary>
        /// Hands the shared lookup table to the Java.Interop runtime, which uses it to reach this
        /// peer's Java members.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java class handle and managed type that the
        /// binding runtime compares against when it decides how to dispatch calls on this peer.
        /// </summary>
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
        /// Wraps a Java object that already exists. transfer says whether this wrapper also
        /// releases the reference it is given.
        /// </summary>
        internal Rectangle2D(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "(Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Size2D;)V", "")]
        public unsafe Rectangle2D(Com.Here.Sdk.Core.Point2D p0, Com.Here.Sdk.Core.Size2D p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object already backs this managed peer, so the
            // constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // The argument array lives on the stack only for this call, and its order must
                // match the (Point2D, Size2D) signature. A null argument is passed as IntPtr.Zero,
                // which Java receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1 == null ? IntPtr.Zero : ((Java.Lang.Object)p1).Handle);
                // Creation takes two steps that must stay paired and in this order.
                // StartCreateInstance makes the Java object and SetHandle adopts its local
                // reference. Then FinishCreateInstance runs the constructor with the same
                // signature and arguments.
                SetHandle(_members.InstanceMethods.StartCreateInstance("(Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Size2D;)V", ((object)this).GetType(), __args).Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Size2D;)V", this, __args);
            }
            finally
            {
                // KeepAlive holds the argument wrappers until the Java constructor has returned.
                // Without it the collector could finalize them mid-call and release the handles
                // stored in __args.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Static lookup table bound to the Java class name. Every field and method access in this
        /// class goes through it, and the name must match the Java class or lookups through it
        /// fail.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/core/Rectangle2D", typeof(Rectangle2D));
    }
    /// <summary>
    /// Binds a Java object holding two doubles, each read and written one field at a time through
    /// JNI.
    /// </summary>
    [Register("com/here/sdk/core/Size2D", DoNotGenerateAcw = true)]
    public sealed class Size2D : Java.Lang.Object
    {
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [Android.Runtime.Register("height")]
        public double Height
        {
            get
            {
                // Each read is a JNI call on the Java field, whose signature D marks it as a
                // double. There is no managed copy, so a value set from Java is seen at once.
                return _members.InstanceFields.GetDoubleValue("height.D", this);
            }
            set
            {
                // The write lands in the Java object, so every holder of the same Size2D, such as
                // a Rectangle2D whose Size it is, sees the new value.
                _members.InstanceFields.SetValue("height.D", this, value);
            }
        }

        [Android.Runtime.Register("width")]
        public double Width
        {
            get
            {
                return _members.InstanceFields.GetDoubleValue("width.D", this);
            }
            set
            {
                _members.InstanceFields.SetValue("width.D", this, value);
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

        internal Size2D(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Size2D() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // With no arguments, null is passed as the argument array. The same Start/Finish
            // pairing as in Rectangle2D applies.
            SetHandle(_members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Android.Runtime.Register(".ctor", "(DD)V", "")]
        public unsafe Size2D(double p0, double p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Doubles go into the JNI argument array by value, so unlike the object-taking
            // constructors there is nothing to keep alive or release. p0 and p1 go in the order
            // the (DD)V signature declares.
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            SetHandle(_members.InstanceMethods.StartCreateInstance("(DD)V", ((object)this).GetType(), __args).Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(DD)V", this, __args);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/core/Size2D", typeof(Size2D));
    }
    /// <summary>
    /// Binds a Java enum. Its constants are Java singletons, fetched by static field reads rather
    /// than stored in managed code.
    /// </summary>
    [Register("com/here/sdk/core/TextFormat", DoNotGenerateAcw = true)]
    public sealed class TextFormat : Java.Lang.Enum
    {
        [Android.Runtime.Register("HTML")]
        public static Com.Here.Sdk.Core.TextFormat Html
        {
            get
            {
                // Each access reads the static field again and maps the returned local reference
                // to a managed peer, so repeated calls refer to the same Java constant.
                return GetObject<Com.Here.Sdk.Core.TextFormat>(_members.StaticFields.GetObjectValue("HTML.Lcom/here/sdk/core/TextFormat;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("PLAIN")]
        public static Com.Here.Sdk.Core.TextFormat Plain
        {
            get
            {
                return GetObject<Com.Here.Sdk.Core.TextFormat>(_members.StaticFields.GetObjectValue("PLAIN.Lcom/here/sdk/core/TextFormat;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("value")]
        public int Value
        {
            get
            {
                // Reads the int field value of the Java constant on every call. Enum constants are
                // shared, so a write through the setter is seen through every reference to that
                // constant.
                return _members.InstanceFields.GetInt32Value("value.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("value.I", this, value);
            }
        }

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

        internal TextFormat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/TextFormat;", "")]
        public static unsafe Com.Here.Sdk.Core.TextFormat ValueOf(string p0)
        {
            // The name is copied into a new Java string, whose local reference is deleted in
            // finally once the call has used it. Java's enum valueOf accepts only an exact
            // constant name and throws for any other.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/TextFormat;", __args);
                return GetObject<Com.Here.Sdk.Core.TextFormat>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Android.Runtime.Register("values", "()[Lcom/here/sdk/core/TextFormat;", "")]
        public static unsafe Com.Here.Sdk.Core.TextFormat[] Values()
        {
            // Java's values() returns an array. GetArray converts it to a managed array of peers
            // and takes ownership of the array's local reference.
            return (Com.Here.Sdk.Core.TextFormat[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/here/sdk/core/TextFormat;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(Com.Here.Sdk.Core.TextFormat));
        }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/core/TextFormat", typeof(TextFormat));
    }
    /// <summary>
    /// Same binding pattern as TextFormat, here with three bound constants.
    /// </summary>
    [Register("com/here/sdk/core/UnitSystem", DoNotGenerateAcw = true)]
    public sealed class UnitSystem : Java.Lang.Enum
    {
        [Android.Runtime.Register("IMPERIAL_UK")]
        public static Com.Here.Sdk.Core.UnitSystem ImperialUk
        {
            get
            {
                return GetObject<Com.Here.Sdk.Core.UnitSystem>(_members.StaticFields.GetObjectValue("IMPERIAL_UK.Lcom/here/sdk/core/UnitSystem;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("IMPERIAL_US")]
        public static Com.Here.Sdk.Core.UnitSystem ImperialUs
        {
            get
            {
                return GetObject<Com.Here.Sdk.Core.UnitSystem>(_members.StaticFields.GetObjectValue("IMPERIAL_US.Lcom/here/sdk/core/UnitSystem;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("METRIC")]
        public static Com.Here.Sdk.Core.UnitSystem Metric
        {
            get
            {
                return GetObject<Com.Here.Sdk.Core.UnitSystem>(_members.StaticFields.GetObjectValue("METRIC.Lcom/here/sdk/core/UnitSystem;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Android.Runtime.Register("value")]
        public int Value
        {
            get
            {
                return _members.InstanceFields.GetInt32Value("value.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("value.I", this, value);
            }
        }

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

        internal UnitSystem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/UnitSystem;", "")]
        public static unsafe Com.Here.Sdk.Core.UnitSystem ValueOf(string p0)
        {
            // Same string lifetime as in TextFormat.ValueOf: the Java string exists only for the
            // duration of this call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/UnitSystem;", __args);
                return GetObject<Com.Here.Sdk.Core.UnitSystem>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Android.Runtime.Register("values", "()[Lcom/here/sdk/core/UnitSystem;", "")]
        public static unsafe Com.Here.Sdk.Core.UnitSystem[] Values()
        {
            return (Com.Here.Sdk.Core.UnitSystem[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/here/sdk/core/UnitSystem;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(Com.Here.Sdk.Core.UnitSystem));
        }

        /// <summary>
        /// Each enum binding has its own lookup table, so this one shares no state with TextFormat.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/core/UnitSystem", typeof(UnitSystem));
    }
}
