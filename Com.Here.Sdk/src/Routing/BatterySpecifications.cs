/*
 * Exposes the Java class com/here/sdk/routing/BatterySpecifications to managed code as a sealed
 * Java.Lang.Object peer. Each data property reads or writes one Java instance field directly,
 * through the static _members table, looked up by field name and JNI type descriptor; it does not
 * call Java getters or setters. The public constructors form an overload chain. Each one builds a
 * new Java object with the matching Java constructor, turns collection arguments into temporary
 * local references and releases them afterwards. The internal constructor instead wraps a Java
 * object that already exists, and the remaining overrides let the base class find this Java class
 * and managed type.
 */
using Android.Runtime;
using Com.Here.Time;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Com.Here.Sdk.Routing
{
    /// <summary>
    /// Register binds this managed type to the Java class name. DoNotGenerateAcw means no Java
    /// callable wrapper is built for it, so the Java class itself must be present at run time.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/here/sdk/routing/BatterySpecifications", DoNotGenerateAcw = true)]
    public sealed class BatterySpecifications : global::Java.Lang.Object
    {
        /// <summary>
        /// Java Map field, exposed here as a non-generic IDictionary, although the constructors
        /// that take it type it as Double-to-Double.
        /// </summary>
        [global::Android.Runtime.Register("chargingCurve")]
        public IDictionary ChargingCurve {
            get {
                // The key is the Java field name joined to its JNI type descriptor. It must match
                // the Java field exactly, or the lookup fails at run time.
                var value = _members.InstanceFields.GetObjectValue("chargingCurve.Ljava/util/Map;", this);
                // TransferLocalRef hands the local reference returned above to the new wrapper,
                // which then owns and releases it, so this getter needs no DeleteLocalRef of its
                // own.
                return JavaDictionary.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Converts the managed dictionary into a fresh local JNI reference that this
                // setter owns until the finally below.
                IntPtr native_value = JavaDictionary.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("chargingCurve.Ljava/util/Map;", this, new JniObjectReference(native_value));
                } finally {
                    // Runs even when SetValue throws, so the local reference never leaks. The Java
                    // field holds its own reference, so deleting this one leaves the stored map in
                    // place.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Java Duration field; reads and writes follow the same reference-ownership pattern as
        /// ChargingCurve.
        /// </summary>
        [global::Android.Runtime.Register("chargingSetupDuration")]
        public Duration ChargingSetupDuration {
            get {
                var value = _members.InstanceFields.GetObjectValue("chargingSetupDuration.Lcom/here/time/Duration;", this);
                // A null Java field comes back as a zero handle, for which GetObject returns null;
                // otherwise the wrapper takes over the local reference.
                return global::Java.Lang.Object.GetObject<Duration>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // Makes a new local reference to the value's Java object; the finally deletes it
                // after the field has been written.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("chargingSetupDuration.Lcom/here/time/Duration;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Marked obsolete. It is a separate Java int field from ChargingSetupDuration, and nothing
        /// in this class copies values between the two.
        /// </summary>
        [global::Android.Runtime.Register("chargingSetupDurationInSeconds")]
        [global::System.Obsolete("deprecated")]
        public int ChargingSetupDurationInSeconds {
            get {
                // Primitive fields need no reference bookkeeping: the int is read straight from
                // the Java instance field.
                return _members.InstanceFields.GetInt32Value("chargingSetupDurationInSeconds.I", this);
            }
            set {
                // Writes the int as given; this side checks no range, so zero or negative values
                // pass through unchanged.
                _members.InstanceFields.SetValue("chargingSetupDurationInSeconds.I", this, value);
            }
        }
        /// <summary>
        /// Java List field, exposed as a non-generic IList; the constructors pass it as a list of
        /// ChargingConnectorType.
        /// </summary>
        [global::Android.Runtime.Register("connectorTypes")]
        public IList ConnectorTypes {
            get {
                var value = _members.InstanceFields.GetObjectValue("connectorTypes.Ljava/util/List;", this);
                // Same ownership transfer as the ChargingCurve getter: the wrapper takes the local
                // reference and releases it.
                return JavaList.FromJniHandle(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The local reference created here lives only until the finally, after the field
                // has been set.
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("connectorTypes.Ljava/util/List;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Plain Java double; getter and setter copy the value with no reference handling and no
        /// range check on this side.
        /// </summary>
        [global::Android.Runtime.Register("initialChargeInKilowattHours")]
        public double InitialChargeInKilowattHours {
            get {
                return _members.InstanceFields.GetDoubleValue("initialChargeInKilowattHours.D", this);
            }
            set {
                _members.InstanceFields.SetValue("initialChargeInKilowattHours.D", this, value);
            }
        }
        /// <summary>
        /// Boxed Java Double rather than double, so the field can hold null and callers must be
        /// ready for a null result.
        /// </summary>
        [global::Android.Runtime.Register("maxChargingCurrentInAmperes")]
        public Java.Lang.Double MaxChargingCurrentInAmperes {
            get {
                var value = _members.InstanceFields.GetObjectValue("maxChargingCurrentInAmperes.Ljava/lang/Double;", this);
                // Returns null when the Java field is null; otherwise the returned wrapper owns
                // the local reference.
                return global::Java.Lang.Object.GetObject<Java.Lang.Double>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A null value gives a zero handle here, which stores Java null into the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("maxChargingCurrentInAmperes.Ljava/lang/Double;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Same boxed-Double pattern as MaxChargingCurrentInAmperes, so null is a legal value to
        /// read and to store.
        /// </summary>
        [global::Android.Runtime.Register("maxChargingVoltageInVolts")]
        public Java.Lang.Double MaxChargingVoltageInVolts {
            get {
                var value = _members.InstanceFields.GetObjectValue("maxChargingVoltageInVolts.Ljava/lang/Double;", this);
                return global::Java.Lang.Object.GetObject<Java.Lang.Double>(value.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try {
                    _members.InstanceFields.SetValue("maxChargingVoltageInVolts.Ljava/lang/Double;", this, new JniObjectReference(native_value));
                } finally {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
        /// <summary>
        /// Primitive double field, read and written directly on the Java instance like
        /// InitialChargeInKilowattHours.
        /// </summary>
        [global::Android.Runtime.Register("minChargeAtChargingStationInKilowattHours")]
        public double MinChargeAtChargingStationInKilowattHours {
            get {
                return _members.InstanceFields.GetDoubleValue("minChargeAtChargingStationInKilowattHours.D", this);
            }
            set {
                _members.InstanceFields.SetValue("minChargeAtChargingStationInKilowattHours.D", this, value);
            }
        }
        /// <summary>
        /// Primitive double field with the same direct read and write as the other kilowatt-hour
        /// properties.
        /// </summary>
        [global::Android.Runtime.Register("minChargeAtDestinationInKilowattHours")]
        public double MinChargeAtDestinationInKilowattHours {
            get {
                return _members.InstanceFields.GetDoubleValue("minChargeAtDestinationInKilowattHours.D", this);
            }
            set {
                _members.InstanceFields.SetValue("minChargeAtDestinationInKilowattHours.D", this, value);
            }
        }
        /// <summary>
        /// Primitive double field; as with the others, no validation happens before the value
        /// reaches Java.
        /// </summary>
        [global::Android.Runtime.Register("targetChargeInKilowattHours")]
        public double TargetChargeInKilowattHours {
            get {
                return _members.InstanceFields.GetDoubleValue("targetChargeInKilowattHours.D", this);
            }
            set {
                _members.InstanceFields.SetValue("targetChargeInKilowattHours.D", this, value);
            }
        }
        /// <summary>
        /// Primitive double field read and written straight through _members, with no managed-side
        /// caching.
        /// </summary>
        [global::Android.Runtime.Register("totalCapacityInKilowattHours")]
        public double TotalCapacityInKilowattHours {
            get {
                return _members.InstanceFields.GetDoubleValue("totalCapacityInKilowattHours.D", this);
            }
            set {
                _members.InstanceFields.SetValue("totalCapacityInKilowattHours.D", this, value);
            }
        }

        /// <summary>
        /// Raw handle of the Java class reference held by _members. It is internal to this assembly
        /// and returns the same reference as ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }


        /// <summary>
        /// Hands the shared static _members table to the base class, so member access on any
        /// instance of this class goes through one lookup table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// Comes from the same _members object as ThresholdType, so both name the Java class
        /// registered in the attribute above and this managed type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed type recorded in _members, which is typeof(BatterySpecifications) as passed
        /// in its initializer.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The single static member table for the class, keyed by the JNI class name and managed
        /// type. Every field accessor and constructor in this class goes through it, so the name
        /// string must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/here/sdk/routing/BatterySpecifications", typeof(BatterySpecifications));

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer says whether
        /// this wrapper takes ownership of javaReference.
        /// </summary>
        internal BatterySpecifications(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds the Java no-argument constructor. The base call starts with no handle, and the
        /// body creates the Java object.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe BatterySpecifications() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set by this point, a Java peer exists, and returning early
            // keeps a second Java object from being created.
            if (Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the "()V" constructor and returns a local reference to
            // it, before any Java constructor code has run.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The wrapper takes ownership of that local reference, so this managed object is bound
            // to the Java object before FinishCreateInstance uses it.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor on the new object. It receives this, so SetHandle has to
            // come first; Start, SetHandle and Finish must keep this order.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// One-double overload; the value fills the single Java double parameter in "(D)V".
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(D)V", "")]
        public unsafe BatterySpecifications(double p0) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // stackalloc keeps the JNI argument array on the stack for the duration of the call.
            // Its length must equal the parameter count in the descriptor, here one.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue(p0);
            var __r = _members.InstanceMethods.StartCreateInstance("(D)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(D)V", this, __args);
        }

        /// <summary>
        /// Two doubles, passed in order as p0 then p1, with the same create sequence as the
        /// no-argument constructor.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DD)V", "")]
        public unsafe BatterySpecifications(double p0, double p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Two slots for "(DD)V": index 0 takes p0 and index 1 takes p1, the order in which
            // Java reads its parameters.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue(p0);
            __args [1] = new JniArgumentValue(p1);
            var __r = _members.InstanceMethods.StartCreateInstance("(DD)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(DD)V", this, __args);
        }

        /// <summary>
        /// Three doubles. Each later overload in the chain keeps the previous one's parameters in
        /// the same order and adds more at the end.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDD)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue(p0);
            __args [1] = new JniArgumentValue(p1);
            __args [2] = new JniArgumentValue(p2);
            var __r = _members.InstanceMethods.StartCreateInstance("(DDD)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(DDD)V", this, __args);
        }

        /// <summary>
        /// Adds the Double-to-Double map p3, which may be null.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDDLjava/util/Map;)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? p3) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Converts p3 to a local JNI reference owned by this constructor. A null p3 gives a
            // zero handle, which the Java constructor receives as null.
            IntPtr native_p3 = JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (p3);

            // The conversion happens before the try, so the finally always has a handle to delete,
            // even when object creation throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                var __r = _members.InstanceMethods.StartCreateInstance("(DDDLjava/util/Map;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(DDDLjava/util/Map;)V", this, __args);
            } finally {
                // Deletes only this temporary local reference; whatever the Java object kept from
                // the map is unaffected.
                JNIEnv.DeleteLocalRef (native_p3);
                // Keeps p3 reachable until this point, so the managed collection cannot be
                // collected while the Java call is still using the reference made from it.
                global::System.GC.KeepAlive (p3);
            }
        }

        /// <summary>
        /// Adds the ChargingConnectorType list p4, converted and released exactly like p3.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDDLjava/util/Map;Ljava/util/List;)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? p3, global::System.Collections.Generic.IList<ChargingConnectorType>? p4) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Both conversions run before the try; each gives a zero handle for a null argument.
            IntPtr native_p3 = JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (p3);
            IntPtr native_p4 = JavaList<ChargingConnectorType>.ToLocalJniHandle (p4);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                __args [4] = new JniArgumentValue(native_p4);
                var __r = _members.InstanceMethods.StartCreateInstance("(DDDLjava/util/Map;Ljava/util/List;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(DDDLjava/util/Map;Ljava/util/List;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
            }
        }

        /// <summary>
        /// Adds the double p5 after the list. The descriptor order (three doubles, Map, List,
        /// double) must match the order of writes into __args.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDDLjava/util/Map;Ljava/util/List;D)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? p3, global::System.Collections.Generic.IList<ChargingConnectorType>? p4, double p5) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p3 = JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (p3);
            IntPtr native_p4 = JavaList<ChargingConnectorType>.ToLocalJniHandle (p4);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                __args [4] = new JniArgumentValue(native_p4);
                __args [5] = new JniArgumentValue(p5);
                var __r = _members.InstanceMethods.StartCreateInstance("(DDDLjava/util/Map;Ljava/util/List;D)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(DDDLjava/util/Map;Ljava/util/List;D)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
            }
        }

        /// <summary>
        /// Adds the double p6 at the end; the rest is identical to the previous overload.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDDLjava/util/Map;Ljava/util/List;DD)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? p3, global::System.Collections.Generic.IList<ChargingConnectorType>? p4, double p5, double p6) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p3 = JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (p3);
            IntPtr native_p4 = JavaList<ChargingConnectorType>.ToLocalJniHandle (p4);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                __args [4] = new JniArgumentValue(native_p4);
                __args [5] = new JniArgumentValue(p5);
                __args [6] = new JniArgumentValue(p6);
                var __r = _members.InstanceMethods.StartCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DD)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DD)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
            }
        }

        /// <summary>
        /// Adds p7, a nullable boxed Java Double.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? p3, global::System.Collections.Generic.IList<ChargingConnectorType>? p4, double p5, double p6, global::Java.Lang.Double? p7) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p3 = JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (p3);
            IntPtr native_p4 = JavaList<ChargingConnectorType>.ToLocalJniHandle (p4);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [8];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                __args [4] = new JniArgumentValue(native_p4);
                __args [5] = new JniArgumentValue(p5);
                __args [6] = new JniArgumentValue(p6);
                // p7 is already a Java object, so its own handle is passed without making a new
                // local reference; null becomes a zero handle, which Java receives as null.
                __args [7] = new JniArgumentValue(p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
                // p7 gets no DeleteLocalRef because its handle belongs to its wrapper. KeepAlive
                // keeps that wrapper, and so the handle, valid until the Java constructor has
                // returned.
                global::System.GC.KeepAlive (p7);
            }
        }

        /// <summary>
        /// Adds a second nullable boxed Double, p8, passed by handle the same way as p7.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? p3, global::System.Collections.Generic.IList<ChargingConnectorType>? p4, double p5, double p6, global::Java.Lang.Double? p7, global::Java.Lang.Double? p8) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p3 = JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (p3);
            IntPtr native_p4 = JavaList<ChargingConnectorType>.ToLocalJniHandle (p4);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [9];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                __args [4] = new JniArgumentValue(native_p4);
                __args [5] = new JniArgumentValue(p5);
                __args [6] = new JniArgumentValue(p6);
                __args [7] = new JniArgumentValue(p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
                __args [8] = new JniArgumentValue(p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
                global::System.GC.KeepAlive (p7);
                global::System.GC.KeepAlive (p8);
            }
        }

        /// <summary>
        /// Adds the int p9. It is passed by value as a Java int, so it needs no cleanup.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;I)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? p3, global::System.Collections.Generic.IList<ChargingConnectorType>? p4, double p5, double p6, global::Java.Lang.Double? p7, global::Java.Lang.Double? p8, int p9) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p3 = JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (p3);
            IntPtr native_p4 = JavaList<ChargingConnectorType>.ToLocalJniHandle (p4);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [10];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                __args [4] = new JniArgumentValue(native_p4);
                __args [5] = new JniArgumentValue(p5);
                __args [6] = new JniArgumentValue(p6);
                __args [7] = new JniArgumentValue(p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
                __args [8] = new JniArgumentValue(p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
                __args [9] = new JniArgumentValue(p9);
                var __r = _members.InstanceMethods.StartCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;I)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;I)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
                global::System.GC.KeepAlive (p7);
                global::System.GC.KeepAlive (p8);
            }
        }

        /// <summary>
        /// Longest overload: after p9 it adds a nullable Duration p10, passed by handle like p7 and
        /// p8.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;ILcom/here/time/Duration;)V", "")]
        public unsafe BatterySpecifications(double p0, double p1, double p2, global::System.Collections.Generic.IDictionary<global::Java.Lang.Double, global::Java.Lang.Double>? p3, global::System.Collections.Generic.IList<ChargingConnectorType>? p4, double p5, double p6, global::Java.Lang.Double? p7, global::Java.Lang.Double? p8, int p9, global::Com.Here.Time.Duration? p10) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_p3 = JavaDictionary<global::Java.Lang.Double, global::Java.Lang.Double>.ToLocalJniHandle (p3);
            IntPtr native_p4 = JavaList<ChargingConnectorType>.ToLocalJniHandle (p4);

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [11];
                __args [0] = new JniArgumentValue(p0);
                __args [1] = new JniArgumentValue(p1);
                __args [2] = new JniArgumentValue(p2);
                __args [3] = new JniArgumentValue(native_p3);
                __args [4] = new JniArgumentValue(native_p4);
                __args [5] = new JniArgumentValue(p5);
                __args [6] = new JniArgumentValue(p6);
                __args [7] = new JniArgumentValue(p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
                __args [8] = new JniArgumentValue(p8 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
                __args [9] = new JniArgumentValue(p9);
                // p10 is passed as its wrapper's own handle, or zero for null, so no local
                // reference is created for it.
                __args [10] = new JniArgumentValue(p10 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p10).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;ILcom/here/time/Duration;)V", GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(DDDLjava/util/Map;Ljava/util/List;DDLjava/lang/Double;Ljava/lang/Double;ILcom/here/time/Duration;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p3);
                JNIEnv.DeleteLocalRef (native_p4);
                global::System.GC.KeepAlive (p3);
                global::System.GC.KeepAlive (p4);
                global::System.GC.KeepAlive (p7);
                global::System.GC.KeepAlive (p8);
                // Every reference-typed argument is kept alive here, but only p3 and p4 had local
                // references of their own to delete above.
                global::System.GC.KeepAlive (p10);
            }
        }
    }
}
