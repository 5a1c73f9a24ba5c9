/*
 * Wraps four Java routing types as managed peers: a transit waypoint, two Java enums, and a
 * mutable holder of truck routing options. Each property reaches a Java field through the type's
 * static _members table, using a "name.descriptor" key. A get crosses JNI and wraps the returned
 * local reference. A set turns the value into a local JNI reference, stores it in the Java field,
 * and deletes that reference in a finally block. Each constructor follows one sequence: return
 * early if a handle already exists, pack arguments into a stack array, then call
 * StartCreateInstance, SetHandle and FinishCreateInstance.
 */
using Android.Runtime;
using Com.Here.Sdk.Core;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Lang;
using Java.Util;
using JavaObject = Java.Lang.Object;

namespace Com.Here.Sdk.Routing
{
    /// <summary>
    /// Managed peer for the Java waypoint type, with read-write coordinates and place name. It is
    /// sealed, so this.GetType() in its constructors is always this exact type.
    /// </summary>
    [Register("com/here/sdk/routing/TransitWaypoint", DoNotGenerateAcw = true)]
    public sealed class TransitWaypoint : JavaObject
    {
        [Register("coordinates")]
        public GeoCoordinates Coordinates
        {
            // GetObjectValue returns a new local reference, and TransferLocalRef hands it to
            // GetObject, which wraps it and releases it, so nothing here must delete it. A Java
            // null field comes back as a zero handle and yields null.
            get { return GetObject<GeoCoordinates>(_members.InstanceFields.GetObjectValue("coordinates.Lcom/here/sdk/core/GeoCoordinates;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                // ToLocalJniHandle makes a fresh local reference to the Java object behind value;
                // a null value gives a zero handle, which stores Java null in the field.
                var local_ref = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("coordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    // The Java field now holds its own reference, so this local one is freed at
                    // once; setting the property many times in one native frame would otherwise
                    // fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        [Register("placeName")]
        public string PlaceName
        {
            // JNIEnv.GetString copies the Java string into a .NET string and, because of
            // TransferLocalRef, frees the local reference; a Java null field returns null.
            get { return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("placeName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                // NewString builds a Java string from the .NET one as a local reference that must
                // be freed after the store below; null maps to a zero handle.
                var local_ref = JNIEnv.NewString(value);
                try
                {
                    _members.InstanceFields.SetValue("placeName.Ljava/lang/String;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        /// <summary>
        /// Static table of field and method IDs for the Java class, looked up by "name.descriptor"
        /// keys. It is declared after the properties but is static, so it is initialized before any
        /// property or constructor can run.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/routing/TransitWaypoint", typeof(TransitWaypoint));

        /// <summary>
        /// Raw JNI handle of the Java class, exposed internally for other peers that need the class
        /// reference.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            // Gives the Java.Lang.Object base this type's table so its own field and method
            // lookups resolve against this Java class.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // ThresholdClass and ThresholdType tell the base which Java class and managed type
            // this peer binds, so it can tell calls on this exact type from calls on a subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor used when the runtime wraps an existing Java object; transfer
        /// states whether this peer takes over javaReference or only copies it.
        /// </summary>
        internal TransitWaypoint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
        public unsafe TransitWaypoint(GeoCoordinates p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is non-zero only when base construction already bound this peer to a Java
            // object; creating a second Java instance would leave the first one unreferenced.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // Only the raw handle of the coordinates wrapper is passed, and null becomes a
                // zero handle, i.e. Java null, leaving the Java constructor to decide how to treat
                // it.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // StartCreateInstance creates the Java object outright when the runtime type maps
                // to this Java class, or only allocates it otherwise; FinishCreateInstance runs
                // the Java constructor in that second case.
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/here/sdk/core/GeoCoordinates;)V", this.GetType(), __args);
                // SetHandle must come between Start and Finish, because Finish calls the
                // constructor on this peer's handle; TransferLocalRef makes the peer own the
                // returned local reference.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/here/sdk/core/GeoCoordinates;)V", this, __args);
            }
            finally
            {
                // Keeps the coordinates wrapper reachable until the JNI calls return; only its raw
                // handle is in the argument array, so without this the wrapper could be collected
                // and its reference released mid-call.
                GC.KeepAlive(p0);
            }
        }

        [Obsolete("deprecated")]
        [global::Android.Runtime.Register(".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/String;)V", "")]
        public unsafe TransitWaypoint(GeoCoordinates p0, string p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/String;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Frees only the local string reference; if the Java object keeps the string, it
                // holds its own reference to it.
                JNIEnv.DeleteLocalRef(native_p1);
                GC.KeepAlive(p0);
            }
        }
    }

    [Register("com/here/sdk/routing/TransportMode", DoNotGenerateAcw = true)]
    [Obsolete("This class is obsoleted in this android platform")]
    public sealed class TransportMode : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/routing/TransportMode", typeof(TransportMode));

        [Register("BICYCLE")]
        public static TransportMode Bicycle
        {
            // Each read makes a new JNI static field access and wraps the result; cache the
            // constant in a local when using it repeatedly, e.g. inside a loop.
            get { return GetObject<TransportMode>(_members.StaticFields.GetObjectValue("BICYCLE.Lcom/here/sdk/routing/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("CAR")]
        public static TransportMode Car
        {
            get { return GetObject<TransportMode>(_members.StaticFields.GetObjectValue("CAR.Lcom/here/sdk/routing/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("PEDESTRIAN")]
        public static TransportMode Pedestrian
        {
            get { return GetObject<TransportMode>(_members.StaticFields.GetObjectValue("PEDESTRIAN.Lcom/here/sdk/routing/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("PUBLIC_TRANSIT")]
        public static TransportMode PublicTransit
        {
            get { return GetObject<TransportMode>(_members.StaticFields.GetObjectValue("PUBLIC_TRANSIT.Lcom/here/sdk/routing/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("SCOOTER")]
        public static TransportMode Scooter
        {
            get { return GetObject<TransportMode>(_members.StaticFields.GetObjectValue("SCOOTER.Lcom/here/sdk/routing/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("TAXI")]
        public static TransportMode Taxi
        {
            get { return GetObject<TransportMode>(_members.StaticFields.GetObjectValue("TAXI.Lcom/here/sdk/routing/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("TRUCK")]
        public static TransportMode Truck
        {
            get { return GetObject<TransportMode>(_members.StaticFields.GetObjectValue("TRUCK.Lcom/here/sdk/routing/TransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("value")]
        public int Value
        {
            // Reads the Java enum's own int field directly. Setting it writes that field on the
            // shared Java constant, so every holder of that constant in the process sees the new
            // number.
            get { return _members.InstanceFields.GetInt32Value("value.I", this); }
            set { _members.InstanceFields.SetValue("value.I", this, value); }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal TransportMode(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TransportMode;", "")]
        public static unsafe TransportMode ValueOf(string p0)
        {
            // The name is converted before the try so the finally block can free it whether
            // valueOf returns or throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TransportMode;", __args);
                // The returned local reference is handed to GetObject, which wraps it and frees
                // it.
                return GetObject<TransportMode>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/here/sdk/routing/TransportMode;", "")]
        public static unsafe TransportMode[] Values()
        {
            // Java values() returns a new array of every constant in Java declaration order.
            // GetArray copies it into a managed array of wrappers and, with TransferLocalRef,
            // frees the Java array's local reference.
            return (TransportMode[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/here/sdk/routing/TransportMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(TransportMode));
        }
    }

    [Register("com/here/sdk/routing/TravelDirection", DoNotGenerateAcw = true)]
    public sealed class TravelDirection : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/routing/TravelDirection", typeof(TravelDirection));

        [Register("BIDIRECTIONAL")]
        public static TravelDirection Bidirectional
        {
            // Like the other constants here, each access fetches the Java static field again and
            // wraps it.
            get { return GetObject<TravelDirection>(_members.StaticFields.GetObjectValue("BIDIRECTIONAL.Lcom/here/sdk/routing/TravelDirection;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("NEGATIVE")]
        public static TravelDirection Negative
        {
            get { return GetObject<TravelDirection>(_members.StaticFields.GetObjectValue("NEGATIVE.Lcom/here/sdk/routing/TravelDirection;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("POSITIVE")]
        public static TravelDirection Positive
        {
            get { return GetObject<TravelDirection>(_members.StaticFields.GetObjectValue("POSITIVE.Lcom/here/sdk/routing/TravelDirection;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [Register("value")]
        public int Value
        {
            // Same rule as TransportMode.Value: the setter changes the int field of the shared
            // Java constant for every user of that constant.
            get { return _members.InstanceFields.GetInt32Value("value.I", this); }
            set { _members.InstanceFields.SetValue("value.I", this, value); }
        }

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        internal TravelDirection(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/TravelDirection;", "")]
        public static unsafe TravelDirection ValueOf(string p0)
        {
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/TravelDirection;", __args);
                return GetObject<TravelDirection>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [global::Android.Runtime.Register("values", "()[Lcom/here/sdk/routing/TravelDirection;", "")]
        public static unsafe TravelDirection[] Values()
        {
            // Returns a new managed array of all three constants on each call, copied from the
            // Java array that values() returns.
            return (TravelDirection[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/here/sdk/routing/TravelDirection;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(TravelDirection));
        }
    }

    [Register("com/here/sdk/routing/TruckOptions", DoNotGenerateAcw = true)]
    public sealed class TruckOptions : JavaObject
    {
        [Register("avoidanceOptions")]
        public AvoidanceOptions AvoidanceOptions
        {
            // Returns null when the Java field is null; otherwise a wrapper for the Java object
            // stored in the field.
            get { return GetObject<AvoidanceOptions>(_members.InstanceFields.GetObjectValue("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                var local_ref = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("avoidanceOptions.Lcom/here/sdk/routing/AvoidanceOptions;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        [Register("hazardousGoods")]
        [Obsolete("deprecated")]
        public System.Collections.IList HazardousGoods
        {
            // FromJniHandle wraps the Java list as a non-generic IList whose elements come back as
            // Java object wrappers; the local reference is transferred to the wrapper.
            get { return JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("hazardousGoods.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                // Converts the managed list to a Java list local reference; a null list gives a
                // zero handle and stores Java null.
                var local_ref = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("hazardousGoods.Ljava/util/List;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        [Register("hazardousMaterials")]
        public System.Collections.IList HazardousMaterials
        {
            // Untyped IList for the non-deprecated hazardous materials field; callers must cast
            // elements themselves.
            get { return JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("hazardousMaterials.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                // As with HazardousGoods, the converted list reference is local and is freed after
                // the store.
                var local_ref = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("hazardousMaterials.Ljava/util/List;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        [Register("linkTunnelCategory")]
        public global::Com.Here.Sdk.Transport.TunnelCategory LinkTunnelCategory
        {
            get { return GetObject<global::Com.Here.Sdk.Transport.TunnelCategory>(_members.InstanceFields.GetObjectValue("linkTunnelCategory.Lcom/here/sdk/transport/TunnelCategory;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                var local_ref = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("linkTunnelCategory.Lcom/here/sdk/transport/TunnelCategory;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        [Register("routeOptions")]
        public RouteOptions RouteOptions
        {
            // Returns the Java object stored in the field, wrapped; changes made through the
            // wrapper act on the Java object it wraps.
            get { return GetObject<RouteOptions>(_members.InstanceFields.GetObjectValue("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                var local_ref = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("routeOptions.Lcom/here/sdk/routing/RouteOptions;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        [Register("specifications")]
        public TruckSpecifications Specifications
        {
            // Truck dimensions and weights live in this nested Java object; a null field yields
            // null.
            get { return GetObject<TruckSpecifications>(_members.InstanceFields.GetObjectValue("specifications.Lcom/here/sdk/routing/TruckSpecifications;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                var local_ref = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("specifications.Lcom/here/sdk/routing/TruckSpecifications;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        [Register("textOptions")]
        public RouteTextOptions TextOptions
        {
            // Same get and set pattern as the other object fields: wrap on read, temporary local
            // reference on write.
            get { return GetObject<RouteTextOptions>(_members.InstanceFields.GetObjectValue("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                var local_ref = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        [Register("tunnelCategory")]
        [Obsolete("deprecated")]
        public TunnelCategory TunnelCategory
        {
            get { return GetObject<TunnelCategory>(_members.InstanceFields.GetObjectValue("tunnelCategory.Lcom/here/sdk/routing/TunnelCategory;", this).Handle, JniHandleOwnership.TransferLocalRef); }
            set
            {
                var local_ref = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("tunnelCategory.Lcom/here/sdk/routing/TunnelCategory;", this, new JniObjectReference(local_ref));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(local_ref);
                }
            }
        }

        /// <summary>
        /// Declared after every property that uses it; being static, it is initialized before the
        /// first property access.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/routing/TruckOptions", typeof(TruckOptions));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor the runtime uses to wrap a Java options object that already
        /// exists.
        /// </summary>
        internal TruckOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe TruckOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The argument array is null because the ()V signature takes no arguments.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [global::Android.Runtime.Register(".ctor", "(Lcom/here/sdk/routing/RouteOptions;Lcom/here/sdk/routing/RouteTextOptions;Lcom/here/sdk/routing/AvoidanceOptions;Lcom/here/sdk/routing/TruckSpecifications;Lcom/here/sdk/routing/TunnelCategory;Ljava/util/List;)V", "")]
        [Obsolete("deprecated")]
        public unsafe TruckOptions(RouteOptions p0, RouteTextOptions p1, AvoidanceOptions p2, TruckSpecifications p3, TunnelCategory p4, System.Collections.Generic.IList<HazardousGood> p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The typed hazardous goods list is converted to a Java list first, so that local
            // reference can be freed in finally; null gives a zero handle.
            IntPtr native_p5 = JavaList<HazardousGood>.ToLocalJniHandle(p5);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                // Each null options argument becomes a zero handle, i.e. Java null, and the Java
                // constructor decides how to handle it.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                __args[3] = new JniArgumentValue((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p3).Handle);
                __args[4] = new JniArgumentValue((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p4).Handle);
                __args[5] = new JniArgumentValue(native_p5);
                var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/here/sdk/routing/RouteOptions;Lcom/here/sdk/routing/RouteTextOptions;Lcom/here/sdk/routing/AvoidanceOptions;Lcom/here/sdk/routing/TruckSpecifications;Lcom/here/sdk/routing/TunnelCategory;Ljava/util/List;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lcom/here/sdk/routing/RouteOptions;Lcom/here/sdk/routing/RouteTextOptions;Lcom/here/sdk/routing/AvoidanceOptions;Lcom/here/sdk/routing/TruckSpecifications;Lcom/here/sdk/routing/TunnelCategory;Ljava/util/List;)V", this, __args);
            }
            finally
            {
                // Frees only the converted list reference; the other arguments were passed as the
                // wrappers' existing handles and are not freed here.
                JNIEnv.DeleteLocalRef(native_p5);
                // Keeps every argument wrapper reachable until the JNI calls end, since only raw
                // handles were passed.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
                GC.KeepAlive(p2);
                GC.KeepAlive(p3);
                GC.KeepAlive(p4);
                GC.KeepAlive(p5);
            }
        }
    }
}
