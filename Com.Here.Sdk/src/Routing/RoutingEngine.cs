/*
 * Wraps a Java routing engine object so C# callers can reach its Java methods through JNI. Each
 * public method packs its arguments into a JNI argument array and invokes the Java method whose
 * name and signature match the method's id string. It then wraps the returned Java reference in a
 * managed object. Java null stands in for any null managed argument. Managed lists and strings are
 * first turned into Java local references, which the method deletes in its finally block.
 * GC.KeepAlive keeps each managed wrapper whose handle was passed reachable until the Java call
 * has returned. Construction must finish, binding this peer to a Java instance, before any method
 * call can use this as the target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Here.Sdk.Core;
using Com.Here.Sdk.Core.Engine;
using Com.Here.Sdk.Core.Threading;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Routing
{
    /// <summary>
    /// Binds this managed type to the Java class path in the attribute. DoNotGenerateAcw means no
    /// Java wrapper class is generated for this type, so the Java class has to exist already.
    /// Renaming the Java path here without changing the one in _members would split type
    /// registration from method lookup.
    /// </summary>
    [Register("com/here/sdk/routing/RoutingEngine", DoNotGenerateAcw = true)]
    public sealed class RoutingEngine : NativeBase, IRoutingInterface
    {
        /// <summary>
        /// One per type and shared by every instance. It resolves the Java class and caches the
        /// method and constructor IDs found from the id strings below, so each signature is looked
        /// up once and reused on later calls.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/routing/RoutingEngine", typeof(RoutingEngine));

        /// <summary>
        /// Raw JNI class handle taken from the cached peer type. It is internal and shares its
        /// source with ThresholdClass, so both always name the same Java class.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Gives the base class the shared member cache, so the base's own JNI helpers resolve
        /// against this Java class and not a base class's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Reports this binding's Java class to the base. The runtime compares it with the runtime
        /// type to choose between virtual and non-virtual dispatch; with a sealed type the two
        /// always match.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Managed counterpart of ThresholdClass, taken from the same cache so the pair stays
        /// consistent.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps a Java RoutingEngine that already exists, for example one
        /// returned from a Java call. The transfer value tells the base whether it takes over the
        /// incoming reference or must make its own.
        /// </summary>
        internal RoutingEngine(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) { }

        /// <summary>
        /// Creates a new Java instance through the no-argument constructor. "()V" is the JNI
        /// signature for no parameters and a void return.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe RoutingEngine() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base was given IntPtr.Zero, so a non-zero Handle here means this peer was
            // already bound to a Java object while it was being constructed. Returning then avoids
            // creating a second Java instance for the same managed object.
            if (Handle != IntPtr.Zero)
                return;
            // First half of the runtime's two-step creation protocol. It produces the Java
            // instance and returns a local reference to it.
            var __r = JniPeerMembers.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // TransferLocalRef makes this peer take ownership of the local reference from the
            // start step. The base then keeps its own longer-lived reference and releases the
            // local one, so the caller must not delete it again.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes creation now that this peer is bound, using the same signature and
            // arguments as the start call. Calling it before SetHandle would leave the peer with
            // no handle.
            JniPeerMembers.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Creates the Java engine around a given SDKNativeEngine. When p0 is null, Java receives
        /// null, and what the Java constructor does with that is decided on the Java side.
        /// </summary>
        [Register(".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
        public unsafe RoutingEngine(SDKNativeEngine p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Declared as a constant so the start and finish calls are guaranteed to use the
            // identical constructor signature.
            const string __id = "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V";
            if (Handle != IntPtr.Zero)
                return;
            try
            {
                // One JNI argument slot on the stack. No heap allocation is involved and the slot
                // is discarded when the method returns, which is why the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Passes the wrapper's existing handle and does not create a new reference, so
                // nothing has to be deleted afterwards. Ownership stays with p0.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                var __r = JniPeerMembers.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                JniPeerMembers.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Runs even if creation throws. It keeps p0, and so the Java reference behind the
                // handle passed in slot 0, alive until Java has finished with it. Without it the
                // collector could finalize p0 right after its Handle was read.
                GC.KeepAlive((object)p0);
            }
        }

        /// <summary>
        /// Maps to the Java calculateIsoline method, which takes a waypoint, isoline options and an
        /// isoline callback and returns a task handle. The managed method's parameter order follows
        /// the JNI signature.
        /// </summary>
        [Register("calculateIsoline", "(Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/IsolineOptions;Lcom/here/sdk/routing/CalculateIsolineCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateIsoline(Waypoint p0, IsolineOptions p1, ICalculateIsolineCallback p2)
        {
            // The id is the Java method name, a dot, then the JNI signature. It must exactly match
            // the Java method, or the lookup fails at runtime when the method is first called.
            const string __id = "calculateIsoline.(Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/IsolineOptions;Lcom/here/sdk/routing/CalculateIsolineCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            try
            {
                // Three slots, one for each Java parameter, in signature order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                // The callback is typed as an interface, so it is cast to Java.Lang.Object to
                // reach its Handle. This assumes the object passed in is a Java-backed peer; any
                // other implementation would make the cast fail.
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                // Invokes the Java method through normal virtual dispatch on this instance's
                // handle. The result is a raw local reference to the returned Java object.
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // Wraps the returned reference as an ITaskHandle and hands ownership of the local
                // reference to the wrapper. A zero handle, meaning Java returned null, yields a
                // null result.
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The three KeepAlive calls after the Java call keep every wrapper whose handle
                // went into __args alive until Java has returned.
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Overload chosen by its options type. Its signature differs from the others only in the
        /// middle parameter, so C# overload resolution on p1 decides which Java calculateRoute
        /// runs. The waypoint list crosses as a java.util.List.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, BicycleOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            // Converts the managed waypoint list into a Java list before the try block and returns
            // a local reference that this method owns. Because the conversion sits outside the
            // try, a failure here skips the finally block, and nothing has been allocated yet that
            // would need deleting.
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the list's local reference first. Local references are limited per JNI
                // frame, so leaving one behind on each call could exhaust the table in a
                // long-running native thread. The managed list is then kept alive as well.
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Same flow as the bicycle overload, but it selects the Java overload whose second
        /// parameter is BusOptions. The returned task handle and callback type are the same as in
        /// every calculateRoute overload.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, BusOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Car variant of calculateRoute. Only the options type in the signature and the id
        /// changes; list conversion, cleanup and result wrapping stay as in the other overloads.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, CarOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// EV car variant. The id string is what binds it to the Java overload, so editing the
        /// signature text alone would send the call to a different Java method or fail lookup.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, EVCarOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// EV truck variant of calculateRoute. It follows the same convert, invoke, wrap and
        /// clean-up order as the overloads above.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, EVTruckOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Pedestrian variant. The list of waypoints is copied into a new Java list on every call,
        /// so later changes to the managed list do not affect a call already made.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, PedestrianOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Scooter variant of calculateRoute. If p0 is null, the converted handle is IntPtr.Zero,
        /// Java receives null, and deleting that zero handle in finally is a no-op.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, ScooterOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Taxi variant. It matches Java by the TaxiOptions parameter in its signature.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, TaxiOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Truck variant of calculateRoute. The last of the per-options overloads, each of which
        /// differs only in the type of p1 and its id string.
        /// </summary>
        [Register("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle CalculateRoute(IList<Waypoint> p0, TruckOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "calculateRoute.(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Waypoint>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// importRoute overload that takes a RouteHandle and refresh options instead of a list of
        /// locations and transport options, so its argument conversion differs from the list-based
        /// overloads.
        /// </summary>
        [Register("importRoute", "(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(RouteHandle p0, RefreshRouteOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // RouteHandle is cast to Java.Lang.Object to reach its Handle. No new Java
                // reference is made, so only KeepAlive is needed afterwards and no DeleteLocalRef.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// importRoute overload taking a list of Location values and BicycleOptions. It mirrors
        /// calculateRoute, but the list element type is Location, not Waypoint.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, BicycleOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            // Builds a Java list of the locations as a local reference owned by this method, which
            // the finally block deletes.
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Bus options variant of importRoute. Only the options parameter and the id differ from
        /// the bicycle variant.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, BusOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Car options variant. The JNI signature text must match the Java method, and the managed
        /// parameter types must line up with it slot by slot.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, CarOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// EV car variant of importRoute. It uses the same list handling and result wrapping as the
        /// other import overloads.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, EVCarOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// EV truck variant, selected by the EVTruckOptions type of p1.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, EVTruckOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Pedestrian variant of importRoute. The locations are copied into a new Java list on each
        /// call.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, PedestrianOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Scooter variant. Its cleanup order is list reference first, then keep-alive of each
        /// managed argument.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, ScooterOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Taxi variant of importRoute, bound to Java by its id string.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, TaxiOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Truck variant, the last list-based importRoute overload.
        /// </summary>
        [Register("importRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ImportRoute(IList<Location> p0, TruckOptions p1, ICalculateRouteCallback p2)
        {
            const string __id = "importRoute.(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            IntPtr native_p0 = Android.Runtime.JavaList<Location>.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((Java.Lang.Object)p2).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
            }
        }

        /// <summary>
        /// Maps to Java refreshRoute, which takes four arguments: a route handle, a waypoint,
        /// refresh options and a route callback. It has four argument slots accordingly and no list
        /// conversion, so there is no local reference to delete.
        /// </summary>
        [Register("refreshRoute", "(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle RefreshRoute(RouteHandle p0, Waypoint p1, RefreshRouteOptions p2, ICalculateRouteCallback p3)
        {
            const string __id = "refreshRoute.(Lcom/here/sdk/routing/RouteHandle;Lcom/here/sdk/routing/Waypoint;Lcom/here/sdk/routing/RefreshRouteOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // As in importRoute, the RouteHandle is reached through a cast to
                // Java.Lang.Object, while Waypoint and RefreshRouteOptions expose Handle directly.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : p2.Handle);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p2);
                GC.KeepAlive((object)p3);
            }
        }

        /// <summary>
        /// Maps to Java returnToRoute. The "D" in its signature is a primitive double passed
        /// between the waypoint and the callback, so p2 takes the third slot.
        /// </summary>
        [Register("returnToRoute", "(Lcom/here/sdk/routing/Route;Lcom/here/sdk/routing/Waypoint;DLcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
        public unsafe ITaskHandle ReturnToRoute(Route p0, Waypoint p1, double p2, ICalculateRouteCallback p3)
        {
            const string __id = "returnToRoute.(Lcom/here/sdk/routing/Route;Lcom/here/sdk/routing/Waypoint;DLcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                // The double is stored by value in the argument slot, so there is no handle to
                // manage for it.
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((Java.Lang.Object)p3).Handle);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<ITaskHandle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // p2 is a value type with no Java peer, so only the three reference arguments need
                // KeepAlive.
                GC.KeepAlive((object)p0);
                GC.KeepAlive((object)p1);
                GC.KeepAlive((object)p3);
            }
        }

        /// <summary>
        /// Maps to Java setCustomOption, which takes two Java strings and returns a RoutingError
        /// object. Unlike the other methods, it returns a result directly and takes no callback and
        /// no task handle.
        /// </summary>
        [Register("setCustomOption", "(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/routing/RoutingError;", "")]
        public unsafe RoutingError SetCustomOption(string p0, string p1)
        {
            const string __id = "setCustomOption.(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/routing/RoutingError;";
            // Each managed string is copied into a new Java string, giving a local reference that
            // this method owns. Both are made before the try block, so a failure in the second
            // copy skips the finally block that deletes the first.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = JniPeerMembers.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
                // Wraps the returned Java RoutingError. A zero handle, meaning Java returned null,
                // gives a null result, so callers have to handle null.
                return global::Java.Lang.Object.GetObject<RoutingError>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both string references are deleted after the call. No KeepAlive is needed,
                // because Java only saw the new string copies, not managed wrappers.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }
    }
}
