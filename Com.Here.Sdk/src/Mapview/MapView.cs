/*
 * Makes the Java map view usable from C# as an Android FrameLayout whose members each forward
 * through JNI to the Java object it wraps. Calls from C# look up the Java method in the shared
 * _members table by a "name.signature" id, pass arguments in stack-allocated JNI arrays, and keep
 * argument wrappers alive until Java returns. Calls from Java arrive through static n_ methods,
 * which the runtime binds by the handler names in the Register attributes, so C# subclasses can
 * override members. Java listener callbacks become C# events through implementor objects held by
 * weak references, and nested invoker classes wrap Java objects that implement the nested
 * interfaces.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
    /// <summary>
    /// Ties this class to the Java class by its JNI name. DoNotGenerateAcw means no Java wrapper
    /// class is produced for MapView itself, because the Java type already exists; only C#
    /// subclasses get one.
    /// </summary>
    [global::Android.Runtime.Register("com/here/sdk/mapview/MapView", DoNotGenerateAcw = true)]
    public class MapView : global::Android.Widget.FrameLayout, global::Android.Views.ISurfaceHolderCallback, global::Java.Interop.IJavaPeerable, global::Com.Here.Sdk.Mapview.IMapViewBase
    {
        /// <summary>
        /// JNI class reference of the Java MapView, taken from the shared _members table. It is the
        /// same handle that ThresholdClass returns below, so both always name the same Java class.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this class's member table. The InvokeVirtual* helpers compare the
        /// instance's runtime type with _members.ManagedPeerType to choose between a virtual and a
        /// non-virtual Java call.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Java class the base Java.Lang.Object treats as the one declared at this level. It
        /// matches class_ref, because both read the same _members entry.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with the Java class above, which is typeof(MapView) as given to
        /// _members. A C# subclass differs from it, and that difference drives the non-virtual
        /// dispatch described at Camera.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification = "Reviewed.")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor. It wraps a Java object handle that already exists and creates no
        /// new Java instance. transfer says whether this peer takes over the given reference (for
        /// example TransferLocalRef) or leaves it with the caller (DoNotTransfer).
        /// </summary>
        protected MapView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds this constructor to the Java constructor that takes only a Context. The base call
        /// passes IntPtr.Zero, so the real handle is set below once Java has made the object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe MapView(global::Android.Content.Context p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means the Java object already exists and the runtime is building
            // this managed peer around it, for example when Java constructed an instance of a C#
            // subclass. A second Java object must not be created in that case.
            if (((global::Java.Lang.Object)(object)this).Handle != IntPtr.Zero)
                return;

            // The finally block keeps the argument wrappers reachable until the Java constructor
            // has finished, even if it throws.
            try
            {
                // One slot per Java constructor parameter. Stack memory needs no freeing and only
                // has to last for this call, which is as long as JNI reads it.
                global::Java.Interop.JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Context goes to Java as a null reference instead of failing here. Any
                // null check is up to the Java constructor.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // The signature string picks which Java constructor runs. The runtime type, not
                // typeof(MapView), is passed so that for a C# subclass the runtime uses that
                // subclass's Java wrapper class. Java-side calls to overridden methods then reach
                // the subclass.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", ((object)this).GetType(), __args);
                // The handle must be stored before FinishCreateInstance. The Java constructor may
                // call overridden methods, and those callbacks find this peer through its handle.
                // TransferLocalRef lets the peer take over the local reference and release it.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes construction with the same signature and arguments. The signature text
                // must match the one given to StartCreateInstance exactly.
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);
            }
            finally
            {
                // Without this, the collector could finalize p0 while Java was still using its
                // handle, because after the argument array is built nothing in C# refers to p0.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Context plus AttributeSet overload, matching the Java constructor Android uses when it
        /// inflates a view from XML.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe MapView(global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the one-argument constructor: an existing handle means the runtime
            // is activating this peer around a Java object it already created.
            if (((global::Java.Lang.Object)(object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Two slots, in the order the JNI signature lists the parameters. Swapping them
                // would pass the wrong object types to Java.
                global::Java.Interop.JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // A null AttributeSet is sent as a null reference, just like a null Context.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p1)).Handle);
                // Same two-step creation as above. StartCreateInstance receives the runtime type
                // so a subclass gets its own Java wrapper class.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object)this).GetType(), __args);
                // The handle is set between the two steps, so callbacks during the Java
                // constructor can already resolve this managed object.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            }
            finally
            {
                // Both object arguments stay reachable until the Java call has returned.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe MapView(global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means the Java object is already there; nothing more is created.
            if (((global::Java.Lang.Object)(object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Three slots: two object handles and one int.
                global::Java.Interop.JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p1)).Handle);
                // The int is copied into the JNI slot by value and needs no handle conversion.
                __args[2] = new JniArgumentValue(p2);
                // The signature string selects the Java constructor with the trailing int
                // parameter. It must match the Java declaration exactly or the lookup fails.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object)this).GetType(), __args);
                // Adopts the new Java object before the constructor body runs on the Java side.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            }
            finally
            {
                // Only the two object arguments need KeepAlive. p2 is a value type that was copied
                // into the argument array.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Overload taking a MapViewOptions object in place of an AttributeSet. The options object
        /// crosses as a Java handle like any other bound object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Lcom/here/sdk/mapview/MapViewOptions;)V", "")]
        public unsafe MapView(global::Android.Content.Context p0, global::Com.Here.Sdk.Mapview.MapViewOptions p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when the runtime is activating this peer for an existing Java object.
            if (((global::Java.Lang.Object)(object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Two slots, in the order of the JNI signature: Context first, MapViewOptions
                // second.
                global::Java.Interop.JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // A null options object is passed to Java as null, so a missing argument is left
                // for Java to handle.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p1)).Handle);
                // Same creation sequence as the other constructors, with this overload's
                // signature.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Lcom/here/sdk/mapview/MapViewOptions;)V", ((object)this).GetType(), __args);
                // Takes ownership of the returned local reference before the Java constructor
                // completes.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Lcom/here/sdk/mapview/MapViewOptions;)V", this, __args);
            }
            finally
            {
                // Both wrappers are kept alive until after FinishCreateInstance.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Overload that also takes an SDKNativeEngine. The parameter order here (engine, context,
        /// attribute set, int) must match the JNI signature exactly.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe MapView(global::Com.Here.Sdk.Core.Engine.SDKNativeEngine p0, global::Android.Content.Context p1, global::Android.Util.IAttributeSet p2, int p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // An existing handle means no Java object is created here.
            if (((global::Java.Lang.Object)(object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Four slots: three object handles followed by the int.
                global::Java.Interop.JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p1)).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p2)).Handle);
                // The int is passed by value. Only the three object arguments need KeepAlive
                // below.
                __args[3] = new JniArgumentValue(p3);
                // Creates the Java object with the engine-taking constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/here/sdk/core/engine/SDKNativeEngine;Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object)this).GetType(), __args);
                // Adopts the handle before construction finishes so callbacks can resolve this
                // peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/here/sdk/core/engine/SDKNativeEngine;Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            }
            finally
            {
                // Keeps the engine, context and attribute set wrappers alive across the JNI call.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
                global::System.GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Widest overload: engine, options, context, attribute set and an int, in that order.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/mapview/MapViewOptions;Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe MapView(global::Com.Here.Sdk.Core.Engine.SDKNativeEngine p0, global::Com.Here.Sdk.Mapview.MapViewOptions p1, global::Android.Content.Context p2, global::Android.Util.IAttributeSet p3, int p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips Java creation when activation has already supplied the handle.
            if (((global::Java.Lang.Object)(object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Five slots, one per Java parameter.
                global::Java.Interop.JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p1)).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p2)).Handle);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p3)).Handle);
                // The int is the last value in the signature and the only one not sent as a
                // handle.
                __args[4] = new JniArgumentValue(p4);
                // Creates the Java object through the five-parameter constructor.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/mapview/MapViewOptions;Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object)this).GetType(), __args);
                // Stores the handle before the Java constructor completes.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/here/sdk/core/engine/SDKNativeEngine;Lcom/here/sdk/mapview/MapViewOptions;Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            }
            finally
            {
                // All four object arguments are kept alive until after FinishCreateInstance.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
                global::System.GC.KeepAlive(p2);
                global::System.GC.KeepAlive(p3);
            }
        }

        /// <summary>
        /// Cached delegate for the path by which Java calls getCamera on a C# subclass. It is
        /// created once, on first request, and then reused.
        /// </summary>
        static Delegate? cb_getCamera;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute on Camera's getter. The runtime calls it when
        /// registering native methods for a C# subclass's Java wrapper, and the returned delegate
        /// becomes the implementation of that native method.
        /// </summary>
        static Delegate GetGetCameraHandler()
        {
            // Lazily created. JNINativeWrapper.CreateDelegate wraps n_GetCamera so the runtime can
            // register it as a native method.
            if (cb_getCamera == null)
                cb_getCamera = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCamera);
            return cb_getCamera;
        }

        /// <summary>
        /// Runs when Java calls getCamera on an instance of a C# subclass. The peer is found from
        /// native__this without taking over the reference (DoNotTransfer), the possibly overridden
        /// Camera getter runs, and the result goes back to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetCamera(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Camera);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual, so a subclass can override it. Java calls then reach the override through
        /// n_GetCamera.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Mapview.MapCamera? Camera
        {
            [global::Android.Runtime.Register("getCamera", "()Lcom/here/sdk/mapview/MapCamera;", "GetGetCameraHandler")]
            get
            {
                // The id joins the Java method name and its JNI signature. _members uses it as the
                // key for the cached method ID, so it must match the Java declaration character
                // for character.
                const string __id = "getCamera.()Lcom/here/sdk/mapview/MapCamera;";

                // No arguments, so the argument pointer is null. If this object is a C# subclass,
                // the call is made non-virtually to the Java MapView method, so an override that
                // calls base does not loop back into itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Returns the existing managed peer of the Java object, or a new wrapper for it.
                // TransferLocalRef releases the local reference the call returned, and a null Java
                // result becomes null.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCamera>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java's getFrameRate calls into a C# subclass.
        /// </summary>
        static Delegate? cb_getFrameRate;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by FrameRate's getter Register attribute and resolved by name when the
        /// runtime registers native methods.
        /// </summary>
        static Delegate GetGetFrameRateHandler()
        {
            if (cb_getFrameRate == null)
                cb_getFrameRate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetFrameRate);
            return cb_getFrameRate;
        }

        /// <summary>
        /// A primitive int return needs no handle conversion, so the override's value is passed
        /// straight back to Java.
        /// </summary>
        static int n_GetFrameRate(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FrameRate;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for setFrameRate calls from Java.
        /// </summary>
        static Delegate? cb_setFrameRate_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by FrameRate's setter Register attribute.
        /// </summary>
        static Delegate GetSetFrameRate_IHandler()
        {
            if (cb_setFrameRate_I == null)
                cb_setFrameRate_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetFrameRate_I);
            return cb_setFrameRate_I;
        }

        /// <summary>
        /// Java's int argument arrives as a plain int and is assigned through the virtual setter,
        /// so an override sees every write made from Java.
        /// </summary>
        static void n_SetFrameRate_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).FrameRate = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter each map to their own Java method, getFrameRate and setFrameRate.
        /// There is no field in C#, so every read asks Java.
        /// </summary>
        public virtual unsafe int FrameRate
        {
            [global::Android.Runtime.Register("getFrameRate", "()I", "GetGetFrameRateHandler")]
            get
            {
                const string __id = "getFrameRate.()I";

                // Returns the int straight from the JNI call.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }

            [global::Android.Runtime.Register("setFrameRate", "(I)V", "GetSetFrameRate_IHandler")]
            set
            {
                const string __id = "setFrameRate.(I)V";
                // One slot holding the new value, passed to Java by value.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                // Void call. Any range rule on the value is up to the Java setter.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Cached delegate for Java's getGestures calls into a C# subclass.
        /// </summary>
        static Delegate? cb_getGestures;
#pragma warning disable 0169
        /// <summary>
        /// Handler referenced by the Gestures getter's Register attribute.
        /// </summary>
        static Delegate GetGetGesturesHandler()
        {
            if (cb_getGestures == null)
                cb_getGestures = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetGestures);
            return cb_getGestures;
        }

        /// <summary>
        /// Returns the override's Gestures object to Java as a fresh local reference.
        /// </summary>
        static IntPtr n_GetGestures(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Gestures);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only bridge to Java getGestures. Every access makes a JNI call and returns whatever
        /// peer the runtime maps the result to.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Gestures.Gestures Gestures
        {
            [global::Android.Runtime.Register("getGestures", "()Lcom/here/sdk/gestures/Gestures;", "GetGetGesturesHandler")]
            get
            {
                const string __id = "getGestures.()Lcom/here/sdk/gestures/Gestures;";

                // Non-virtual for subclasses, as explained at Camera.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Resolves the returned handle to a Gestures peer and releases the local
                // reference.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.Gestures>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java's getHereMap calls into a C# subclass.
        /// </summary>
        static Delegate? cb_getHereMap;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the HereMap getter's Register attribute.
        /// </summary>
        static Delegate GetGetHereMapHandler()
        {
            if (cb_getHereMap == null)
                cb_getHereMap = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetHereMap);
            return cb_getHereMap;
        }

        /// <summary>
        /// Forwards to the virtual HereMap getter and converts its result to a local JNI handle.
        /// </summary>
        static IntPtr n_GetHereMap(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HereMap);
        }
#pragma warning restore 0169

        /// <summary>
        /// Nullable, because a null Java result maps to null through GetObject.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Mapview.HereMap? HereMap
        {
            [global::Android.Runtime.Register("getHereMap", "()Lcom/here/sdk/mapview/HereMap;", "GetGetHereMapHandler")]
            get
            {
                const string __id = "getHereMap.()Lcom/here/sdk/mapview/HereMap;";

                // Same call path as Camera, with the getHereMap id.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Converts the returned reference into a HereMap peer or null.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.HereMap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java's getMapContext calls into a C# subclass.
        /// </summary>
        static Delegate? cb_getMapContext;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the MapContext getter's Register attribute.
        /// </summary>
        static Delegate GetGetMapContextHandler()
        {
            if (cb_getMapContext == null)
                cb_getMapContext = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMapContext);
            return cb_getMapContext;
        }

        /// <summary>
        /// Forwards to the virtual MapContext getter.
        /// </summary>
        static IntPtr n_GetMapContext(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MapContext);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the map context from Java on every access. Nothing is cached on the C# side.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Mapview.MapContext MapContext
        {
            [global::Android.Runtime.Register("getMapContext", "()Lcom/here/sdk/mapview/MapContext;", "GetGetMapContextHandler")]
            get
            {
                const string __id = "getMapContext.()Lcom/here/sdk/mapview/MapContext;";

                // Invokes getMapContext with no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the result and releases the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapContext>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java's getMapScene calls into a C# subclass.
        /// </summary>
        static Delegate? cb_getMapScene;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the MapScene getter's Register attribute.
        /// </summary>
        static Delegate GetGetMapSceneHandler()
        {
            if (cb_getMapScene == null)
                cb_getMapScene = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMapScene);
            return cb_getMapScene;
        }

        /// <summary>
        /// Forwards to the virtual MapScene getter and returns a local handle.
        /// </summary>
        static IntPtr n_GetMapScene(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MapScene);
        }
#pragma warning restore 0169

        /// <summary>
        /// Every read crosses JNI. Callers that need the scene repeatedly can keep the returned
        /// object instead of reading the property each time.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Mapview.MapScene MapScene
        {
            [global::Android.Runtime.Register("getMapScene", "()Lcom/here/sdk/mapview/MapScene;", "GetGetMapSceneHandler")]
            get
            {
                const string __id = "getMapScene.()Lcom/here/sdk/mapview/MapScene;";

                // No arguments, so the argument pointer is null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Maps the Java scene object to its managed peer.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java's getPixelScale calls into a C# subclass.
        /// </summary>
        static Delegate? cb_getPixelScale;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the PixelScale getter's Register attribute.
        /// </summary>
        static Delegate GetGetPixelScaleHandler()
        {
            if (cb_getPixelScale == null)
                cb_getPixelScale = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_D)n_GetPixelScale);
            return cb_getPixelScale;
        }

        /// <summary>
        /// A double return needs no conversion. The override's value goes straight back to Java.
        /// </summary>
        static double n_GetPixelScale(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).PixelScale;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only double taken from Java on each access.
        /// </summary>
        public virtual unsafe double PixelScale
        {
            [global::Android.Runtime.Register("getPixelScale", "()D", "GetGetPixelScaleHandler")]
            get
            {
                const string __id = "getPixelScale.()D";

                // Uses the double-returning JNI call, matching the D in the signature.
                return _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, null);
            }
        }

        /// <summary>
        /// Static, over static Java methods. No instance is involved, so calls go through
        /// _members.StaticMethods with no virtual dispatch, no handler and no n_ callback a
        /// subclass could override.
        /// </summary>
        public static unsafe global::Com.Here.Sdk.Core.LanguageCode PrimaryLanguage
        {
            [global::Android.Runtime.Register("getPrimaryLanguage", "()Lcom/here/sdk/core/LanguageCode;", "")]
            get
            {
                const string __id = "getPrimaryLanguage.()Lcom/here/sdk/core/LanguageCode;";

                // Static call with no arguments.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // Wraps the returned LanguageCode and releases the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Android.Runtime.Register("setPrimaryLanguage", "(Lcom/here/sdk/core/LanguageCode;)V", "")]
            set
            {
                // Signature of the static Java setter. Its empty connector means Java never calls
                // back into C# for it.
                const string __id = "setPrimaryLanguage.(Lcom/here/sdk/core/LanguageCode;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A null value goes to Java as a null reference.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(value)).Handle);
                    // Static void call. There is no instance handle to pass.
                    _members.StaticMethods.InvokeVoidMethod(__id, __args);
                }
                finally
                {
                    // Keeps the LanguageCode wrapper alive until Java has returned.
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java's getViewPins calls into a C# subclass.
        /// </summary>
        static Delegate? cb_getViewPins;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the ViewPins getter's Register attribute.
        /// </summary>
        static Delegate GetGetViewPinsHandler()
        {
            if (cb_getViewPins == null)
                cb_getViewPins = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetViewPins);
            return cb_getViewPins;
        }

        static IntPtr n_GetViewPins(IntPtr jnienv, IntPtr native__this)
        {
            // Unlike the single-object getters, the list returned by the override is turned into a
            // Java list handle with JavaList<IViewPin>.ToLocalJniHandle rather than
            // JNIEnv.ToLocalJniHandle.
            return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapView.IViewPin>.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewPins);
        }
#pragma warning restore 0169

        /// <summary>
        /// The list type is IList&lt;IViewPin&gt;. Each element is a Java ViewPin, shown through
        /// IViewPinInvoker when it has no managed peer.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapView.IViewPin>? ViewPins
        {
            [global::Android.Runtime.Register("getViewPins", "()Ljava/util/List;", "GetGetViewPinsHandler")]
            get
            {
                const string __id = "getViewPins.()Ljava/util/List;";

                // The Java method returns a java.util.List, so the raw handle is read first.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // JavaList<IViewPin>.FromJniHandle wraps the Java list for C# access and takes
                // over the local reference. A null Java list yields null.
                return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapView.IViewPin>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached delegate for Java's getViewportSize calls into a C# subclass.
        /// </summary>
        static Delegate? cb_getViewportSize;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the ViewportSize getter's Register attribute.
        /// </summary>
        static Delegate GetGetViewportSizeHandler()
        {
            if (cb_getViewportSize == null)
                cb_getViewportSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetViewportSize);
            return cb_getViewportSize;
        }

        /// <summary>
        /// Forwards to the virtual ViewportSize getter.
        /// </summary>
        static IntPtr n_GetViewportSize(IntPtr jnienv, IntPtr native__this)
        {
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ViewportSize);
        }
#pragma warning restore 0169

        /// <summary>
        /// Size of the map viewport as a Size2D object from Java, read anew on every access.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Core.Size2D ViewportSize
        {
            [global::Android.Runtime.Register("getViewportSize", "()Lcom/here/sdk/core/Size2D;", "GetGetViewportSizeHandler")]
            get
            {
                const string __id = "getViewportSize.()Lcom/here/sdk/core/Size2D;";

                // Calls getViewportSize with no arguments.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Maps the returned Size2D and releases the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Weak reference to the one lifecycle implementor shared by Attach, Destroy, Detach, Pause
        /// and Resume. Because it is weak, this field alone does not keep the implementor alive.
        /// </summary>
        WeakReference? weak_implementor_AddLifecycleListener;

        /// <summary>Occurs when the mapview is attached to the Android View hierarchy tree.</summary>
        public event global::System.EventHandler<global::Com.Here.Sdk.Mapview.AttachEventArgs> Attach
        {
            // EventHelper reuses the live implementor in the weak reference, or creates one with
            // __CreateIMapViewLifecycleListenerImplementor and registers it through
            // AddLifecycleListener. Only then is value attached to OnAttachHandler. Subscribing to
            // several lifecycle events therefore registers one Java listener, not one per event.
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    __CreateIMapViewLifecycleListenerImplementor,
                    AddLifecycleListener,
                    __h => __h.OnAttachHandler += value);
            }

            // Detaches value from OnAttachHandler. If the implementor's __IsEmpty check then
            // returns true, EventHelper unregisters it through RemoveLifecycleListener and clears
            // the weak reference.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                    v => RemoveLifecycleListener(v),
                    __h => __h.OnAttachHandler -= value);
            }
        }

        /// <summary>Occurs when the mapview is being destroyed.</summary>
        public event global::System.EventHandler Destroy
        {
            // Shares the implementor with Attach. A Destroy subscription alone is enough to create
            // and register it.
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    __CreateIMapViewLifecycleListenerImplementor,
                    AddLifecycleListener,
                    __h => __h.OnDestroyHandler += value);
            }

            // Same removal path as Attach: Java unregistration happens only when __IsEmpty reports
            // the implementor empty.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                    v => RemoveLifecycleListener(v),
                    __h => __h.OnDestroyHandler -= value);
            }
        }

        /// <summary>Occurs when the mapview is detached from the Android View hierarchy tree.</summary>
        public event global::System.EventHandler<global::Com.Here.Sdk.Mapview.DetachEventArgs> Detach
        {
            // Adds to OnDetachHandler on the shared implementor, creating and registering it first
            // if the weak reference holds none.
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    __CreateIMapViewLifecycleListenerImplementor,
                    AddLifecycleListener,
                    __h => __h.OnDetachHandler += value);
            }

            // Removes from OnDetachHandler and unregisters the shared listener only if __IsEmpty
            // reports true.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                    v => RemoveLifecycleListener(v),
                    __h => __h.OnDetachHandler -= value);
            }
        }

        /// <summary>Occurs when the mapview is paused.</summary>
        public event global::System.EventHandler Pause
        {
            // Pause handlers also live on the shared implementor, registered with Java at most
            // once while the weak reference keeps finding it alive.
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    __CreateIMapViewLifecycleListenerImplementor,
                    AddLifecycleListener,
                    __h => __h.OnPauseHandler += value);
            }

            // Removes from OnPauseHandler, with the same conditional unregistration.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                    v => RemoveLifecycleListener(v),
                    __h => __h.OnPauseHandler -= value);
            }
        }

        /// <summary>Occurs when the mapview is resumed.</summary>
        public event global::System.EventHandler Resume
        {
            // Resume subscriptions also go through the shared implementor.
            add
            {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    __CreateIMapViewLifecycleListenerImplementor,
                    AddLifecycleListener,
                    __h => __h.OnResumeHandler += value);
            }

            // Removes from OnResumeHandler. The RemoveLifecycleListener call runs only once the
            // implementor is empty.
            remove
            {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                    ref weak_implementor_AddLifecycleListener,
                    global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                    v => RemoveLifecycleListener(v),
                    __h => __h.OnResumeHandler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper. It runs only when the weak reference holds no live
        /// implementor, and it gives the new implementor this MapView.
        /// </summary>
        IMapViewLifecycleListenerImplementor __CreateIMapViewLifecycleListenerImplementor()
        {
            return new IMapViewLifecycleListenerImplementor(this);
        }

        /// <summary>
        /// Cached delegate for Java's addLifecycleListener calls into a C# subclass.
        /// </summary>
        static Delegate? cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by AddLifecycleListener's Register attribute.
        /// </summary>
        static Delegate GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler()
        {
            if (cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
                cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
            return cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
        }

        /// <summary>
        /// Resolves both the MapView peer and the listener argument to managed objects before
        /// calling the virtual C# method. The listener is an existing peer or a new wrapper.
        /// </summary>
        static void n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.AddLifecycleListener(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The lifecycle event add accessors call this as well, so overriding it also changes how
        /// Attach and the other lifecycle events register.
        /// </summary>
        [global::Android.Runtime.Register("addLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler")]
        public virtual unsafe void AddLifecycleListener(global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0)
        {
            const string __id = "addLifecycleListener.(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener is sent to Java as null. The Java method decides what that
                // means.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the listener wrapper alive during the JNI call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's geoToViewCoordinates calls into a C# subclass.
        /// </summary>
        static Delegate? cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by GeoToViewCoordinates' Register attribute.
        /// </summary>
        static Delegate GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler()
        {
            if (cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == null)
                cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_);
            return cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
        }

        /// <summary>
        /// Converts the Java argument to GeoCoordinates, runs the possibly overridden method and
        /// returns its Point2D to Java as a local reference.
        /// </summary>
        static IntPtr n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.GeoCoordinates? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.GeoToViewCoordinates(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// The conversion itself happens entirely in Java. This method only passes the coordinates
        /// in and wraps the point that comes back.
        /// </summary>
        [global::Android.Runtime.Register("geoToViewCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;", "GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler")]
        public virtual unsafe global::Com.Here.Sdk.Core.Point2D? GeoToViewCoordinates(global::Com.Here.Sdk.Core.GeoCoordinates? p0)
        {
            const string __id = "geoToViewCoordinates.(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null input is passed through to Java as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // A null Java result becomes null here, so callers must check before using the
                // point.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the coordinates wrapper alive until Java has returned.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's onCreate(Bundle) calls into a C# subclass.
        /// </summary>
        static Delegate? cb_onCreate_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the one-argument OnCreate's Register attribute.
        /// </summary>
        static Delegate GetOnCreate_Landroid_os_Bundle_Handler()
        {
            if (cb_onCreate_Landroid_os_Bundle_ == null)
                cb_onCreate_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnCreate_Landroid_os_Bundle_);
            return cb_onCreate_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Resolves the Bundle, which may be a null reference, and calls the virtual OnCreate.
        /// </summary>
        static void n_OnCreate_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCreate(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards an onCreate lifecycle step to the Java view. The Bundle may be null, as it is
        /// on a first Android onCreate, and is passed through as a null reference.
        /// </summary>
        [global::Android.Runtime.Register("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
        public virtual unsafe void OnCreate(global::Android.OS.Bundle? p0)
        {
            const string __id = "onCreate.(Landroid/os/Bundle;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Bundle becomes IntPtr.Zero.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the Bundle wrapper alive across the call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's two-argument onCreate calls into a C# subclass.
        /// </summary>
        static Delegate? cb_onCreate_Landroid_os_Bundle_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the Bundle-and-string OnCreate overload.
        /// </summary>
        static Delegate GetOnCreate_Landroid_os_Bundle_Ljava_lang_String_Handler()
        {
            if (cb_onCreate_Landroid_os_Bundle_Ljava_lang_String_ == null)
                cb_onCreate_Landroid_os_Bundle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnCreate_Landroid_os_Bundle_Ljava_lang_String_);
            return cb_onCreate_Landroid_os_Bundle_Ljava_lang_String_;
        }

        /// <summary>
        /// Two-argument callback: a Bundle handle and a Java string handle.
        /// </summary>
        static void n_OnCreate_Landroid_os_Bundle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.GetString copies the Java string into a managed string. DoNotTransfer leaves
            // the Java reference with the caller.
            string? p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnCreate(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Overload that adds a string argument. C# strings are not Java objects, so this one needs
        /// a Java copy made for the call.
        /// </summary>
        [global::Android.Runtime.Register("onCreate", "(Landroid/os/Bundle;Ljava/lang/String;)V", "GetOnCreate_Landroid_os_Bundle_Ljava_lang_String_Handler")]
        public virtual unsafe void OnCreate(global::Android.OS.Bundle? p0, string? p1)
        {
            const string __id = "onCreate.(Landroid/os/Bundle;Ljava/lang/String;)V";
            // The Java string is created before the try so the finally block always has a
            // reference to delete.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // The new Java string handle goes in the second slot, after the Bundle.
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Frees the local reference to the Java string made for this call. The Bundle
                // needs no such step because it is an existing peer, kept alive by the next line.
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's onDestroy calls into a C# subclass.
        /// </summary>
        static Delegate? cb_onDestroy;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by OnDestroy's Register attribute.
        /// </summary>
        static Delegate GetOnDestroyHandler()
        {
            if (cb_onDestroy == null)
                cb_onDestroy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnDestroy);
            return cb_onDestroy;
        }

        /// <summary>
        /// No arguments to convert. Only the peer is resolved before the virtual call.
        /// </summary>
        static void n_OnDestroy(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnDestroy();
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java onDestroy. It is a method, separate from the Destroy event, which is
        /// raised through the lifecycle listener.
        /// </summary>
        [global::Android.Runtime.Register("onDestroy", "()V", "GetOnDestroyHandler")]
        public virtual unsafe void OnDestroy()
        {
            const string __id = "onDestroy.()V";

            // Null argument pointer, since onDestroy takes no parameters.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for Java's onPause calls into a C# subclass.
        /// </summary>
        static Delegate? cb_onPause;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by OnPause's Register attribute.
        /// </summary>
        static Delegate GetOnPauseHandler()
        {
            if (cb_onPause == null)
                cb_onPause = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnPause);
            return cb_onPause;
        }

        /// <summary>
        /// Resolves the peer and dispatches to the possibly overridden OnPause.
        /// </summary>
        static void n_OnPause(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnPause();
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java onPause. It is separate from the Pause event, which subscribers receive
        /// through the lifecycle listener.
        /// </summary>
        [global::Android.Runtime.Register("onPause", "()V", "GetOnPauseHandler")]
        public virtual unsafe void OnPause()
        {
            const string __id = "onPause.()V";

            // Non-virtual for subclasses, so an override that calls base reaches Java and not
            // itself again.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for Java's onResume calls into a C# subclass.
        /// </summary>
        static Delegate? cb_onResume;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by OnResume's Register attribute.
        /// </summary>
        static Delegate GetOnResumeHandler()
        {
            if (cb_onResume == null)
                cb_onResume = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_OnResume);
            return cb_onResume;
        }

        /// <summary>
        /// Resolves the peer and dispatches to the possibly overridden OnResume.
        /// </summary>
        static void n_OnResume(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.OnResume();
        }
#pragma warning restore 0169

        /// <summary>
        /// Forwards to Java onResume with no arguments.
        /// </summary>
        [global::Android.Runtime.Register("onResume", "()V", "GetOnResumeHandler")]
        public virtual unsafe void OnResume()
        {
            const string __id = "onResume.()V";

            // Void JNI call with no argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for Java's onSaveInstanceState(Bundle) calls into a C# subclass.
        /// </summary>
        static Delegate? cb_onSaveInstanceState_Landroid_os_Bundle_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the one-argument OnSaveInstanceState overload.
        /// </summary>
        static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Handler()
        {
            if (cb_onSaveInstanceState_Landroid_os_Bundle_ == null)
                cb_onSaveInstanceState_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_OnSaveInstanceState_Landroid_os_Bundle_);
            return cb_onSaveInstanceState_Landroid_os_Bundle_;
        }

        /// <summary>
        /// Resolves the Bundle argument and calls the virtual method.
        /// </summary>
        static void n_OnSaveInstanceState_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSaveInstanceState(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the Bundle to Java, which writes into that same object. There is no return value,
        /// so the caller reads the saved state from its Bundle afterward.
        /// </summary>
        [global::Android.Runtime.Register("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler")]
        public virtual unsafe void OnSaveInstanceState(global::Android.OS.Bundle? p0)
        {
            const string __id = "onSaveInstanceState.(Landroid/os/Bundle;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Bundle is sent as null. Whether Java accepts that is up to the Java
                // method.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the Bundle alive while Java writes to it.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for the two-argument onSaveInstanceState callback.
        /// </summary>
        static Delegate? cb_onSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by the Bundle-and-string overload.
        /// </summary>
        static Delegate GetOnSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_Handler()
        {
            if (cb_onSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_ == null)
                cb_onSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_);
            return cb_onSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_;
        }

        /// <summary>
        /// The string arrives as a Java handle and is copied into a managed string before the call.
        /// </summary>
        static void n_OnSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.OS.Bundle? p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            string? p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.OnSaveInstanceState(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// String overload. It follows the same create-then-delete pattern for the Java string as
        /// the two-argument OnCreate.
        /// </summary>
        [global::Android.Runtime.Register("onSaveInstanceState", "(Landroid/os/Bundle;Ljava/lang/String;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Ljava_lang_String_Handler")]
        public virtual unsafe void OnSaveInstanceState(global::Android.OS.Bundle? p0, string? p1)
        {
            const string __id = "onSaveInstanceState.(Landroid/os/Bundle;Ljava/lang/String;)V";
            // Created outside the try, so the delete in finally always has a handle to free.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // The Java string goes in the second slot, matching the signature order.
                __args[1] = new JniArgumentValue(native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the temporary Java string. Without this, repeated calls on one JNI
                // frame would pile up local references.
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's pickMapContent calls into a C# subclass.
        /// </summary>
        static Delegate? cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by PickMapContent's Register attribute.
        /// </summary>
        static Delegate GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler()
        {
            if (cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ == null)
                cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_);
            return cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
        }

        /// <summary>
        /// Resolves the rectangle and the callback object, then calls the virtual C# method.
        /// </summary>
        static void n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.Rectangle2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.PickMapContent(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns nothing. Any result reaches the caller only through the callback object p1,
        /// which is sent to Java as its handle.
        /// </summary>
        [global::Android.Runtime.Register("pickMapContent", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V", "GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler")]
        public virtual unsafe void PickMapContent(global::Com.Here.Sdk.Core.Rectangle2D? p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback? p1)
        {
            const string __id = "pickMapContent.(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // A C# implementation of the callback interface crosses as the handle of its Java
                // peer.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p1)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both wrappers stay reachable until the JNI call returns.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached delegate for the obsolete pickMapFeatures path.
        /// </summary>
        static Delegate? cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Marked Obsolete like the method it serves. Code inside an obsolete member can use
        /// another obsolete member without a compiler warning.
        /// </summary>
        [global::System.ObsoleteAttribute]
        static Delegate GetPickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_Handler()
        {
            if (cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ == null)
                cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_PickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_);
            return cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_;
        }

        /// <summary>
        /// Obsolete for the same reason as its handler: it calls the obsolete PickMapFeatures.
        /// </summary>
        [global::System.ObsoleteAttribute]
        static void n_PickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Resolves the peer and both arguments before calling the obsolete virtual method.
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.Rectangle2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.PickMapFeatures(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Obsolete on the C# side. It still forwards to Java pickMapFeatures like any other
        /// member.
        /// </summary>
        [global::System.ObsoleteAttribute(@"deprecated")]
        [global::Android.Runtime.Register("pickMapFeatures", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback;)V", "GetPickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_Handler")]
        public virtual unsafe void PickMapFeatures(global::Com.Here.Sdk.Core.Rectangle2D? p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback? p1)
        {
            const string __id = "pickMapFeatures.(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // The callback handle goes in the second slot.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p1)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps both arguments alive across the JNI call.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached delegate for Java's pickMapItems calls into a C# subclass.
        /// </summary>
        static Delegate? cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by PickMapItems' Register attribute. Its delegate type takes a point
        /// handle, a double and a callback handle.
        /// </summary>
        static Delegate GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler()
        {
            if (cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ == null)
                cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLDL_V)n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_);
            return cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
        }

        /// <summary>
        /// The double arrives as a plain JNI double and needs no conversion. The two object handles
        /// are resolved to managed objects.
        /// </summary>
        static void n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.Point2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback>(native_p2, JniHandleOwnership.DoNotTransfer)!;
            __this.PickMapItems(p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes a view point, a double and a callback. The signature's D places the double between
        /// the two objects, and the argument order below follows it.
        /// </summary>
        [global::Android.Runtime.Register("pickMapItems", "(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V", "GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler")]
        public virtual unsafe void PickMapItems(global::Com.Here.Sdk.Core.Point2D? p0, double p1, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback? p2)
        {
            const string __id = "pickMapItems.(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // The double is copied by value into the middle slot.
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p2)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // p1 is a value type, so only p0 and p2 need KeepAlive.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p2);
            }
        }

        /// <summary>
        /// Cached delegate for Java's pinView calls into a C# subclass.
        /// </summary>
        static Delegate? cb_pinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by PinView's Register attribute.
        /// </summary>
        static Delegate GetPinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_Handler()
        {
            if (cb_pinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_ == null)
                cb_pinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_PinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_);
            return cb_pinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_;
        }

        /// <summary>
        /// Resolves the Android View and the coordinates, calls the virtual PinView and returns the
        /// pin to Java as a local reference.
        /// </summary>
        static IntPtr n_PinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.GeoCoordinates? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates>(native_p1, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.PinView(p0, p1));
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns an IViewPin. When the Java pin has no managed peer, GetObject creates an
        /// IViewPinInvoker for it, because the Register attribute on IViewPin names that type.
        /// </summary>
        [global::Android.Runtime.Register("pinView", "(Landroid/view/View;Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/mapview/MapView$ViewPin;", "GetPinView_Landroid_view_View_Lcom_here_sdk_core_GeoCoordinates_Handler")]
        public virtual unsafe global::Com.Here.Sdk.Mapview.MapView.IViewPin? PinView(global::Android.Views.View? p0, global::Com.Here.Sdk.Core.GeoCoordinates? p1)
        {
            const string __id = "pinView.(Landroid/view/View;Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/mapview/MapView$ViewPin;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The View crosses as its Java handle. A null view is sent as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p1)).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // A null Java result yields null rather than an invoker.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the View and coordinates wrappers alive until Java returns.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached delegate for Java's removeLifecycleListener calls into a C# subclass.
        /// </summary>
        static Delegate? cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by RemoveLifecycleListener's Register attribute.
        /// </summary>
        static Delegate GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler()
        {
            if (cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
                cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
            return cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
        }

        /// <summary>
        /// Resolves the listener to its managed object and calls the virtual method.
        /// </summary>
        static void n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveLifecycleListener(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The lifecycle event remove accessors call this once the shared implementor is empty, so
        /// an override also sees those removals.
        /// </summary>
        [global::Android.Runtime.Register("removeLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler")]
        public virtual unsafe void RemoveLifecycleListener(global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0)
        {
            const string __id = "removeLifecycleListener.(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The listener is identified to Java by its handle, so it must be the same Java
                // object that was added.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Weak reference to the implementor behind the Ready event. The remove accessor clears the
        /// Java side by passing null to SetOnReadyListener, so the Ready event and direct
        /// SetOnReadyListener calls go through the same Java setter.
        /// </summary>
        WeakReference? weak_implementor_SetOnReadyListener;

        /// <summary>Optional event handler to receive readiness notification from the MapView.</summary>
        public event global::System.EventHandler Ready {
            // The first subscription creates an IOnReadyListenerImplementor with this MapView as
            // sender and hands it to Java through SetOnReadyListener. Later subscriptions only add
            // to its Handler while the weak reference still finds it.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor>(
                        ref weak_implementor_SetOnReadyListener, __CreateIOnReadyListenerImplementor,
                        SetOnReadyListener,
                        __h => __h.Handler += value);
            }

            // After the handler is removed, __IsEmpty checks whether Handler is null. If it is,
            // Java's listener is cleared with SetOnReadyListener(null). The __v argument is unused
            // because clearing needs no reference to the old listener.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor>(
                        ref weak_implementor_SetOnReadyListener,
                        global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor.__IsEmpty,
                        __v => SetOnReadyListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory for the Ready implementor. this becomes the sender passed to every Ready
        /// handler.
        /// </summary>
        MapView.IOnReadyListenerImplementor __CreateIOnReadyListenerImplementor()
        {
            return new IOnReadyListenerImplementor(this);
        }

        /// <summary>
        /// Cached delegate for Java's setOnReadyListener calls into a C# subclass.
        /// </summary>
        static Delegate? cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by SetOnReadyListener's Register attribute.
        /// </summary>
        static Delegate GetSetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_Handler()
        {
            if (cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ == null)
                cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_);
            return cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_;
        }

        /// <summary>
        /// Resolves the listener, which may be a C# implementor or a Java object shown through
        /// IOnReadyListenerInvoker, then calls the virtual method.
        /// </summary>
        static void n_SetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetOnReadyListener(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The Ready event accessors call this as well, so an override affects event subscription
        /// too.
        /// </summary>
        [global::Android.Runtime.Register("setOnReadyListener", "(Lcom/here/sdk/mapview/MapView$OnReadyListener;)V", "GetSetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_Handler")]
        public virtual unsafe void SetOnReadyListener(global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener? p0)
        {
            const string __id = "setOnReadyListener.(Lcom/here/sdk/mapview/MapView$OnReadyListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener is sent as null. The Ready remove accessor relies on this to
                // clear the Java listener.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's setWatermarkPlacement calls into a C# subclass.
        /// </summary>
        static Delegate? cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by SetWatermarkPlacement's Register attribute.
        /// </summary>
        static Delegate GetSetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_IHandler()
        {
            if (cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I == null)
                cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_SetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I);
            return cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I;
        }

        /// <summary>
        /// The int arrives by value. Only the placement object needs resolving.
        /// </summary>
        static void n_SetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.WatermarkPlacement? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.WatermarkPlacement>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetWatermarkPlacement(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes a placement object and an int. The meaning of the int is set by the Java method.
        /// </summary>
        [global::Android.Runtime.Register("setWatermarkPlacement", "(Lcom/here/sdk/mapview/WatermarkPlacement;I)V", "GetSetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_IHandler")]
        public virtual unsafe void SetWatermarkPlacement(global::Com.Here.Sdk.Mapview.WatermarkPlacement? p0, int p1)
        {
            const string __id = "setWatermarkPlacement.(Lcom/here/sdk/mapview/WatermarkPlacement;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                __args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the placement wrapper needs KeepAlive. The int is a value copy.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for the obsolete setWatermarkPosition path.
        /// </summary>
        static Delegate? cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J;
#pragma warning disable 0169
        /// <summary>
        /// Obsolete, matching the method it registers.
        /// </summary>
        [global::System.ObsoleteAttribute]
        static Delegate GetSetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_JHandler()
        {
            if (cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J == null)
                cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLJ_V)n_SetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J);
            return cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J;
        }

        /// <summary>
        /// Obsolete callback. Its second argument is a long (J) rather than the int
        /// SetWatermarkPlacement takes.
        /// </summary>
        [global::System.ObsoleteAttribute]
        static void n_SetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            // Resolves the peer and placement before calling the obsolete method.
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.WatermarkPlacement? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.WatermarkPlacement>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetWatermarkPosition(p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Obsolete. Its long parameter keeps it from being interchangeable with
        /// SetWatermarkPlacement's int.
        /// </summary>
        [global::System.ObsoleteAttribute(@"deprecated")]
        [global::Android.Runtime.Register("setWatermarkPosition", "(Lcom/here/sdk/mapview/WatermarkPlacement;J)V", "GetSetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_JHandler")]
        public virtual unsafe void SetWatermarkPosition(global::Com.Here.Sdk.Mapview.WatermarkPlacement? p0, long p1)
        {
            const string __id = "setWatermarkPosition.(Lcom/here/sdk/mapview/WatermarkPlacement;J)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // The long goes to Java as a JNI long.
                __args[1] = new JniArgumentValue(p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the placement wrapper alive during the call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's surfaceChanged calls into a C# subclass.
        /// </summary>
        static Delegate? cb_surfaceChanged_Landroid_view_SurfaceHolder_III;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by SurfaceChanged's Register attribute. The delegate takes the holder
        /// handle and three ints.
        /// </summary>
        static Delegate GetSurfaceChanged_Landroid_view_SurfaceHolder_IIIHandler()
        {
            if (cb_surfaceChanged_Landroid_view_SurfaceHolder_III == null)
                cb_surfaceChanged_Landroid_view_SurfaceHolder_III = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIII_V)n_SurfaceChanged_Landroid_view_SurfaceHolder_III);
            return cb_surfaceChanged_Landroid_view_SurfaceHolder_III;
        }

        /// <summary>
        /// Java sends the pixel format as a plain int.
        /// </summary>
        static void n_SurfaceChanged_Landroid_view_SurfaceHolder_III(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, int p2, int p3)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.ISurfaceHolder? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            // A C# enum cast does no range check, so an int with no named Format member still
            // passes through as that number.
            global::Android.Graphics.Format p1 = (global::Android.Graphics.Format)native_p1;
            __this.SurfaceChanged(p0, p1, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// One of the three ISurfaceHolderCallback members. Each forwards to the Java method of the
        /// same name.
        /// </summary>
        [global::Android.Runtime.Register("surfaceChanged", "(Landroid/view/SurfaceHolder;III)V", "GetSurfaceChanged_Landroid_view_SurfaceHolder_IIIHandler")]
        public virtual unsafe void SurfaceChanged(global::Android.Views.ISurfaceHolder? p0, [global::Android.Runtime.GeneratedEnum] global::Android.Graphics.Format p1, int p2, int p3)
        {
            const string __id = "surfaceChanged.(Landroid/view/SurfaceHolder;III)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                // The enum goes back to Java as its int value, the reverse of the cast in
                // n_SurfaceChanged.
                __args[1] = new JniArgumentValue((int)p1);
                __args[2] = new JniArgumentValue(p2);
                // The last two ints are passed unchanged in signature order.
                __args[3] = new JniArgumentValue(p3);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the holder is an object, so only it needs KeepAlive.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's surfaceCreated calls into a C# subclass.
        /// </summary>
        static Delegate? cb_surfaceCreated_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by SurfaceCreated's Register attribute.
        /// </summary>
        static Delegate GetSurfaceCreated_Landroid_view_SurfaceHolder_Handler()
        {
            if (cb_surfaceCreated_Landroid_view_SurfaceHolder_ == null)
                cb_surfaceCreated_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SurfaceCreated_Landroid_view_SurfaceHolder_);
            return cb_surfaceCreated_Landroid_view_SurfaceHolder_;
        }

        /// <summary>
        /// Resolves the holder interface and calls the virtual method.
        /// </summary>
        static void n_SurfaceCreated_Landroid_view_SurfaceHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.ISurfaceHolder? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SurfaceCreated(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ISurfaceHolderCallback member that forwards the new surface's holder to Java.
        /// </summary>
        [global::Android.Runtime.Register("surfaceCreated", "(Landroid/view/SurfaceHolder;)V", "GetSurfaceCreated_Landroid_view_SurfaceHolder_Handler")]
        public virtual unsafe void SurfaceCreated(global::Android.Views.ISurfaceHolder? p0)
        {
            const string __id = "surfaceCreated.(Landroid/view/SurfaceHolder;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null holder is sent as null.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the holder wrapper alive across the JNI call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's surfaceDestroyed calls into a C# subclass.
        /// </summary>
        static Delegate? cb_surfaceDestroyed_Landroid_view_SurfaceHolder_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by SurfaceDestroyed's Register attribute.
        /// </summary>
        static Delegate GetSurfaceDestroyed_Landroid_view_SurfaceHolder_Handler()
        {
            if (cb_surfaceDestroyed_Landroid_view_SurfaceHolder_ == null)
                cb_surfaceDestroyed_Landroid_view_SurfaceHolder_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SurfaceDestroyed_Landroid_view_SurfaceHolder_);
            return cb_surfaceDestroyed_Landroid_view_SurfaceHolder_;
        }

        /// <summary>
        /// Resolves the holder and calls the possibly overridden method.
        /// </summary>
        static void n_SurfaceDestroyed_Landroid_view_SurfaceHolder_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.ISurfaceHolder? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.ISurfaceHolder>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SurfaceDestroyed(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// ISurfaceHolderCallback member that tells Java the surface is going away.
        /// </summary>
        [global::Android.Runtime.Register("surfaceDestroyed", "(Landroid/view/SurfaceHolder;)V", "GetSurfaceDestroyed_Landroid_view_SurfaceHolder_Handler")]
        public virtual unsafe void SurfaceDestroyed(global::Android.Views.ISurfaceHolder? p0)
        {
            const string __id = "surfaceDestroyed.(Landroid/view/SurfaceHolder;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The holder crosses as its Java handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the holder alive until Java returns.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's takeScreenshot calls into a C# subclass.
        /// </summary>
        static Delegate? cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by TakeScreenshot's Register attribute.
        /// </summary>
        static Delegate GetTakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_Handler()
        {
            if (cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ == null)
                cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_TakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_);
            return cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_;
        }

        /// <summary>
        /// Resolves the callback, which may be a C# implementation or a Java one wrapped by
        /// ITakeScreenshotCallbackInvoker.
        /// </summary>
        static void n_TakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.TakeScreenshot(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// No bitmap is returned here. Any image reaches the caller through the callback's
        /// OnScreenshotTaken.
        /// </summary>
        [global::Android.Runtime.Register("takeScreenshot", "(Lcom/here/sdk/mapview/MapView$TakeScreenshotCallback;)V", "GetTakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_Handler")]
        public virtual unsafe void TakeScreenshot(global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback? p0)
        {
            const string __id = "takeScreenshot.(Lcom/here/sdk/mapview/MapView$TakeScreenshotCallback;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The callback crosses as its Java handle.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the callback wrapper alive during the JNI call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's unpinView calls into a C# subclass.
        /// </summary>
        static Delegate? cb_unpinView_Landroid_view_View_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by UnpinView's Register attribute.
        /// </summary>
        static Delegate GetUnpinView_Landroid_view_View_Handler()
        {
            if (cb_unpinView_Landroid_view_View_ == null)
                cb_unpinView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_UnpinView_Landroid_view_View_);
            return cb_unpinView_Landroid_view_View_;
        }

        /// <summary>
        /// Resolves the View argument and calls the virtual method.
        /// </summary>
        static void n_UnpinView_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.View? p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.UnpinView(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes the View itself rather than the IViewPin that PinView returned. Java matches the
        /// view by its handle.
        /// </summary>
        [global::Android.Runtime.Register("unpinView", "(Landroid/view/View;)V", "GetUnpinView_Landroid_view_View_Handler")]
        public virtual unsafe void UnpinView(global::Android.Views.View? p0)
        {
            const string __id = "unpinView.(Landroid/view/View;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The same Java View object that was pinned has to be passed.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the View wrapper alive across the call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Cached delegate for Java's viewToGeoCoordinates calls into a C# subclass.
        /// </summary>
        static Delegate? cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
        /// <summary>
        /// Handler named by ViewToGeoCoordinates' Register attribute.
        /// </summary>
        static Delegate GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler()
        {
            if (cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ == null)
                cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_);
            return cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
        }

        /// <summary>
        /// Resolves the point, calls the virtual method and returns the coordinates to Java as a
        /// local reference.
        /// </summary>
        static IntPtr n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapView __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.Point2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D>(native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ViewToGeoCoordinates(p0));
        }
#pragma warning restore 0169

        /// <summary>
        /// Counterpart of GeoToViewCoordinates: a view point goes in and GeoCoordinates come out,
        /// both computed by Java.
        /// </summary>
        [global::Android.Runtime.Register("viewToGeoCoordinates", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;", "GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler")]
        public virtual unsafe global::Com.Here.Sdk.Core.GeoCoordinates? ViewToGeoCoordinates(global::Com.Here.Sdk.Core.Point2D? p0)
        {
            const string __id = "viewToGeoCoordinates.(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)(p0)).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // A null Java result, which this code passes on unchanged, becomes null here.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the point wrapper alive until Java returns.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Shared member table for MapView. It ties the JNI class name to typeof(MapView) and
        /// caches method IDs by their __id strings. Every instance and static call above goes
        /// through it, and its ManagedPeerType is what the virtual or non-virtual choice compares
        /// against.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/here/sdk/mapview/MapView", typeof(MapView));

		/// <summary>
		///  <inheritdoc cref="global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener" />
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/here/sdk/mapview/MapView_OnReadyListenerImplementor")]
		internal sealed class IOnReadyListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener {
			/// <summary>
			/// Object passed as sender to Ready handlers. The MapView factory sets it to itself.
			/// </summary>
			object sender;

			/// <summary>
			/// The Java side is created first: an object of the implementor's Java class is built
			/// with its no-argument constructor, and this managed object becomes its peer. sender
			/// is stored after that.
			/// </summary>
			public IOnReadyListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/mapview/MapView_OnReadyListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef) {
				// Runs the Java constructor on the object allocated in the base call. The handle
				// is already set by then.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				// Stored last. Nothing reads sender until Java calls OnMapViewReady.
				this.sender = sender;
			}

			/// <summary>
			/// Multicast delegate holding every Ready subscriber. The event accessors add to it and
			/// remove from it.
			/// </summary>
			public global::System.EventHandler? Handler;
			/// <summary>
			/// Java calls this through the implementor's Java class. It raises every Ready handler
			/// with the stored sender and a new EventArgs.
			/// </summary>
			public void OnMapViewReady ()
			{
				// Copying to a local means a handler removed on another thread between the null
				// check and the call cannot cause a null invocation.
				global::System.EventHandler? handler = Handler;
				if (handler != null)
					handler (sender, new global::System.EventArgs ());
			}

			/// <summary>
			/// EventHelper's test for unregistering. It is true once every Ready handler has been
			/// removed and Handler is null again.
			/// </summary>
			internal static bool __IsEmpty (IOnReadyListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		///  <inheritdoc cref="global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener" />
		/// </summary>
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$OnReadyListener", DoNotGenerateAcw=true)]
		internal class IOnReadyListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener {
			/// <summary>
			/// Class of the Java OnReadyListener interface, used only by Validate to check incoming
			/// handles.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. The invoker owns
			/// it, method IDs are looked up against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Member table for the Java interface, not for the concrete class of the wrapped
			/// object.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's own class rather than the interface class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification="Reviewed.")]
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type of this invoker, as registered with _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification="Reviewed.")]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Resolves a handle to an existing peer or an invoker. transfer sets who releases the
			/// reference.
			/// </summary>
			public static MapView.IOnReadyListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener>(handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is adopted. A handle of the
			/// wrong Java type throws InvalidCastException naming the actual Java class, and no
			/// peer is created for it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.here.sdk.mapview.MapView.OnReadyListener'.");
				return handle;
			}

			/// <summary>
			/// Releases the class reference before the base Dispose releases the object handle.
			/// Zeroing it makes a second Dispose skip the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero) {
					JNIEnv.DeleteGlobalRef (this.class_ref);
				}
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference. It is promoted to a global one so it
			/// outlives this JNI frame, and the local one is then deleted so local references do
			/// not pile up.
			/// </summary>
			public IOnReadyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (__class_ref);
				JNIEnv.DeleteLocalRef (__class_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls to onMapViewReady on C# listener implementations.
			/// </summary>
			static Delegate? cb_onMapViewReady;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in IOnReadyListener's Register attribute on OnMapViewReady.
			/// </summary>
			static Delegate GetOnMapViewReadyHandler ()
			{
				if (cb_onMapViewReady == null)
					cb_onMapViewReady = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnMapViewReady);
				return cb_onMapViewReady;
			}

			/// <summary>
			/// Java's call arrives here with the listener's handle. It is resolved to the managed
			/// implementation, which then handles the notification.
			/// </summary>
			static void n_OnMapViewReady (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnMapViewReady ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on first call. Zero means it has not been looked up
			/// yet.
			/// </summary>
			IntPtr id_onMapViewReady;
			/// <summary>
			/// Calls onMapViewReady on the wrapped Java listener, resolving the ID against that
			/// object's own class.
			/// </summary>
			public void OnMapViewReady ()
			{
				if (id_onMapViewReady == IntPtr.Zero)
					id_onMapViewReady = JNIEnv.GetMethodID (class_ref, "onMapViewReady", "()V");
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMapViewReady);
			}

			/// <summary>
			/// Member table keyed to the Java OnReadyListener interface.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/mapview/MapView$OnReadyListener", typeof (IOnReadyListenerInvoker));
		}

		/// <summary>
		///  <inheritdoc cref="global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback" />
		/// </summary>
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$TakeScreenshotCallback", DoNotGenerateAcw=true)]
		internal class ITakeScreenshotCallbackInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback {
			/// <summary>
			/// Class of the Java TakeScreenshotCallback interface, checked by Validate before a
			/// handle is accepted.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Gives the runtime the interface's member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Uses the concrete class held in class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				[System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification="Reviewed.")]
				get { return class_ref; }
			}

			/// <summary>
			/// Managed type recorded in _members for this invoker.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				[System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification="Reviewed.")]
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed peer for handle, creating an invoker when none exists.
			/// </summary>
			public static MapView.ITakeScreenshotCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback>(handle, transfer);
			}

			/// <summary>
			/// Rejects a handle whose Java object does not implement TakeScreenshotCallback. The
			/// error names the actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (
						$"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.here.sdk.mapview.MapView.TakeScreenshotCallback'.");
				return handle;
			}

			/// <summary>
			/// The delete is skipped when class_ref is already zero, so calling Dispose twice does
			/// no harm.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero) {
					JNIEnv.DeleteGlobalRef (this.class_ref);
				}
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The type check runs before the base constructor takes the handle. The class
			/// reference is then made global and the local one freed.
			/// </summary>
			public ITakeScreenshotCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (__class_ref);
				JNIEnv.DeleteLocalRef (__class_ref);
			}

			/// <summary>
			/// Cached delegate for Java calls to onScreenshotTaken on C# implementations.
			/// </summary>
			static Delegate? cb_onScreenshotTaken_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named by ITakeScreenshotCallback's Register attribute.
			/// </summary>
			static Delegate GetOnScreenshotTaken_Landroid_graphics_Bitmap_Handler ()
			{
				if (cb_onScreenshotTaken_Landroid_graphics_Bitmap_ == null)
					cb_onScreenshotTaken_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnScreenshotTaken_Landroid_graphics_Bitmap_);
				return cb_onScreenshotTaken_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// Resolves the callback and the Bitmap, which may be a null reference, before calling
			/// the managed implementation.
			/// </summary>
			static void n_OnScreenshotTaken_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Android.Graphics.Bitmap? p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnScreenshotTaken (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached for this invoker after its first use.
			/// </summary>
			IntPtr id_onScreenshotTaken_Landroid_graphics_Bitmap_;
			/// <summary>
			/// Passes a bitmap on to a callback written in Java. It makes a direct JNI call with
			/// JValue arguments rather than going through _members.
			/// </summary>
			public unsafe void OnScreenshotTaken (global::Android.Graphics.Bitmap? p0)
			{
				if (id_onScreenshotTaken_Landroid_graphics_Bitmap_ == IntPtr.Zero)
					id_onScreenshotTaken_Landroid_graphics_Bitmap_ = JNIEnv.GetMethodID (class_ref, "onScreenshotTaken", "(Landroid/graphics/Bitmap;)V");
				// One JValue slot for the bitmap handle.
				JValue* __args = stackalloc JValue [1];
				// A null bitmap is sent as a null reference.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScreenshotTaken_Landroid_graphics_Bitmap_, __args);
			}

			/// <summary>
			/// Member table keyed to the Java TakeScreenshotCallback interface.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/mapview/MapView$TakeScreenshotCallback", typeof (ITakeScreenshotCallbackInvoker));
		}

        /// <summary>
        ///  <inheritdoc cref="global::Com.Here.Sdk.Mapview.MapView.IViewPin" />
        /// </summary>
        [global::Android.Runtime.Register ("com/here/sdk/mapview/MapView$ViewPin", DoNotGenerateAcw=true)]
        internal class IViewPinInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.MapView.IViewPin {
            /// <summary>
            /// Class of the Java ViewPin interface, checked by Validate.
            /// </summary>
            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Global reference to the concrete class of the wrapped pin, owned by this invoker.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// Gives the runtime the ViewPin interface's member table.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Reports the pin object's own class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification="Reviewed.")]
                get { return class_ref; }
            }

            /// <summary>
            /// Managed type registered for this invoker.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                [System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2067:UnrecognizedReflectionPattern", Justification="Reviewed.")]
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Maps a pin handle to its managed peer or a new invoker.
            /// </summary>
            public static MapView.IViewPin? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin>(handle, transfer);
            }

            /// <summary>
            /// Only objects implementing ViewPin are accepted. Anything else throws before a peer
            /// exists.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (
                        $"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.here.sdk.mapview.MapView.ViewPin'.");
                return handle;
            }

            /// <summary>
            /// Frees the class reference before the object handle, and zeroes it to guard against a
            /// repeat.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero) {
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                }
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates the handle, adopts it, then holds a global reference to the pin's class
            /// for method lookups.
            /// </summary>
            public IViewPinInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr __class_ref = JNIEnv.GetObjectClass (Handle);
                this.class_ref = JNIEnv.NewGlobalRef (__class_ref);
                JNIEnv.DeleteLocalRef (__class_ref);
            }

            /// <summary>
            /// Cached delegate for Java calls to getAnchorPoint on C# ViewPin implementations.
            /// </summary>
            static Delegate? cb_getAnchorPoint;
#pragma warning disable 0169
            /// <summary>
            /// Handler named by the AnchorPoint getter's Register attribute.
            /// </summary>
            static Delegate GetGetAnchorPointHandler ()
            {
                if (cb_getAnchorPoint == null)
                    cb_getAnchorPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAnchorPoint);
                return cb_getAnchorPoint;
            }

            /// <summary>
            /// Returns the managed implementation's anchor to Java as a local reference.
            /// </summary>
            static IntPtr n_GetAnchorPoint (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.AnchorPoint);
            }

            /// <summary>
            /// Cached delegate for Java calls to setAnchorPoint on C# implementations.
            /// </summary>
            static Delegate? cb_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_;
            /// <summary>
            /// Handler named by the AnchorPoint setter's Register attribute.
            /// </summary>
            static Delegate GetSetAnchorPoint_Lcom_here_sdk_core_Anchor2D_Handler ()
            {
                if (cb_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_ == null)
                    cb_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnchorPoint_Lcom_here_sdk_core_Anchor2D_);
                return cb_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_;
            }

            /// <summary>
            /// Resolves the Anchor2D argument and assigns it through the managed implementation's
            /// setter.
            /// </summary>
            static void n_SetAnchorPoint_Lcom_here_sdk_core_Anchor2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Com.Here.Sdk.Core.Anchor2D? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.AnchorPoint = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// Separate cached IDs for getter and setter. Each is looked up on the first use of its
            /// own accessor.
            /// </summary>
            IntPtr id_getAnchorPoint;
            IntPtr id_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_;
            /// <summary>
            /// Reads and writes the anchor of a Java pin through direct JNI calls.
            /// </summary>
            public unsafe global::Com.Here.Sdk.Core.Anchor2D? AnchorPoint {
                get {
                    if (id_getAnchorPoint == IntPtr.Zero)
                        id_getAnchorPoint = JNIEnv.GetMethodID (class_ref, "getAnchorPoint", "()Lcom/here/sdk/core/Anchor2D;");
                    // CallObjectMethod returns a local reference, which GetObject takes over with
                    // TransferLocalRef.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getAnchorPoint), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (id_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_ == IntPtr.Zero)
                        id_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_ = JNIEnv.GetMethodID (class_ref, "setAnchorPoint", "(Lcom/here/sdk/core/Anchor2D;)V");
                    // One JValue slot for the new anchor.
                    JValue* __args = stackalloc JValue [1];
                    // A null anchor is sent to Java as null.
                    __args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setAnchorPoint_Lcom_here_sdk_core_Anchor2D_, __args);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to getGeoCoordinates on C# ViewPin implementations.
            /// </summary>
            static Delegate? cb_getGeoCoordinates;
#pragma warning disable 0169
            /// <summary>
            /// Handler named by the GeoCoordinates getter's Register attribute.
            /// </summary>
            static Delegate GetGetGeoCoordinatesHandler ()
            {
                if (cb_getGeoCoordinates == null)
                    cb_getGeoCoordinates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGeoCoordinates);
                return cb_getGeoCoordinates;
            }

            /// <summary>
            /// Returns the implementation's coordinates to Java as a local reference.
            /// </summary>
            static IntPtr n_GetGeoCoordinates (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                return JNIEnv.ToLocalJniHandle (__this.GeoCoordinates);
            }

            /// <summary>
            /// Cached delegate for Java calls to setGeoCoordinates on C# implementations.
            /// </summary>
            static Delegate? cb_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
            /// <summary>
            /// Handler named by the GeoCoordinates setter's Register attribute.
            /// </summary>
            static Delegate GetSetGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler ()
            {
                if (cb_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == null)
                    cb_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_);
                return cb_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
            }

            /// <summary>
            /// Resolves the coordinates and assigns them through the managed setter.
            /// </summary>
            static void n_SetGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                global::Com.Here.Sdk.Core.GeoCoordinates? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.GeoCoordinates = p0;
            }
#pragma warning restore 0169

            /// <summary>
            /// ID for getGeoCoordinates, looked up on first read.
            /// </summary>
            IntPtr id_getGeoCoordinates;
            /// <summary>
            /// ID for setGeoCoordinates, looked up on first write.
            /// </summary>
            IntPtr id_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
            /// <summary>
            /// Position of a Java pin, read and written with direct JNI calls on every access.
            /// </summary>
            public unsafe global::Com.Here.Sdk.Core.GeoCoordinates? GeoCoordinates {
                get {
                    if (id_getGeoCoordinates == IntPtr.Zero)
                        id_getGeoCoordinates = JNIEnv.GetMethodID (class_ref, "getGeoCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;");
                    // Wraps the returned coordinates and releases the local reference.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getGeoCoordinates), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (id_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == IntPtr.Zero)
                        id_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNIEnv.GetMethodID (class_ref, "setGeoCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)V");
                    JValue* __args = stackalloc JValue [1];
                    // A null value is sent to Java as null.
                    __args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_, __args);
                }
            }

            /// <summary>
            /// Cached delegate for Java calls to unpin on C# ViewPin implementations.
            /// </summary>
            static Delegate? cb_unpin;
#pragma warning disable 0169
            /// <summary>
            /// Handler named by Unpin's Register attribute.
            /// </summary>
            static Delegate GetUnpinHandler ()
            {
                if (cb_unpin == null)
                    cb_unpin = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unpin);
                return cb_unpin;
            }

            /// <summary>
            /// Resolves the pin and calls its managed Unpin.
            /// </summary>
            static void n_Unpin (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Here.Sdk.Mapview.MapView.IViewPin __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IViewPin> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.Unpin ();
            }
#pragma warning restore 0169

            /// <summary>
            /// ID for unpin, looked up on first call.
            /// </summary>
            IntPtr id_unpin;
            /// <summary>
            /// Calls unpin on the wrapped Java pin. MapView.UnpinView does the same job from the
            /// view's side.
            /// </summary>
            public void Unpin ()
            {
                if (id_unpin == IntPtr.Zero)
                    id_unpin = JNIEnv.GetMethodID (class_ref, "unpin", "()V");
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_unpin);
            }

            /// <summary>
            /// Member table keyed to the Java ViewPin interface.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/mapview/MapView$ViewPin", typeof (IViewPinInvoker));
        }

        /// <summary>
        /// C# form of Java's OnReadyListener. The Register attribute names IOnReadyListenerInvoker
        /// as the wrapper for Java implementations that have no managed peer.
        /// </summary>
        [global::Android.Runtime.Register("com/here/sdk/mapview/MapView$OnReadyListener", "", "Com.Here.Sdk.Mapview.MapView/IOnReadyListenerInvoker")]
        public interface IOnReadyListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// The connector string names the handler method, the type that declares it and its
            /// assembly. The runtime uses it to register onMapViewReady for C# implementations.
            /// </summary>
            [global::Android.Runtime.Register("onMapViewReady", "()V", "GetOnMapViewReadyHandler:Com.Here.Sdk.Mapview.MapView/IOnReadyListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
            void OnMapViewReady();
        }

        /// <summary>
        /// C# form of Java's TakeScreenshotCallback, wrapped by ITakeScreenshotCallbackInvoker when
        /// implemented in Java.
        /// </summary>
        [global::Android.Runtime.Register("com/here/sdk/mapview/MapView$TakeScreenshotCallback", "", "Com.Here.Sdk.Mapview.MapView/ITakeScreenshotCallbackInvoker")]
        public interface ITakeScreenshotCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Connector for onScreenshotTaken. It points at the invoker's handler so C#
            /// implementations can receive the bitmap.
            /// </summary>
            [global::Android.Runtime.Register("onScreenshotTaken", "(Landroid/graphics/Bitmap;)V", "GetOnScreenshotTaken_Landroid_graphics_Bitmap_Handler:Com.Here.Sdk.Mapview.MapView/ITakeScreenshotCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
            void OnScreenshotTaken(global::Android.Graphics.Bitmap? p0);
        }

        /// <summary>
        /// C# form of Java's MapView.ViewPin, as returned by PinView and listed by ViewPins.
        /// </summary>
        [global::Android.Runtime.Register("com/here/sdk/mapview/MapView$ViewPin", "", "Com.Here.Sdk.Mapview.MapView/IViewPinInvoker")]
        public interface IViewPin : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            /// <summary>
            /// Anchor of the pin. Getter and setter each map to their own Java method.
            /// </summary>
            global::Com.Here.Sdk.Core.Anchor2D? AnchorPoint
            {
                // Connector for getAnchorPoint on C# implementations.
                [global::Android.Runtime.Register("getAnchorPoint", "()Lcom/here/sdk/core/Anchor2D;", "GetGetAnchorPointHandler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, MELLARIX.MapHere.Droid.Binding")]
                get;
                // Connector for setAnchorPoint on C# implementations.
                [global::Android.Runtime.Register("setAnchorPoint", "(Lcom/here/sdk/core/Anchor2D;)V", "GetSetAnchorPoint_Lcom_here_sdk_core_Anchor2D_Handler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, MELLARIX.MapHere.Droid.Binding")]
                set;
            }

            /// <summary>
            /// Geographic position of the pin. Getter and setter each map to their own Java method.
            /// </summary>
            global::Com.Here.Sdk.Core.GeoCoordinates? GeoCoordinates
            {
                // Connector for getGeoCoordinates on C# implementations.
                [global::Android.Runtime.Register("getGeoCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;", "GetGetGeoCoordinatesHandler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, MELLARIX.MapHere.Droid.Binding")]
                get;
                // Connector for setGeoCoordinates on C# implementations.
                [global::Android.Runtime.Register("setGeoCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)V", "GetSetGeoCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, MELLARIX.MapHere.Droid.Binding")]
                set;
            }

            /// <summary>
            /// Connector for unpin, routing Java calls to a C# implementation's Unpin.
            /// </summary>
            [global::Android.Runtime.Register("unpin", "()V", "GetUnpinHandler:Com.Here.Sdk.Mapview.MapView/IViewPinInvoker, MELLARIX.MapHere.Droid.Binding")]
            void Unpin();
        }
    }
}
