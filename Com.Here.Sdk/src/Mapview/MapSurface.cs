/*
 * Wraps the Java class com/here/sdk/mapview/MapSurface for .NET for Android, so managed code can
 * read its camera, scene and viewport, convert between screen and geographic points, pick map
 * content, and manage the surface's lifecycle over JNI. Calls from managed code go through the
 * shared _members cache, which looks up each Java method by a "name.signature" key and invokes it
 * on this object's Java handle. Calls in the other direction work for a managed subclass: the
 * runtime reads each Register attribute, asks the named Get*Handler for a cached delegate around
 * an n_* callback, and that callback finds the managed peer and calls the virtual member. Java
 * lifecycle and ready notifications appear as .NET events, backed by listener objects that are
 * created on first subscription and held through weak references.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Here.Sdk.Mapview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']"
    [global::Android.Runtime.Register("com/here/sdk/mapview/MapSurface", DoNotGenerateAcw = true)]
    public class MapSurface : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.IMapViewBase
    {
        /// <summary>
        /// Per-type cache used by every member below. It holds the JNI class reference for
        /// com/here/sdk/mapview/MapSurface and the method IDs looked up by the "name.signature"
        /// strings. Both constructors and all forwarded calls go through it, so the class path and
        /// typeof(MapSurface) here must agree with the Register attribute on the class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/mapview/MapSurface", typeof(MapSurface));

        /// <summary>
        /// Raw JNI class handle, taken from _members. The `new` modifier hides the inherited member
        /// of the same name, so code in this assembly that asks MapSurface for class_ref gets this
        /// class rather than a base class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this type's member cache. Inherited helpers then look up
        /// methods against MapSurface and not against a parent Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime which Java class and managed type
        /// this wrapper declares. When the runtime type of this differs from ThresholdType, as it
        /// does for a managed subclass, _members makes the virtual calls below non-virtually
        /// against this class. A base call from an override then reaches the Java implementation
        /// instead of looping back through the subclass's Java override into managed code.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed-type half of the threshold pair. It is MapSurface itself, the type _members was
        /// built with.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime calls this to wrap a Java MapSurface that already exists, for example when
        /// GetObject meets one with no managed peer yet. `transfer` says whether the new wrapper
        /// takes over javaReference or only borrows it.
        /// </summary>
        protected MapSurface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

        /// <summary>
        /// Creates a new Java MapSurface with its no-argument constructor. The base call starts
        /// with a zero handle and no ownership, and the body attaches the real handle afterwards.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MapSurface () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means the Java object already exists and the runtime is
            // building this managed peer for it. Creating a second Java instance is therefore
            // skipped.
            if (Handle != IntPtr.Zero)
                return;
            JniObjectReference __r;
            // Passing the runtime type of this means a managed subclass gets an instance of its
            // own Java counterpart class rather than a plain MapSurface. The "()V" signature must
            // be the same here and in FinishCreateInstance.
            __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            // TransferLocalRef makes this wrapper take over the local reference returned above and
            // keep it as its handle. This must happen before FinishCreateInstance: for a subclass,
            // the Java constructor runs in that call, and binding the handle first lets Java calls
            // made during construction find this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same signature and the same (here absent) arguments
            // as StartCreateInstance. If the two disagree, the constructor lookup fails at run
            // time.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Same three-step creation as the no-argument constructor, but through the Java
        /// constructor that takes a MapViewOptions. A null p0 is not rejected here; it reaches Java
        /// as a null reference, and what happens then depends on the Java constructor.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/mapview/MapViewOptions;)V", "")]
        public unsafe MapSurface (global::Com.Here.Sdk.Mapview.MapViewOptions p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;
            try {
                // The single JNI argument lives in stack memory that is valid only inside this
                // constructor, which covers both create calls that read it.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                JniObjectReference __r;
                __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapViewOptions;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapViewOptions;)V", this, __args);
            } finally {
                // Keeps the options wrapper reachable until both JNI calls have returned. Without
                // this, it could be collected, and its Java reference released, while Java is
                // still using the raw handle copied into __args.
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached delegate for the getCamera callback. It stays null until the runtime first asks
        /// for it, and the same delegate is then reused for every later request.
        /// </summary>
        static Delegate cb_getCamera;
#pragma warning disable 0169
        /// <summary>
        /// The Register attribute on Camera names this method. The runtime calls it when it
        /// registers native methods for a managed subclass's Java class, so it matters only when a
        /// subclass overrides Camera. JNINativeWrapper.CreateDelegate wraps n_GetCamera so that a
        /// managed exception is reported back to Java instead of escaping across the native
        /// boundary.
        /// </summary>
        static Delegate GetGetCameraHandler ()
        {
            if (cb_getCamera == null)
                cb_getCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCamera);
            return cb_getCamera;
        }

        /// <summary>
        /// Runs when Java calls getCamera on an object whose class maps to a managed subclass. It
        /// finds the managed peer for native__this and reads the virtual Camera property, so the
        /// subclass override decides the result.
        /// </summary>
        static IntPtr n_GetCamera (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this belongs to the JNI call frame. Taking
            // ownership would delete the reference while Java still holds it.
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returns the result to Java as a new local reference, which Java then owns. A null
            // Camera becomes a null Java reference.
            return JNIEnv.ToLocalJniHandle (__this.Camera);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads the camera through a virtual JNI call. GetObject with TransferLocalRef takes over
        /// the returned local reference and releases it. It returns the wrapper already registered
        /// for that Java object if there is one, otherwise a new wrapper, so repeated reads can
        /// yield the same MapCamera instance.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Mapview.MapCamera Camera {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getCamera' and count(parameter)=0]"
            [Register ("getCamera", "()Lcom/here/sdk/mapview/MapCamera;", "GetGetCameraHandler")]
            get {
                // The key is the Java method name plus its JNI signature. _members looks up the
                // method ID once and caches it under this key. A signature that does not match the
                // Java method fails at that first lookup, not at compile time.
                const string __id = "getCamera.()Lcom/here/sdk/mapview/MapCamera;";
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCamera> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Callback cache for getFrameRate, filled lazily by GetGetFrameRateHandler in the same way
        /// as the Camera callback.
        /// </summary>
        static Delegate cb_getFrameRate;
#pragma warning disable 0169
        static Delegate GetGetFrameRateHandler ()
        {
            if (cb_getFrameRate == null)
                cb_getFrameRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFrameRate);
            return cb_getFrameRate;
        }

        /// <summary>
        /// The result is a primitive, so the int goes straight back to Java with no handle
        /// conversion, unlike the object getters.
        /// </summary>
        static int n_GetFrameRate (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FrameRate;
        }
#pragma warning restore 0169

        /// <summary>
        /// A separate delegate for the setter, because Java's setFrameRate(I)V is a method of its
        /// own with its own Register connector.
        /// </summary>
        static Delegate cb_setFrameRate_I;
#pragma warning disable 0169
        static Delegate GetSetFrameRate_IHandler ()
        {
            if (cb_setFrameRate_I == null)
                cb_setFrameRate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFrameRate_I);
            return cb_setFrameRate_I;
        }

        /// <summary>
        /// Java passes the new rate as a plain int. Assigning the virtual property routes it to a
        /// subclass override if one exists.
        /// </summary>
        static void n_SetFrameRate_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.FrameRate = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Both accessors forward to Java's getFrameRate and setFrameRate. The managed side neither
        /// range-checks nor stores the value, so any limits or adjustments come from Java; reading
        /// back after a write returns whatever Java reports.
        /// </summary>
        public virtual unsafe int FrameRate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getFrameRate' and count(parameter)=0]"
            [Register ("getFrameRate", "()I", "GetGetFrameRateHandler")]
            get {
                const string __id = "getFrameRate.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setFrameRate' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setFrameRate", "(I)V", "GetSetFrameRate_IHandler")]
            set {
                // The one int argument fits in a single stack-allocated JniArgumentValue. No
                // GC.KeepAlive is needed because the call refers to no managed object.
                const string __id = "setFrameRate.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            }
        }

        static Delegate cb_getGestures;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the getGestures callback delegate, following the same pattern as
        /// GetGetCameraHandler.
        /// </summary>
        static Delegate GetGetGesturesHandler ()
        {
            if (cb_getGestures == null)
                cb_getGestures = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGestures);
            return cb_getGestures;
        }

        static IntPtr n_GetGestures (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Gestures);
        }
#pragma warning restore 0169

        /// <summary>
        /// Same object-getter pattern as Camera: Java's getGestures returns a local reference,
        /// which is taken over and wrapped as Com.Here.Sdk.Gestures.Gestures. Nothing is cached on
        /// this side.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Gestures.Gestures Gestures {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getGestures' and count(parameter)=0]"
            [Register ("getGestures", "()Lcom/here/sdk/gestures/Gestures;", "GetGetGesturesHandler")]
            get {
                const string __id = "getGestures.()Lcom/here/sdk/gestures/Gestures;";
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.Gestures> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_getHereMap;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getHereMap, needed only when a managed subclass overrides HereMap.
        /// </summary>
        static Delegate GetGetHereMapHandler ()
        {
            if (cb_getHereMap == null)
                cb_getHereMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHereMap);
            return cb_getHereMap;
        }

        static IntPtr n_GetHereMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.HereMap);
        }
#pragma warning restore 0169

        /// <summary>
        /// A pass-through read with no managed cache. Each access costs one JNI call plus a peer
        /// lookup, so callers that use the map repeatedly can keep the returned instance instead of
        /// reading the property each time.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Mapview.HereMap HereMap {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getHereMap' and count(parameter)=0]"
            [Register ("getHereMap", "()Lcom/here/sdk/mapview/HereMap;", "GetGetHereMapHandler")]
            get {
                const string __id = "getHereMap.()Lcom/here/sdk/mapview/HereMap;";
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.HereMap> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_getMapContext;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getMapContext; Java callbacks reach the virtual MapContext property
        /// through n_GetMapContext.
        /// </summary>
        static Delegate GetGetMapContextHandler ()
        {
            if (cb_getMapContext == null)
                cb_getMapContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapContext);
            return cb_getMapContext;
        }

        static IntPtr n_GetMapContext (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.MapContext);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java MapContext wrapped for managed use. The local reference from the call
        /// is handed over to the wrapper and not kept here.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Mapview.MapContext MapContext {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getMapContext' and count(parameter)=0]"
            [Register ("getMapContext", "()Lcom/here/sdk/mapview/MapContext;", "GetGetMapContextHandler")]
            get {
                const string __id = "getMapContext.()Lcom/here/sdk/mapview/MapContext;";
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapContext> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_getMapScene;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getMapScene, built on first request and then reused.
        /// </summary>
        static Delegate GetGetMapSceneHandler ()
        {
            if (cb_getMapScene == null)
                cb_getMapScene = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapScene);
            return cb_getMapScene;
        }

        static IntPtr n_GetMapScene (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.MapScene);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the Java MapScene for this surface, through the same take-over-and-wrap step as
        /// the other object getters.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Mapview.MapScene MapScene {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getMapScene' and count(parameter)=0]"
            [Register ("getMapScene", "()Lcom/here/sdk/mapview/MapScene;", "GetGetMapSceneHandler")]
            get {
                const string __id = "getMapScene.()Lcom/here/sdk/mapview/MapScene;";
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate cb_getPixelScale;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getPixelScale. Its marshal delegate returns a double, matching the D in
        /// the Java signature.
        /// </summary>
        static Delegate GetGetPixelScaleHandler ()
        {
            if (cb_getPixelScale == null)
                cb_getPixelScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetPixelScale);
            return cb_getPixelScale;
        }

        /// <summary>
        /// The double goes back to Java unchanged; a primitive needs no local-reference conversion.
        /// </summary>
        static double n_GetPixelScale (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.PixelScale;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only: there is no setter and no setPixelScale mapping, so the scale can only be
        /// observed from managed code. InvokeVirtualDoubleMethod returns the jdouble directly with
        /// no reference handling.
        /// </summary>
        public virtual unsafe double PixelScale {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getPixelScale' and count(parameter)=0]"
            [Register ("getPixelScale", "()D", "GetGetPixelScaleHandler")]
            get {
                const string __id = "getPixelScale.()D";
                return _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
            }
        }

        static Delegate cb_getViewportSize;
#pragma warning disable 0169
        /// <summary>
        /// Connector for getViewportSize, used for overrides in managed subclasses.
        /// </summary>
        static Delegate GetGetViewportSizeHandler ()
        {
            if (cb_getViewportSize == null)
                cb_getViewportSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViewportSize);
            return cb_getViewportSize;
        }

        static IntPtr n_GetViewportSize (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.ViewportSize);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only view of the viewport size that Java reports. Each read makes a fresh JNI call
        /// and wraps the returned Size2D, so the value reflects the Java state at that moment.
        /// </summary>
        public virtual unsafe global::Com.Here.Sdk.Core.Size2D ViewportSize {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='getViewportSize' and count(parameter)=0]"
            [Register ("getViewportSize", "()Lcom/here/sdk/core/Size2D;", "GetGetViewportSizeHandler")]
            get {
                const string __id = "getViewportSize.()Lcom/here/sdk/core/Size2D;";
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Weak reference to the one lifecycle-listener implementor shared by the Attach,
        /// DestroyEvent, Detach, Pause and Resume events. Because it is weak, this surface does not
        /// keep the implementor alive by itself. If the implementor has been collected, the next
        /// add to any of these events creates and registers a new one.
        /// </summary>
        WeakReference? weak_implementor_AddLifecycleListener;

        /// <summary>
        /// The first handler added to any of the five lifecycle events creates the implementor,
        /// registers it through AddLifecycleListener, and stores it in the weak reference, in that
        /// order. Only then is value attached to OnAttachHandler. Later adds to this or another
        /// lifecycle event skip registration and only attach their handler to the existing
        /// implementor.
        /// </summary>
        public event global::System.EventHandler<global::Com.Here.Sdk.Mapview.AttachEventArgs>? Attach {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        __CreateIMapViewLifecycleListenerImplementor,
                        AddLifecycleListener,
                        __h => __h.OnAttachHandler += value);
            }
            remove {
                // Detaches value from OnAttachHandler. If __IsEmpty then reports the implementor
                // as empty, it is passed to RemoveLifecycleListener and the weak reference is
                // cleared. If nothing was ever added, or the implementor has already been
                // collected, removal does nothing.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                        v => RemoveLifecycleListener (v),
                        __h => __h.OnAttachHandler -= value);
            }
        }

        /// <summary>
        /// Uses the same shared implementor as Attach, keeping its handlers in OnDestroyHandler.
        /// Subscribing does not call Destroy; it only attaches a handler. The Event suffix keeps
        /// the name distinct from the Destroy method below, since a class cannot have both under
        /// one name.
        /// </summary>
        public event global::System.EventHandler? DestroyEvent {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        __CreateIMapViewLifecycleListenerImplementor,
                        AddLifecycleListener,
                        __h => __h.OnDestroyHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                        v => RemoveLifecycleListener (v),
                        __h => __h.OnDestroyHandler -= value);
            }
        }

        /// <summary>
        /// Shares weak_implementor_AddLifecycleListener with the other lifecycle events. A Detach
        /// handler on its own is enough to register the Java listener, whether or not Attach has
        /// any handlers.
        /// </summary>
        public event global::System.EventHandler<global::Com.Here.Sdk.Mapview.DetachEventArgs>? Detach {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        __CreateIMapViewLifecycleListenerImplementor,
                        AddLifecycleListener,
                        __h => __h.OnDetachHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                        v => RemoveLifecycleListener (v),
                        __h => __h.OnDetachHandler -= value);
            }
        }

        /// <summary>
        /// Lifecycle event stored in OnPauseHandler. It follows the same add and remove rules, and
        /// the same single Java registration, as Attach.
        /// </summary>
        public event global::System.EventHandler? Pause {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        __CreateIMapViewLifecycleListenerImplementor,
                        AddLifecycleListener,
                        __h => __h.OnPauseHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                        v => RemoveLifecycleListener (v),
                        __h => __h.OnPauseHandler -= value);
            }
        }

        /// <summary>
        /// Lifecycle event stored in OnResumeHandler. Its first subscription can be the one that
        /// registers the shared implementor with Java.
        /// </summary>
        public event global::System.EventHandler? Resume {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        __CreateIMapViewLifecycleListenerImplementor,
                        AddLifecycleListener,
                        __h => __h.OnResumeHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener, global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor>(
                        ref weak_implementor_AddLifecycleListener,
                        global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor.__IsEmpty,
                        v => RemoveLifecycleListener (v),
                        __h => __h.OnResumeHandler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper for the lifecycle events. It is called only when no live
        /// implementor exists, and it builds the implementor around this surface.
        /// </summary>
        global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor __CreateIMapViewLifecycleListenerImplementor ()
        {
            return new global::Com.Here.Sdk.Mapview.IMapViewLifecycleListenerImplementor (this);
        }

        static Delegate cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for addLifecycleListener, so Java-side calls can reach an override of
        /// AddLifecycleListener in a managed subclass.
        /// </summary>
        static Delegate GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
        {
            if (cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
                cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
            return cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
        }

        static void n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The listener argument is wrapped without taking ownership, because the reference
            // belongs to the JNI frame of this callback.
            global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.AddLifecycleListener (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
        [Register ("addLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler")]
        public virtual unsafe void AddLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0)
        {
            // Registers p0 with the Java surface. The lifecycle events call this same virtual
            // method with their implementor, so a subclass override also sees registrations made
            // through event subscription.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null listener is passed to Java as a null reference. The cast requires p0 to
                // be a Java.Lang.Object; a managed class that implements the interface without
                // deriving from Java.Lang.Object throws InvalidCastException here, before any JNI
                // call.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addLifecycleListener.(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", this, __args);
            } finally {
                // Keeps the listener's wrapper alive only until Java returns. After that, Java's
                // own reference to the listener is what keeps it registered.
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_destroy;
#pragma warning disable 0169
        /// <summary>
        /// Connector for destroy(), used when a managed subclass overrides Destroy.
        /// </summary>
        static Delegate GetDestroyHandler ()
        {
            if (cb_destroy == null)
                cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
            return cb_destroy;
        }

        /// <summary>
        /// Java-side destroy() calls land here and run the virtual Destroy, so an override executes
        /// before, or instead of, the Java implementation, depending on whether it calls base.
        /// </summary>
        static void n_Destroy (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Destroy ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='destroy' and count(parameter)=0]"
        [Register ("destroy", "()V", "GetDestroyHandler")]
        public virtual unsafe void Destroy ()
        {
            // Calls Java's destroy(). The managed wrapper and its handle are left untouched;
            // disposing the .NET object is a separate step that this method does not perform.
            const string __id = "destroy.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_destroySurface;
#pragma warning disable 0169
        /// <summary>
        /// Connector for destroySurface, built lazily like every other handler in this class.
        /// </summary>
        static Delegate GetDestroySurfaceHandler ()
        {
            if (cb_destroySurface == null)
                cb_destroySurface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroySurface);
            return cb_destroySurface;
        }

        static void n_DestroySurface (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.DestroySurface ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='destroySurface' and count(parameter)=0]"
        [Register ("destroySurface", "()V", "GetDestroySurfaceHandler")]
        public virtual unsafe void DestroySurface ()
        {
            // Forwards to Java's destroySurface(), a different Java method from destroy(). This
            // wrapper does not check the order in which the two are called.
            const string __id = "destroySurface.()V";
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        static Delegate cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for geoToViewCoordinates; its marshal delegate takes one reference argument
        /// and returns one.
        /// </summary>
        static Delegate GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler ()
        {
            if (cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == null)
                cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_);
            return cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
        }

        /// <summary>
        /// Java-to-managed path for geoToViewCoordinates. The coordinate argument is wrapped
        /// without ownership, the virtual method runs, and its Point2D goes back to Java as a fresh
        /// local reference.
        /// </summary>
        static IntPtr n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.GeoCoordinates p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GeoToViewCoordinates (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='geoToViewCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinates']]"
        [Register ("geoToViewCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;", "GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler")]
        public virtual unsafe global::Com.Here.Sdk.Core.Point2D GeoToViewCoordinates (global::Com.Here.Sdk.Core.GeoCoordinates? p0)
        {
            // Converts geographic coordinates to a point in view space by passing p0's handle to
            // Java. A null p0 is not checked here and reaches Java as null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The returned local reference is valid only in the current JNI frame, so it is
                // taken over by GetObject on the next line rather than stored.
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("geoToViewCoordinates.(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for pickMapContent. The (PPLL) marshal type matches the two object parameters
        /// after the environment and this pointers.
        /// </summary>
        static Delegate GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler ()
        {
            if (cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ == null)
                cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_);
            return cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
        }

        /// <summary>
        /// Both arguments arrive as borrowed JNI references and are wrapped with DoNotTransfer
        /// before the virtual PickMapContent runs.
        /// </summary>
        static void n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.Rectangle2D p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.PickMapContent (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='pickMapContent' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Rectangle2D'] and parameter[2][@type='com.here.sdk.mapview.MapViewBase.PickMapContentCallback']]"
        [Register ("pickMapContent", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V", "GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler")]
        public virtual unsafe void PickMapContent (global::Com.Here.Sdk.Core.Rectangle2D? p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback? p1)
        {
            // Sends the rectangle and callback to Java as raw handles. The call itself returns
            // void, so any picked content reaches the caller only through p1.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("pickMapContent.(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V", this, __args);
            } finally {
                // KeepAlive covers only the JNI call. If Java keeps p1 for a later callback,
                // Java's reference to it decides its lifetime, not this finally block.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_;
#pragma warning disable 0169
        /// <summary>
        /// The handler and its callback carry [Obsolete] like the method they serve. Because the
        /// referencing code is itself obsolete, C# reports no warning for those references.
        /// </summary>
        [global::System.Obsolete]
        static Delegate GetPickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_Handler ()
        {
            if (cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ == null)
                cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_);
            return cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_;
        }

        /// <summary>
        /// Java-to-managed path for the deprecated pickMapFeatures, with the same argument wrapping
        /// as the PickMapContent callback.
        /// </summary>
        [global::System.Obsolete]
        static void n_PickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.Rectangle2D p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.PickMapFeatures (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='pickMapFeatures' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Rectangle2D'] and parameter[2][@type='com.here.sdk.mapview.MapViewBase.PickMapFeaturesCallback']]"
        [Obsolete ("deprecated"), global::Android.Runtime.Register ("pickMapFeatures", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback;)V", "GetPickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_Handler")]
        public virtual unsafe void PickMapFeatures (global::Com.Here.Sdk.Core.Rectangle2D? p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback? p1)
        {
            // Deprecated counterpart of PickMapContent with the same argument layout. It still
            // forwards unchanged to Java's pickMapFeatures with a PickMapFeaturesCallback.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("pickMapFeatures.(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for pickMapItems. The PPLDL shape means object, double, object after the
        /// environment and this pointers.
        /// </summary>
        static Delegate GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler ()
        {
            if (cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ == null)
                cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDL_V) n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_);
            return cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
        }

        /// <summary>
        /// The double arrives unboxed in its own parameter, matching the D in the signature, and is
        /// passed through unchanged. Only the two object arguments need wrapping.
        /// </summary>
        static void n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.Point2D p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
            __this.PickMapItems (p0, p1, p2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='pickMapItems' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.Point2D'] and parameter[2][@type='double'] and parameter[3][@type='com.here.sdk.mapview.MapViewBase.PickMapItemsCallback']]"
        [Register ("pickMapItems", "(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V", "GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler")]
        public virtual unsafe void PickMapItems (global::Com.Here.Sdk.Core.Point2D? p0, double p1, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback? p2)
        {
            // Three JNI argument slots hold a point handle, a double and a callback handle. Their
            // order must match the signature exactly, because the Java side reads them by
            // position.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // This JniArgumentValue overload fills the jdouble slot that D expects. A value of
                // another numeric type would pick a different overload and no longer match the
                // signature.
                __args [1] = new JniArgumentValue (p1);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("pickMapItems.(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V", this, __args);
            } finally {
                // p1 is a value copied into __args, so only the two reference arguments need to be
                // kept alive.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p2);
            }
        }

        static Delegate cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for removeLifecycleListener, reached from Java when a managed subclass
        /// overrides RemoveLifecycleListener.
        /// </summary>
        static Delegate GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
        {
            if (cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
                cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
            return cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
        }

        /// <summary>
        /// Wraps the borrowed listener reference and forwards it to the virtual
        /// RemoveLifecycleListener.
        /// </summary>
        static void n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveLifecycleListener (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='removeLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
        [Register ("removeLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler")]
        public virtual unsafe void RemoveLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0)
        {
            // Unregisters p0 from the Java surface. The lifecycle events call this with their
            // implementor once it is empty. If that implementor is removed directly through this
            // method, weak_implementor_AddLifecycleListener still points to it, so later event
            // adds attach handlers to it without registering it with Java again.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Null is forwarded as a null reference. Whether removing null or an unregistered
                // listener has any effect is decided by Java.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeLifecycleListener.(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Weak reference to the implementor behind the Ready event. It is kept apart from the
        /// lifecycle implementor because the ready listener is installed through its own Java
        /// setter.
        /// </summary>
        WeakReference? weak_implementor_SetOnReadyListener;

        /// <summary>
        /// The first add creates an implementor and installs it with SetOnReadyListener; later adds
        /// only chain onto its Handler. The setter takes a single listener, so installing the
        /// implementor replaces any listener that was set earlier.
        /// </summary>
        public event global::System.EventHandler Ready {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor>(
                        ref weak_implementor_SetOnReadyListener,
                        __CreateIOnReadyListenerImplementor,
                        SetOnReadyListener,
                        __h => __h.Handler += value);
            }
            remove {
                // After value is detached, if __IsEmpty reports the implementor as empty, the Java
                // listener is cleared by passing null rather than the implementor, and the weak
                // reference is reset. A listener set directly through SetOnReadyListener in the
                // meantime is cleared as well.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener, global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor>(
                        ref weak_implementor_SetOnReadyListener,
                        global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor.__IsEmpty,
                        v => SetOnReadyListener (null),
                        __h => __h.Handler -= value);
            }
        }
        
        /// <summary>
        /// Factory for the Ready event's implementor, called only when no live one is held in
        /// weak_implementor_SetOnReadyListener.
        /// </summary>
        global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor __CreateIOnReadyListenerImplementor ()
        {
            return new global::Com.Here.Sdk.Mapview.MapView.IOnReadyListenerImplementor (this);
        }

        static Delegate cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setOnReadyListener, used when a managed subclass overrides
        /// SetOnReadyListener.
        /// </summary>
        static Delegate GetSetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_Handler ()
        {
            if (cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ == null)
                cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_);
            return cb_setOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_;
        }

        /// <summary>
        /// Java-side calls to setOnReadyListener come here. The listener is wrapped from a borrowed
        /// reference and passed to the virtual method.
        /// </summary>
        static void n_SetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetOnReadyListener (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setOnReadyListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapView.OnReadyListener']]"
        [Register ("setOnReadyListener", "(Lcom/here/sdk/mapview/MapView$OnReadyListener;)V", "GetSetOnReadyListener_Lcom_here_sdk_mapview_MapView_OnReadyListener_Handler")]
        public virtual unsafe void SetOnReadyListener (global::Com.Here.Sdk.Mapview.MapView.IOnReadyListener? p0)
        {
            // Replaces the Java ready listener with p0, or clears it when p0 is null. A direct
            // call replaces the implementor that Ready subscribers depend on, while
            // weak_implementor_SetOnReadyListener still refers to it, so later Ready adds do not
            // reinstall it.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setOnReadyListener.(Lcom/here/sdk/mapview/MapView$OnReadyListener;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_setSurface_Landroid_content_Context_Landroid_view_Surface_II;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setSurface; the PPLLII marshal type carries two object handles and two
        /// ints.
        /// </summary>
        static Delegate GetSetSurface_Landroid_content_Context_Landroid_view_Surface_IIHandler ()
        {
            if (cb_setSurface_Landroid_content_Context_Landroid_view_Surface_II == null)
                cb_setSurface_Landroid_content_Context_Landroid_view_Surface_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_SetSurface_Landroid_content_Context_Landroid_view_Surface_II);
            return cb_setSurface_Landroid_content_Context_Landroid_view_Surface_II;
        }

        /// <summary>
        /// The Context and Surface arrive as borrowed references and are wrapped without ownership.
        /// The two ints are passed to the virtual SetSurface unchanged.
        /// </summary>
        static void n_SetSurface_Landroid_content_Context_Landroid_view_Surface_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Views.Surface p1 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.SetSurface (p0, p1, p2, p3);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setSurface' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.Surface'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("setSurface", "(Landroid/content/Context;Landroid/view/Surface;II)V", "GetSetSurface_Landroid_content_Context_Landroid_view_Surface_IIHandler")]
        public virtual unsafe void SetSurface (global::Android.Content.Context? p0, global::Android.Views.Surface? p1, int p2, int p3)
        {
            // Passes a Context, an Android Surface and two ints to Java's setSurface. Nothing is
            // validated here: null objects go as null references, and the ints go as given,
            // including zero or negative values.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue (p2);
                __args [3] = new JniArgumentValue (p3);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSurface.(Landroid/content/Context;Landroid/view/Surface;II)V", this, __args);
            } finally {
                // Both the Context and Surface wrappers stay reachable until Java returns; the
                // ints need no such handling.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        static Delegate cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I;
#pragma warning disable 0169
        /// <summary>
        /// Connector for setWatermarkPlacement, with a marshal shape of one object and one int.
        /// </summary>
        static Delegate GetSetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_IHandler ()
        {
            if (cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I == null)
                cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I);
            return cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I;
        }

        /// <summary>
        /// The WatermarkPlacement arrives as a Java object and is wrapped like the other reference
        /// arguments; the int is passed straight through.
        /// </summary>
        static void n_SetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.WatermarkPlacement p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.WatermarkPlacement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetWatermarkPlacement (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setWatermarkPlacement' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.WatermarkPlacement'] and parameter[2][@type='int']]"
        [Register ("setWatermarkPlacement", "(Lcom/here/sdk/mapview/WatermarkPlacement;I)V", "GetSetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_IHandler")]
        public virtual unsafe void SetWatermarkPlacement (global::Com.Here.Sdk.Mapview.WatermarkPlacement? p0, int p1)
        {
            // Forwards the placement object and an int to Java. A null placement reaches Java as a
            // null reference.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setWatermarkPlacement.(Lcom/here/sdk/mapview/WatermarkPlacement;I)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J;
#pragma warning disable 0169
        /// <summary>
        /// Connector for the deprecated setWatermarkPosition. Its marshal type carries a long (J)
        /// where SetWatermarkPlacement's carries an int.
        /// </summary>
        [global::System.Obsolete]
        static Delegate GetSetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_JHandler ()
        {
            if (cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J == null)
                cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_V) n_SetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J);
            return cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J;
        }

        /// <summary>
        /// The 64-bit value from Java arrives as a C# long and is passed on unchanged with the
        /// wrapped placement.
        /// </summary>
        [global::System.Obsolete]
        static void n_SetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.WatermarkPlacement p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.WatermarkPlacement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetWatermarkPosition (p0, p1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='setWatermarkPosition' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.WatermarkPlacement'] and parameter[2][@type='long']]"
        [Obsolete ("deprecated"), global::Android.Runtime.Register ("setWatermarkPosition", "(Lcom/here/sdk/mapview/WatermarkPlacement;J)V", "GetSetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_JHandler")]
        public virtual unsafe void SetWatermarkPosition (global::Com.Here.Sdk.Mapview.WatermarkPlacement? p0, long p1)
        {
            // Deprecated variant that sends the same placement object with a long instead of an
            // int, through a Java method separate from setWatermarkPlacement.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The long overload fills the jlong slot that J expects. A value declared as int
                // here would pick the int overload and no longer match the signature.
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setWatermarkPosition.(Lcom/here/sdk/mapview/WatermarkPlacement;J)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for takeScreenshot, used only when a managed subclass overrides
        /// TakeScreenshot.
        /// </summary>
        static Delegate GetTakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_Handler ()
        {
            if (cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ == null)
                cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_);
            return cb_takeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_;
        }

        /// <summary>
        /// Wraps the borrowed callback reference and passes it to the virtual TakeScreenshot.
        /// </summary>
        static void n_TakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.TakeScreenshot (p0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='takeScreenshot' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapView.TakeScreenshotCallback']]"
        [Register ("takeScreenshot", "(Lcom/here/sdk/mapview/MapView$TakeScreenshotCallback;)V", "GetTakeScreenshot_Lcom_here_sdk_mapview_MapView_TakeScreenshotCallback_Handler")]
        public virtual unsafe void TakeScreenshot (global::Com.Here.Sdk.Mapview.MapView.ITakeScreenshotCallback? p0)
        {
            // Asks Java for a screenshot and returns with no value. Any result can reach the
            // caller only through p0, so a null p0 leaves this call with no way to deliver one.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The callback handle is all Java receives. Java keeps its own reference if it
                // calls back later, beyond the KeepAlive below.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("takeScreenshot.(Lcom/here/sdk/mapview/MapView$TakeScreenshotCallback;)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        static Delegate cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
        /// <summary>
        /// Connector for viewToGeoCoordinates, the reverse of the geoToViewCoordinates connector.
        /// </summary>
        static Delegate GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler ()
        {
            if (cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ == null)
                cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_);
            return cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
        }

        /// <summary>
        /// Java-to-managed path: the borrowed Point2D is wrapped, the virtual method runs, and the
        /// GeoCoordinates result is returned to Java as a new local reference.
        /// </summary>
        static IntPtr n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Here.Sdk.Mapview.MapSurface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapSurface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Here.Sdk.Core.Point2D p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.ViewToGeoCoordinates (p0));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapSurface']/method[@name='viewToGeoCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Point2D']]"
        [Register ("viewToGeoCoordinates", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;", "GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler")]
        public virtual unsafe global::Com.Here.Sdk.Core.GeoCoordinates ViewToGeoCoordinates (global::Com.Here.Sdk.Core.Point2D? p0)
        {
            // Converts a point in view space to geographic coordinates, the reverse direction of
            // GeoToViewCoordinates. A null p0 is sent to Java as null.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The local reference returned here must be taken over before this JNI frame ends,
                // which the GetObject call on the next line does.
                JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("viewToGeoCoordinates.(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;", this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // The point wrapper is kept reachable until Java has read its handle and returned.
                global::System.GC.KeepAlive (p0);
            }
        }
    }
}
