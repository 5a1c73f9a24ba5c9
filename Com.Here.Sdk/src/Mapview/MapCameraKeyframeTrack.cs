/*
 * Wraps a Java camera keyframe track class through JNI. Static factories send a managed keyframe
 * list, an easing function and an interpolation mode to a Java static method and wrap the returned
 * object. Getters call Java instance methods and wrap the results. The seven factories share one
 * JNI signature and differ only by method name, so every factory goes through CreateTrack and
 * every list getter goes through GetKeyframes. Two nested classes wrap a Java enum of creation
 * error codes and a Java exception that carries one of those codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

using Com.Here.Sdk.Animation;

namespace Com.Here.Sdk.Mapview
{
    /// <summary>
    /// Binds this class to the named Java class; DoNotGenerateAcw means no Android callable wrapper
    /// is emitted, so the Java class must already exist at run time.
    /// </summary>
    [Register("com/here/sdk/mapview/MapCameraKeyframeTrack", DoNotGenerateAcw = true)]
    public sealed class MapCameraKeyframeTrack : NativeBase
    {
        /// <summary>
        /// Every factory takes a java.util.List, an EasingFunction and a KeyframeInterpolationMode
        /// and returns a track. Java generics are erased, so scalar, orientation, coordinate,
        /// anchor and point keyframe lists all share this one signature.
        /// </summary>
        const string FactorySignature = "(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;";

        /// <summary>
        /// Looks up and caches this Java class's methods and fields by name and signature; every
        /// JNI call in the outer class goes through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/mapview/MapCameraKeyframeTrack", typeof(MapCameraKeyframeTrack));

        /// <summary>
        /// Raw JNI handle of the bound Java class, read from the same cached peer type as
        /// ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's Java class to the base class, paired with ThresholdType below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; transfer says whether the wrapper takes over
        /// that reference. Java.Lang.Object.GetObject uses this when it wraps a factory result.
        /// </summary>
        internal MapCameraKeyframeTrack(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// No caching: each read calls Java and wraps the returned java.util.List in a new
        /// JavaList.
        /// </summary>
        public IList<Anchor2DKeyframe> Anchor2DKeyframes
        {
            [Register("getAnchor2DKeyframes", "()Ljava/util/List;", "")]
            get { return GetKeyframes<Anchor2DKeyframe>("getAnchor2DKeyframes"); }
        }

        public unsafe EasingFunction EasingFunction
        {
            [Register("getEasingFunction", "()Lcom/here/sdk/animation/EasingFunction;", "")]
            get
            {
                // The lookup key is the method name and JNI signature joined by a dot. The
                // abstract invocation dispatches virtually on the Java object.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getEasingFunction.()Lcom/here/sdk/animation/EasingFunction;", this, null);
                // TransferLocalRef hands the local reference to the wrapper, which releases it, so
                // no local reference is left behind.
                return Java.Lang.Object.GetObject<EasingFunction>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public IList<GeoCoordinatesKeyframe> GeoCoordinatesKeyframes
        {
            [Register("getGeoCoordinatesKeyframes", "()Ljava/util/List;", "")]
            get { return GetKeyframes<GeoCoordinatesKeyframe>("getGeoCoordinatesKeyframes"); }
        }

        public IList<GeoOrientationKeyframe> GeoOrientationKeyframes
        {
            [Register("getGeoOrientationKeyframes", "()Ljava/util/List;", "")]
            get { return GetKeyframes<GeoOrientationKeyframe>("getGeoOrientationKeyframes"); }
        }

        public unsafe KeyframeInterpolationMode InterpolationMode
        {
            [Register("getInterpolationMode", "()Lcom/here/sdk/animation/KeyframeInterpolationMode;", "")]
            get
            {
                // Same pattern as EasingFunction: virtual call by name and signature, then the
                // wrapper takes over the local reference.
                JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod("getInterpolationMode.()Lcom/here/sdk/animation/KeyframeInterpolationMode;", this, null);
                return Java.Lang.Object.GetObject<KeyframeInterpolationMode>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public IList<Point2DKeyframe> Point2DKeyframes
        {
            [Register("getPoint2DKeyframes", "()Ljava/util/List;", "")]
            get { return GetKeyframes<Point2DKeyframe>("getPoint2DKeyframes"); }
        }

        public IList<ScalarKeyframe> ScalarKeyframes
        {
            [Register("getScalarKeyframes", "()Ljava/util/List;", "")]
            get { return GetKeyframes<ScalarKeyframe>("getScalarKeyframes"); }
        }

        /// <summary>
        /// Builds a track from ScalarKeyframe values. FocalLength and LookAtDistance below take the
        /// same list type and differ only in the Java method they call.
        /// </summary>
        [Register("fieldOfView", FactorySignature, "")]
        public static MapCameraKeyframeTrack FieldOfView(IList<ScalarKeyframe> p0, EasingFunction p1, KeyframeInterpolationMode p2)
        {
            return CreateTrack("fieldOfView", p0, p1, p2);
        }

        [Register("focalLength", FactorySignature, "")]
        public static MapCameraKeyframeTrack FocalLength(IList<ScalarKeyframe> p0, EasingFunction p1, KeyframeInterpolationMode p2)
        {
            return CreateTrack("focalLength", p0, p1, p2);
        }

        [Register("lookAtDistance", FactorySignature, "")]
        public static MapCameraKeyframeTrack LookAtDistance(IList<ScalarKeyframe> p0, EasingFunction p1, KeyframeInterpolationMode p2)
        {
            return CreateTrack("lookAtDistance", p0, p1, p2);
        }

        /// <summary>
        /// Takes GeoOrientationKeyframe values, yet the JNI signature is the same as for scalar
        /// lists because the Java side sees only java.util.List.
        /// </summary>
        [Register("lookAtOrientation", FactorySignature, "")]
        public static MapCameraKeyframeTrack LookAtOrientation(IList<GeoOrientationKeyframe> p0, EasingFunction p1, KeyframeInterpolationMode p2)
        {
            return CreateTrack("lookAtOrientation", p0, p1, p2);
        }

        [Register("lookAtTarget", FactorySignature, "")]
        public static MapCameraKeyframeTrack LookAtTarget(IList<GeoCoordinatesKeyframe> p0, EasingFunction p1, KeyframeInterpolationMode p2)
        {
            return CreateTrack("lookAtTarget", p0, p1, p2);
        }

        [Register("normalizedPrincipalPoint", FactorySignature, "")]
        public static MapCameraKeyframeTrack NormalizedPrincipalPoint(IList<Anchor2DKeyframe> p0, EasingFunction p1, KeyframeInterpolationMode p2)
        {
            return CreateTrack("normalizedPrincipalPoint", p0, p1, p2);
        }

        [Register("principalPoint", FactorySignature, "")]
        public static MapCameraKeyframeTrack PrincipalPoint(IList<Point2DKeyframe> p0, EasingFunction p1, KeyframeInterpolationMode p2)
        {
            return CreateTrack("principalPoint", p0, p1, p2);
        }

        /// <summary>
        /// Builds the lookup key by appending the list signature, so "getScalarKeyframes" becomes
        /// "getScalarKeyframes.()Ljava/util/List;". TKeyframe only picks the managed element type
        /// of the wrapper, because Java reports no element type.
        /// </summary>
        unsafe IList<TKeyframe> GetKeyframes<TKeyframe>(string methodName)
        {
            JniObjectReference result = _members.InstanceMethods.InvokeAbstractObjectMethod(methodName + ".()Ljava/util/List;", this, null);
            return JavaList<TKeyframe>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Shared body of the factories. It converts the managed list to a Java list, packs three
        /// JNI arguments on the stack, calls the named static method and wraps the returned track.
        /// </summary>
        static unsafe MapCameraKeyframeTrack CreateTrack<TKeyframe>(string methodName, IList<TKeyframe> keyframes, EasingFunction easingFunction, KeyframeInterpolationMode interpolationMode)
        {
            // Creates a local Java reference owned by this method. The finally block deletes it.
            IntPtr listHandle = JavaList<TKeyframe>.ToLocalJniHandle(keyframes);
            try
            {
                // The stack buffer lives only for this call, which is enough because the Java call
                // reads its arguments right away.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(listHandle);
                // A null managed value is sent to Java as a null reference (IntPtr.Zero).
                args[1] = new JniArgumentValue(easingFunction == null ? IntPtr.Zero : easingFunction.Handle);
                args[2] = new JniArgumentValue(interpolationMode == null ? IntPtr.Zero : interpolationMode.Handle);
                // Key example: methodName "lookAtTarget" gives
                // "lookAtTarget.(Ljava/util/List;Lcom/here/sdk/animation/EasingFunction;Lcom/here/sdk/animation/KeyframeInterpolationMode;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack;".
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod(methodName + "." + FactorySignature, args);
                return Java.Lang.Object.GetObject<MapCameraKeyframeTrack>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Runs whether the call returns or throws, so the list's local reference is freed
                // on both paths. The JVM allows only a limited number of local references.
                JNIEnv.DeleteLocalRef(listHandle);
                // Keeps the managed arguments reachable until the Java call has finished, so their
                // handles are not collected while Java still uses them.
                GC.KeepAlive(keyframes);
                GC.KeepAlive(easingFunction);
                GC.KeepAlive(interpolationMode);
            }
        }

        /// <summary>
        /// Wraps a Java enum whose constants are read from static fields. The shown constants are
        /// EMPTY_KEYFRAME_LIST and INVALID_KEYFRAME_DURATION.
        /// </summary>
        [Register("com/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode", DoNotGenerateAcw = true)]
        public sealed class InstantiationErrorCode : Java.Lang.Enum
        {
            /// <summary>
            /// Looks up and caches the enum class's own members, separate from the outer class's
            /// cache.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode", typeof(InstantiationErrorCode));

            [Register("EMPTY_KEYFRAME_LIST")]
            public static InstantiationErrorCode EmptyKeyframeList
            {
                get
                {
                    // Each access reads the Java static field again. The key is the field name and
                    // its JNI type joined by a dot.
                    JniObjectReference value = _members.StaticFields.GetObjectValue("EMPTY_KEYFRAME_LIST.Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;");
                    return Java.Lang.Object.GetObject<InstantiationErrorCode>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("INVALID_KEYFRAME_DURATION")]
            public static InstantiationErrorCode InvalidKeyframeDuration
            {
                get
                {
                    JniObjectReference value = _members.StaticFields.GetObjectValue("INVALID_KEYFRAME_DURATION.Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;");
                    return Java.Lang.Object.GetObject<InstantiationErrorCode>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads and writes the Java int field "value" on the enum object directly. The setter
            /// changes the shared Java constant itself.
            /// </summary>
            [Register("value")]
            public int Value
            {
                get { return _members.InstanceFields.GetInt32Value("value.I", this); }
                set { _members.InstanceFields.SetValue("value.I", this, value); }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal InstantiationErrorCode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Looks up an enum constant by its Java name, for example "EMPTY_KEYFRAME_LIST".
            /// </summary>
            [Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", "")]
            public static unsafe InstantiationErrorCode ValueOf(string p0)
            {
                // NewString creates a local Java string reference. The finally block deletes it
                // even when valueOf throws.
                IntPtr nameHandle = JNIEnv.NewString(p0);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(nameHandle);
                    JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", args);
                    return Java.Lang.Object.GetObject<InstantiationErrorCode>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nameHandle);
                }
            }

            [Register("values", "()[Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", "")]
            public static unsafe InstantiationErrorCode[] Values()
            {
                // Java values() returns a new array. GetArray takes over the local array reference
                // and builds a managed array of wrapped constants.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", null);
                return (InstantiationErrorCode[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(InstantiationErrorCode));
            }
        }

        /// <summary>
        /// Wraps a Java exception whose "error" field holds an InstantiationErrorCode.
        /// </summary>
        [Register("com/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationException", DoNotGenerateAcw = true)]
        public sealed class InstantiationException : Java.Lang.Exception
        {
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationException", typeof(InstantiationException));

            [Register("error")]
            public InstantiationErrorCode Error
            {
                get
                {
                    // Reads the Java field on each access, so the value always reflects the Java
                    // object.
                    JniObjectReference value = _members.InstanceFields.GetObjectValue("error.Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", this);
                    return Java.Lang.Object.GetObject<InstantiationErrorCode>(value.Handle, JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    // The field set stores the object in Java, so the temporary local reference
                    // can be deleted right after it.
                    IntPtr valueHandle = JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        _members.InstanceFields.SetValue("error.Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;", this, new JniObjectReference(valueHandle));
                    }
                    finally
                    {
                        JNIEnv.DeleteLocalRef(valueHandle);
                    }
                }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal InstantiationException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java exception object carrying p0 as its error code.
            /// </summary>
            [Register(".ctor", "(Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;)V", "")]
            public unsafe InstantiationException(InstantiationErrorCode p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // When a Java object is already attached to this wrapper, no second one is
                // created.
                if (Handle != IntPtr.Zero)
                    return;

                const string constructorSignature = "(Lcom/here/sdk/mapview/MapCameraKeyframeTrack$InstantiationErrorCode;)V";
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : p0.Handle);
                    // StartCreateInstance allocates the Java object. SetHandle binds it to this
                    // wrapper before FinishCreateInstance runs the Java constructor, so the Java
                    // object already maps to this wrapper while it is being built.
                    JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(constructorSignature, GetType(), args);
                    SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(constructorSignature, this, args);
                }
                finally
                {
                    // Keeps p0 alive until the Java constructor has used its handle.
                    GC.KeepAlive(p0);
                }
            }
        }
    }
}
