/*
 * Exposes a Java enum nested in TrafficIncident to C#. Each static property reads one enum
 * constant from the Java class over JNI and wraps it as a managed object, and Value reads or
 * writes that constant's int field. The Java class handle comes from the shared _members table
 * through class_ref. Every field ID is looked up on first use and then kept in a static for later
 * calls. ValueOf and Values forward to the enum's own static Java methods and wrap what they
 * return, so every returned object is a wrapper around a Java object and no constant is created on
 * the C# side.
 */
using System;
using Android.Runtime;
using Com.Here.Sdk.Traffic;
using Java.Lang;

namespace Com.Here.Sdk.Traffic
{
    public partial class TrafficIncident
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']"
        [Register("com/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory", DoNotGenerateAcw = true)]
        public sealed class RestrictedVehicleCategory : global::Java.Lang.Enum
        {

            /// <summary>
            /// Cached JNI field ID for the static ALL constant; IntPtr.Zero means it has not been
            /// looked up yet. A field ID stays valid while the Java class is loaded, so one lookup
            /// serves every later read.
            /// </summary>
            static IntPtr ALL_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='ALL']"
            [Register("ALL")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory All
            {
                // Each read crosses into Java: it fetches the static field's current object and
                // then wraps it. Only the field ID is kept between calls.
                get
                {
                    // The lookup uses the field name plus a JNI type descriptor, where L...; names
                    // an object type and $ marks the nested class. If either string stops matching
                    // the Java field, the lookup fails at run time on first access rather than at
                    // build time.
                    if (ALL_jfieldId == IntPtr.Zero)
                        ALL_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "ALL", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    // TransferLocalRef hands the local reference from GetStaticObjectField to the
                    // wrapper, which then owns it and releases it; passing DoNotTransfer instead
                    // would leave one local reference behind per read.
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, ALL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same lazy-ID pattern as ALL_jfieldId; each constant keeps its own ID because a field
            /// ID identifies exactly one field.
            /// </summary>
            static IntPtr BUS_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='BUS']"
            [Register("BUS")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory Bus
            {
                // Reading Bus twice makes two JNI round trips, so code that checks it in a loop
                // can hold one reference instead.
                get
                {
                    // If two threads make the first read at once, both perform the lookup and
                    // store the same ID for the same field, so the unguarded check only costs a
                    // duplicate lookup.
                    if (BUS_jfieldId == IntPtr.Zero)
                        BUS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "BUS", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, BUS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Like every constant here, CAR is read from class_ref with GetStaticFieldID, never
            /// from an enum instance.
            /// </summary>
            static IntPtr CAR_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='CAR']"
            [Register("CAR")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory Car
            {
                get
                {
                    if (CAR_jfieldId == IntPtr.Zero)
                        CAR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "CAR", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, CAR_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Java field names keep their underscores, as in HEAVY_GOODS_VEHICLE, while the C#
            /// property uses Pascal case; the string passed to the lookup must keep the Java
            /// spelling.
            /// </summary>
            static IntPtr HEAVY_GOODS_VEHICLE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='HEAVY_GOODS_VEHICLE']"
            [Register("HEAVY_GOODS_VEHICLE")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory HeavyGoodsVehicle
            {
                get
                {
                    if (HEAVY_GOODS_VEHICLE_jfieldId == IntPtr.Zero)
                        HEAVY_GOODS_VEHICLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "HEAVY_GOODS_VEHICLE", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    // The generic argument types the wrapper as RestrictedVehicleCategory; a Java
                    // field declared with this descriptor can hold only that enum type or null, so
                    // the typed wrap matches what Java returns.
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, HEAVY_GOODS_VEHICLE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr MOTORCYCLE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='MOTORCYCLE']"
            [Register("MOTORCYCLE")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory Motorcycle
            {
                get
                {
                    if (MOTORCYCLE_jfieldId == IntPtr.Zero)
                        MOTORCYCLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MOTORCYCLE", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, MOTORCYCLE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// MOTORCYCLE and MOTOR_VEHICLE are separate Java constants with separate IDs; swapping
            /// the two name strings would quietly return the other category.
            /// </summary>
            static IntPtr MOTOR_VEHICLE_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='MOTOR_VEHICLE']"
            [Register("MOTOR_VEHICLE")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory MotorVehicle
            {
                get
                {
                    if (MOTOR_VEHICLE_jfieldId == IntPtr.Zero)
                        MOTOR_VEHICLE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "MOTOR_VEHICLE", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, MOTOR_VEHICLE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr OTHER_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='OTHER']"
            [Register("OTHER")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory Other
            {
                get
                {
                    if (OTHER_jfieldId == IntPtr.Zero)
                        OTHER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "OTHER", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, OTHER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr TAXI_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='TAXI']"
            [Register("TAXI")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory Taxi
            {
                get
                {
                    if (TAXI_jfieldId == IntPtr.Zero)
                        TAXI_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TAXI", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, TAXI_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr TRAIN_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='TRAIN']"
            [Register("TRAIN")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory Train
            {
                get
                {
                    if (TRAIN_jfieldId == IntPtr.Zero)
                        TRAIN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TRAIN", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, TRAIN_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr TRANSPORTING_ABNORMAL_SIZE_LOAD_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='TRANSPORTING_ABNORMAL_SIZE_LOAD']"
            [Register("TRANSPORTING_ABNORMAL_SIZE_LOAD")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory TransportingAbnormalSizeLoad
            {
                get
                {
                    if (TRANSPORTING_ABNORMAL_SIZE_LOAD_jfieldId == IntPtr.Zero)
                        TRANSPORTING_ABNORMAL_SIZE_LOAD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TRANSPORTING_ABNORMAL_SIZE_LOAD", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, TRANSPORTING_ABNORMAL_SIZE_LOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr TRANSPORTING_HAZARDOUS_GOODS_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='TRANSPORTING_HAZARDOUS_GOODS']"
            [Register("TRANSPORTING_HAZARDOUS_GOODS")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory TransportingHazardousGoods
            {
                get
                {
                    if (TRANSPORTING_HAZARDOUS_GOODS_jfieldId == IntPtr.Zero)
                        TRANSPORTING_HAZARDOUS_GOODS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TRANSPORTING_HAZARDOUS_GOODS", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, TRANSPORTING_HAZARDOUS_GOODS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            static IntPtr TRUCK_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='TRUCK']"
            [Register("TRUCK")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory Truck
            {
                get
                {
                    if (TRUCK_jfieldId == IntPtr.Zero)
                        TRUCK_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "TRUCK", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, TRUCK_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached ID of the instance field value. Unlike the constants' IDs, it comes from
            /// GetFieldID, because the field belongs to each enum object and not to the class.
            /// </summary>
            static IntPtr value_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='value']"
            [Register("value")]
            public int Value
            {
                get
                {
                    if (value_jfieldId == IntPtr.Zero)
                        value_jfieldId = JNIEnv.GetFieldID(class_ref, "value", "I");
                    return JNIEnv.GetIntField(Handle, value_jfieldId);
                }
                // Writes straight into the Java enum object. Java enum constants are single shared
                // instances, so assigning Car.Value = 5 changes the value that every holder of CAR
                // sees, Java code included.
                set
                {
                    if (value_jfieldId == IntPtr.Zero)
                        value_jfieldId = JNIEnv.GetFieldID(class_ref, "value", "I");
                    try {
                        JNIEnv.SetField(Handle, value_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Declared after Value but handled exactly like the other constants; member order in
            /// the class has no effect on the lookups.
            /// </summary>
            static IntPtr VEHICLE_WITH_TRAILER_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/field[@name='VEHICLE_WITH_TRAILER']"
            [Register("VEHICLE_WITH_TRAILER")]
            public static global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory VehicleWithTrailer
            {
                get
                {
                    if (VEHICLE_WITH_TRAILER_jfieldId == IntPtr.Zero)
                        VEHICLE_WITH_TRAILER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "VEHICLE_WITH_TRAILER", "Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;");
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(JNIEnv.GetStaticObjectField(class_ref, VEHICLE_WITH_TRAILER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Per-type JNI member table keyed by the Java class name; class_ref, the overrides
            /// below and the static method calls all go through it. Because it is static readonly,
            /// it is built during type initialization, before any member above can run.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory", typeof(RestrictedVehicleCategory));

            /// <summary>
            /// Raw JNI handle of the Java enum class, the target of every field-ID lookup and
            /// static-field read in this type.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Gives the base binding code this type's member table, so the calls it makes resolve
            /// against the Java enum class rather than java.lang.Enum.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// Returns the same handle as class_ref, since both read _members; ThresholdType below
            /// pairs it with the managed type.
            /// </summary>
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
            /// The runtime uses this when a Java reference to an enum constant must be wrapped;
            /// transfer says whether the wrapper takes over the incoming reference. It is internal,
            /// so user code gets instances through the static properties, ValueOf or Values.
            /// </summary>
            internal RestrictedVehicleCategory(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/method[@name='valueOf']"
            [Register("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;", "")]
            public static unsafe global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory ValueOf(string p0)
            {
                // Converts the C# string into a new Java string local reference, which the finally
                // block below frees whether or not the call throws.
                IntPtr native_p0 = JNIEnv.NewString(p0);
                try {
                    // One-slot argument array on the stack, matching the single String parameter
                    // in the signature; it lives only for this call.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                    // Calls the enum's static valueOf, which needs the exact Java constant name:
                    // ValueOf("TRUCK") gives the same constant as Truck, while ValueOf("truck")
                    // makes Java throw IllegalArgumentException, which reaches the caller as an
                    // exception after the finally has run.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;", __args);
                    return GetObject<global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Only the argument string is deleted here; the result's reference was already
                    // handed to the wrapper on return.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.RestrictedVehicleCategory']/method[@name='values']"
            [Register("values", "()[Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;", "")]
            public static unsafe global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory[] Values()
            {
                // Calls the enum's static values() with no arguments; in Java that returns a new
                // array on each call, so changing the managed result does not affect later calls.
                var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/here/sdk/traffic/TrafficIncident$RestrictedVehicleCategory;", null);
                // GetArray builds a managed array of wrappers from the Java array and, through
                // TransferLocalRef, takes over and releases the array's local reference; the cast
                // is needed because GetArray returns a general Array.
                return (global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Here.Sdk.Traffic.TrafficIncident.RestrictedVehicleCategory));
            }
        }
    }
}
