/*
 * Wraps a Java object of restriction settings whose public fields are read and written directly
 * over JNI instead of through Java methods. Each property looks up its field's JNI ID on first
 * use, keeps it in a static, and then gets or sets that field on the Java object behind Handle.
 * Flag properties map Z (boolean) fields. Limit properties map Ljava/lang/Integer; fields that can
 * hold null, and a number written to them goes into Java as a boxed Integer whose temporary
 * reference is released after the write. Instances are wrapped by the runtime through the internal
 * constructor or created with the public parameterless one.
 */
using System;
using Android.Runtime;
using Com.Here.Sdk.Traffic;
using Java.Lang;

namespace Com.Here.Sdk.Traffic
{
    public partial class TrafficIncident
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']"
        [global::Android.Runtime.Register ("com/here/sdk/traffic/TrafficIncident$VehicleRestriction", DoNotGenerateAcw=true)]
        public sealed class VehicleRestriction : global::Java.Lang.Object
        {
            /// <summary>
            /// Points the base class at this type's member table, so its calls resolve against the
            /// Java VehicleRestriction class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Static, so the ID is shared by every VehicleRestriction instance: a field ID belongs
            /// to the class, so one lookup per process serves all objects.
            /// </summary>
            static IntPtr isCaravanRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isCaravanRestricted']"
            [Register("isCaravanRestricted")]
            public bool IsCaravanRestricted {
                // Reads the field's current value on each call. Nothing is stored on the managed
                // side, so a change made by Java code after an earlier read shows up on the next
                // read.
                get {
                    if (isCaravanRestricted_jfieldId == IntPtr.Zero)
                        isCaravanRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isCaravanRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isCaravanRestricted_jfieldId);
                }
                // Writes through to the Java object at once, so any other managed reference to the
                // same Java object sees the new value.
                set {
                    if (isCaravanRestricted_jfieldId == IntPtr.Zero)
                        isCaravanRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isCaravanRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isCaravanRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Each flag needs its own cached ID because a JNI field ID identifies exactly one
            /// field; reusing another property's ID would read or write the wrong field.
            /// </summary>
            static IntPtr isDestinationInIncidentAreaRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isDestinationInIncidentAreaRestricted']"
            [Register("isDestinationInIncidentAreaRestricted")]
            public bool IsDestinationInIncidentAreaRestricted {
                get {
                    // The name and the Z descriptor must match the Java field exactly; a mismatch
                    // makes the lookup fail at run time on first access, not at build time.
                    if (isDestinationInIncidentAreaRestricted_jfieldId == IntPtr.Zero)
                        isDestinationInIncidentAreaRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isDestinationInIncidentAreaRestricted", "Z");
                    // GetBooleanField turns the JNI boolean into a C# bool, so this getter returns
                    // only true or false and never null.
                    return JNIEnv.GetBooleanField (Handle, isDestinationInIncidentAreaRestricted_jfieldId);
                }
                set {
                    if (isDestinationInIncidentAreaRestricted_jfieldId == IntPtr.Zero)
                        isDestinationInIncidentAreaRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isDestinationInIncidentAreaRestricted", "Z");
                    try {
                        // The bool overload of SetField is chosen from value's static type, which
                        // agrees with the Z descriptor used for the lookup.
                        JNIEnv.SetField (Handle, isDestinationInIncidentAreaRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The diesel, LPG and petrol flags are separate fields, and nothing in this class
            /// keeps them consistent with one another, so any mix of true and false is stored as
            /// given.
            /// </summary>
            static IntPtr isDieselFuelRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isDieselFuelRestricted']"
            [Register("isDieselFuelRestricted")]
            public bool IsDieselFuelRestricted {
                get {
                    if (isDieselFuelRestricted_jfieldId == IntPtr.Zero)
                        isDieselFuelRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isDieselFuelRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isDieselFuelRestricted_jfieldId);
                }
                set {
                    if (isDieselFuelRestricted_jfieldId == IntPtr.Zero)
                        isDieselFuelRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isDieselFuelRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isDieselFuelRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The snow-chain and winter-tyre flags are two unrelated fields; setting one leaves
            /// the other unchanged.
            /// </summary>
            static IntPtr isDrivingWithoutSnowChainsRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isDrivingWithoutSnowChainsRestricted']"
            [Register("isDrivingWithoutSnowChainsRestricted")]
            public bool IsDrivingWithoutSnowChainsRestricted {
                get {
                    if (isDrivingWithoutSnowChainsRestricted_jfieldId == IntPtr.Zero)
                        isDrivingWithoutSnowChainsRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isDrivingWithoutSnowChainsRestricted", "Z");
                    // Same read path as every flag here: the cached ID, then one JNI call on
                    // Handle.
                    return JNIEnv.GetBooleanField (Handle, isDrivingWithoutSnowChainsRestricted_jfieldId);
                }
                set {
                    if (isDrivingWithoutSnowChainsRestricted_jfieldId == IntPtr.Zero)
                        isDrivingWithoutSnowChainsRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isDrivingWithoutSnowChainsRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isDrivingWithoutSnowChainsRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached once for the class, like the other IDs; the first read or write of either
            /// accessor performs the lookup.
            /// </summary>
            static IntPtr isDrivingWithoutWinterTyresRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isDrivingWithoutWinterTyresRestricted']"
            [Register("isDrivingWithoutWinterTyresRestricted")]
            public bool IsDrivingWithoutWinterTyresRestricted {
                get {
                    if (isDrivingWithoutWinterTyresRestricted_jfieldId == IntPtr.Zero)
                        isDrivingWithoutWinterTyresRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isDrivingWithoutWinterTyresRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isDrivingWithoutWinterTyresRestricted_jfieldId);
                }
                set {
                    if (isDrivingWithoutWinterTyresRestricted_jfieldId == IntPtr.Zero)
                        isDrivingWithoutWinterTyresRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isDrivingWithoutWinterTyresRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isDrivingWithoutWinterTyresRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The Euro 3, 4 and 5 flags are independent booleans; setting one does not change the
            /// other two.
            /// </summary>
            static IntPtr isEuro3EmissionStandardRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isEuro3EmissionStandardRestricted']"
            [Register("isEuro3EmissionStandardRestricted")]
            public bool IsEuro3EmissionStandardRestricted {
                get {
                    if (isEuro3EmissionStandardRestricted_jfieldId == IntPtr.Zero)
                        isEuro3EmissionStandardRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isEuro3EmissionStandardRestricted", "Z");
                    // Each flag read is a separate JNI call, so code that checks all three
                    // emission flags makes three calls.
                    return JNIEnv.GetBooleanField (Handle, isEuro3EmissionStandardRestricted_jfieldId);
                }
                set {
                    if (isEuro3EmissionStandardRestricted_jfieldId == IntPtr.Zero)
                        isEuro3EmissionStandardRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isEuro3EmissionStandardRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isEuro3EmissionStandardRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Looked up lazily like every other ID in this class; it stays IntPtr.Zero until the
            /// first access to IsEuro4EmissionStandardRestricted.
            /// </summary>
            static IntPtr isEuro4EmissionStandardRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isEuro4EmissionStandardRestricted']"
            [Register("isEuro4EmissionStandardRestricted")]
            public bool IsEuro4EmissionStandardRestricted {
                get {
                    if (isEuro4EmissionStandardRestricted_jfieldId == IntPtr.Zero)
                        isEuro4EmissionStandardRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isEuro4EmissionStandardRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isEuro4EmissionStandardRestricted_jfieldId);
                }
                set {
                    if (isEuro4EmissionStandardRestricted_jfieldId == IntPtr.Zero)
                        isEuro4EmissionStandardRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isEuro4EmissionStandardRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isEuro4EmissionStandardRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Only the field name differs from the Euro 3 and Euro 4 cases; the descriptor is Z as
            /// well.
            /// </summary>
            static IntPtr isEuro5EmissionStandardRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isEuro5EmissionStandardRestricted']"
            [Register("isEuro5EmissionStandardRestricted")]
            public bool IsEuro5EmissionStandardRestricted {
                get {
                    if (isEuro5EmissionStandardRestricted_jfieldId == IntPtr.Zero)
                        isEuro5EmissionStandardRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isEuro5EmissionStandardRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isEuro5EmissionStandardRestricted_jfieldId);
                }
                set {
                    if (isEuro5EmissionStandardRestricted_jfieldId == IntPtr.Zero)
                        isEuro5EmissionStandardRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isEuro5EmissionStandardRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isEuro5EmissionStandardRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Nothing ties this to IsOddNumberPlateRestricted: both, either or neither may be
            /// true, and each is stored exactly as written.
            /// </summary>
            static IntPtr isEvenNumberPlateRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isEvenNumberPlateRestricted']"
            [Register("isEvenNumberPlateRestricted")]
            public bool IsEvenNumberPlateRestricted {
                get {
                    if (isEvenNumberPlateRestricted_jfieldId == IntPtr.Zero)
                        isEvenNumberPlateRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isEvenNumberPlateRestricted", "Z");
                    // Reads the even-plate flag alone; the odd-plate flag is read separately.
                    return JNIEnv.GetBooleanField (Handle, isEvenNumberPlateRestricted_jfieldId);
                }
                set {
                    if (isEvenNumberPlateRestricted_jfieldId == IntPtr.Zero)
                        isEvenNumberPlateRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isEvenNumberPlateRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isEvenNumberPlateRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The LPG flag is read and written the same way as the diesel and petrol flags, with
            /// its own ID.
            /// </summary>
            static IntPtr isLpgFuelRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isLpgFuelRestricted']"
            [Register("isLpgFuelRestricted")]
            public bool IsLpgFuelRestricted {
                get {
                    if (isLpgFuelRestricted_jfieldId == IntPtr.Zero)
                        isLpgFuelRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isLpgFuelRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isLpgFuelRestricted_jfieldId);
                }
                set {
                    if (isLpgFuelRestricted_jfieldId == IntPtr.Zero)
                        isLpgFuelRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isLpgFuelRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isLpgFuelRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The odd-plate counterpart of IsEvenNumberPlateRestricted; neither setter touches the
            /// other field.
            /// </summary>
            static IntPtr isOddNumberPlateRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isOddNumberPlateRestricted']"
            [Register("isOddNumberPlateRestricted")]
            public bool IsOddNumberPlateRestricted {
                get {
                    if (isOddNumberPlateRestricted_jfieldId == IntPtr.Zero)
                        isOddNumberPlateRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isOddNumberPlateRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isOddNumberPlateRestricted_jfieldId);
                }
                set {
                    if (isOddNumberPlateRestricted_jfieldId == IntPtr.Zero)
                        isOddNumberPlateRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isOddNumberPlateRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isOddNumberPlateRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached ID of the petrol flag; all three fuel flags keep separate IDs.
            /// </summary>
            static IntPtr isPetrolFuelRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isPetrolFuelRestricted']"
            [Register("isPetrolFuelRestricted")]
            public bool IsPetrolFuelRestricted {
                get {
                    if (isPetrolFuelRestricted_jfieldId == IntPtr.Zero)
                        isPetrolFuelRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isPetrolFuelRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isPetrolFuelRestricted_jfieldId);
                }
                set {
                    if (isPetrolFuelRestricted_jfieldId == IntPtr.Zero)
                        isPetrolFuelRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isPetrolFuelRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isPetrolFuelRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// The residents flag is stored and returned unchanged; this class does not interpret
            /// it.
            /// </summary>
            static IntPtr isResidentsTrafficRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isResidentsTrafficRestricted']"
            [Register("isResidentsTrafficRestricted")]
            public bool IsResidentsTrafficRestricted {
                get {
                    if (isResidentsTrafficRestricted_jfieldId == IntPtr.Zero)
                        isResidentsTrafficRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isResidentsTrafficRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isResidentsTrafficRestricted_jfieldId);
                }
                set {
                    if (isResidentsTrafficRestricted_jfieldId == IntPtr.Zero)
                        isResidentsTrafficRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isResidentsTrafficRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isResidentsTrafficRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// A plain boolean like the others; this class does not consult it when any other field
            /// is read or written.
            /// </summary>
            static IntPtr isRestrictedAlways_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isRestrictedAlways']"
            [Register("isRestrictedAlways")]
            public bool IsRestrictedAlways {
                get {
                    if (isRestrictedAlways_jfieldId == IntPtr.Zero)
                        isRestrictedAlways_jfieldId = JNIEnv.GetFieldID (class_ref, "isRestrictedAlways", "Z");
                    return JNIEnv.GetBooleanField (Handle, isRestrictedAlways_jfieldId);
                }
                set {
                    if (isRestrictedAlways_jfieldId == IntPtr.Zero)
                        isRestrictedAlways_jfieldId = JNIEnv.GetFieldID (class_ref, "isRestrictedAlways", "Z");
                    try {
                        JNIEnv.SetField (Handle, isRestrictedAlways_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached ID of the through-traffic flag; it is independent of the residents and
            /// destination flags.
            /// </summary>
            static IntPtr isThroughTrafficRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isThroughTrafficRestricted']"
            [Register("isThroughTrafficRestricted")]
            public bool IsThroughTrafficRestricted {
                get {
                    if (isThroughTrafficRestricted_jfieldId == IntPtr.Zero)
                        isThroughTrafficRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isThroughTrafficRestricted", "Z");
                    return JNIEnv.GetBooleanField (Handle, isThroughTrafficRestricted_jfieldId);
                }
                set {
                    if (isThroughTrafficRestricted_jfieldId == IntPtr.Zero)
                        isThroughTrafficRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isThroughTrafficRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isThroughTrafficRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Cached ID of the trailer flag, separate from the caravan flag.
            /// </summary>
            static IntPtr isTrailerRestricted_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='isTrailerRestricted']"
            [Register("isTrailerRestricted")]
            public bool IsTrailerRestricted {
                get {
                    if (isTrailerRestricted_jfieldId == IntPtr.Zero)
                        isTrailerRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isTrailerRestricted", "Z");
                    // The last flag accessor; the properties below hold boxed Integers instead of
                    // booleans.
                    return JNIEnv.GetBooleanField (Handle, isTrailerRestricted_jfieldId);
                }
                set {
                    if (isTrailerRestricted_jfieldId == IntPtr.Zero)
                        isTrailerRestricted_jfieldId = JNIEnv.GetFieldID (class_ref, "isTrailerRestricted", "Z");
                    try {
                        JNIEnv.SetField (Handle, isTrailerRestricted_jfieldId, value);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Boxed Integer field: unlike the flags it can hold null, and the getter then returns
            /// null because GetObject maps a zero handle to null.
            /// </summary>
            static IntPtr restrictedIfAxleWeightLessThanInKilograms_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfAxleWeightLessThanInKilograms']"
            [Register("restrictedIfAxleWeightLessThanInKilograms")]
            public global::Java.Lang.Integer RestrictedIfAxleWeightLessThanInKilograms {
                get {
                    if (restrictedIfAxleWeightLessThanInKilograms_jfieldId == IntPtr.Zero)
                        restrictedIfAxleWeightLessThanInKilograms_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfAxleWeightLessThanInKilograms", "Ljava/lang/Integer;");
                    // GetObjectField returns a local reference that TransferLocalRef passes to the
                    // new Integer wrapper; check the result for null before calling IntValue() to
                    // get a C# int.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfAxleWeightLessThanInKilograms_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfAxleWeightLessThanInKilograms_jfieldId == IntPtr.Zero)
                        restrictedIfAxleWeightLessThanInKilograms_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfAxleWeightLessThanInKilograms", "Ljava/lang/Integer;");
                    // Makes a fresh local JNI reference to value for this call; passing null gives
                    // a zero handle, which stores Java null in the field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        // The Java field keeps its own reference to the Integer, so the local
                        // reference can be dropped right after the write.
                        JNIEnv.SetField (Handle, restrictedIfAxleWeightLessThanInKilograms_jfieldId, native_value);
                    } finally {
                        // Deleting in finally keeps local references from piling up when SetField
                        // throws or when many setters run within one native frame.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// The lower and upper axle limits are separate fields: 3000 here and 10000 in the
            /// other are stored side by side, and nothing in this class checks their order.
            /// </summary>
            static IntPtr restrictedIfAxleWeightMoreThanInKilograms_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfAxleWeightMoreThanInKilograms']"
            [Register("restrictedIfAxleWeightMoreThanInKilograms")]
            public global::Java.Lang.Integer RestrictedIfAxleWeightMoreThanInKilograms {
                get {
                    if (restrictedIfAxleWeightMoreThanInKilograms_jfieldId == IntPtr.Zero)
                        restrictedIfAxleWeightMoreThanInKilograms_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfAxleWeightMoreThanInKilograms", "Ljava/lang/Integer;");
                    // Returns a new wrapper of the stored Integer on each call, or null when the
                    // field holds null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfAxleWeightMoreThanInKilograms_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfAxleWeightMoreThanInKilograms_jfieldId == IntPtr.Zero)
                        restrictedIfAxleWeightMoreThanInKilograms_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfAxleWeightMoreThanInKilograms", "Ljava/lang/Integer;");
                    // To store 11.5 t in this kilogram field, pass new Java.Lang.Integer(11500);
                    // the type holds whole numbers only, so fractions of a kilogram cannot be
                    // stored.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfAxleWeightMoreThanInKilograms_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Cached ID of the gross-weight field; it is separate from the axle-weight fields, and
            /// no value is derived from the axle limits.
            /// </summary>
            static IntPtr restrictedIfGrossWeightLessThanInKilograms_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfGrossWeightLessThanInKilograms']"
            [Register("restrictedIfGrossWeightLessThanInKilograms")]
            public global::Java.Lang.Integer RestrictedIfGrossWeightLessThanInKilograms {
                get {
                    if (restrictedIfGrossWeightLessThanInKilograms_jfieldId == IntPtr.Zero)
                        restrictedIfGrossWeightLessThanInKilograms_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfGrossWeightLessThanInKilograms", "Ljava/lang/Integer;");
                    // The gross-weight getter; like the axle getters it returns null for an unset
                    // field.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfGrossWeightLessThanInKilograms_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfGrossWeightLessThanInKilograms_jfieldId == IntPtr.Zero)
                        restrictedIfGrossWeightLessThanInKilograms_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfGrossWeightLessThanInKilograms", "Ljava/lang/Integer;");
                    // The temporary reference made here lives only until the finally below,
                    // whatever SetField does.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfGrossWeightLessThanInKilograms_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Gross-weight counterpart of the axle upper limit; both limits can be set at once and
            /// are stored as given.
            /// </summary>
            static IntPtr restrictedIfGrossWeightMoreThanInKilograms_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfGrossWeightMoreThanInKilograms']"
            [Register("restrictedIfGrossWeightMoreThanInKilograms")]
            public global::Java.Lang.Integer RestrictedIfGrossWeightMoreThanInKilograms {
                get {
                    if (restrictedIfGrossWeightMoreThanInKilograms_jfieldId == IntPtr.Zero)
                        restrictedIfGrossWeightMoreThanInKilograms_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfGrossWeightMoreThanInKilograms", "Ljava/lang/Integer;");
                    // Each read returns the value stored at that moment; nothing is cached between
                    // reads.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfGrossWeightMoreThanInKilograms_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfGrossWeightMoreThanInKilograms_jfieldId == IntPtr.Zero)
                        restrictedIfGrossWeightMoreThanInKilograms_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfGrossWeightMoreThanInKilograms", "Ljava/lang/Integer;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfGrossWeightMoreThanInKilograms_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// By name, heights, lengths and widths are whole centimetres, so 4.2 m is stored as
            /// 420 and a fraction of a centimetre cannot be expressed.
            /// </summary>
            static IntPtr restrictedIfHigherThanInCentimeters_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfHigherThanInCentimeters']"
            [Register("restrictedIfHigherThanInCentimeters")]
            public global::Java.Lang.Integer RestrictedIfHigherThanInCentimeters {
                get {
                    if (restrictedIfHigherThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfHigherThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfHigherThanInCentimeters", "Ljava/lang/Integer;");
                    // A null result means the Java field holds null, not zero; zero comes back as
                    // an Integer wrapping 0.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfHigherThanInCentimeters_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfHigherThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfHigherThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfHigherThanInCentimeters", "Ljava/lang/Integer;");
                    // Assigning null clears the field to Java null, while new Java.Lang.Integer(0)
                    // stores an actual zero, which the getter returns as a non-null Integer.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfHigherThanInCentimeters_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Cached ID of the length field; the length limits are separate fields from the height
            /// and width limits.
            /// </summary>
            static IntPtr restrictedIfLongerThanInCentimeters_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfLongerThanInCentimeters']"
            [Register("restrictedIfLongerThanInCentimeters")]
            public global::Java.Lang.Integer RestrictedIfLongerThanInCentimeters {
                get {
                    if (restrictedIfLongerThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfLongerThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfLongerThanInCentimeters", "Ljava/lang/Integer;");
                    // The length getter; unwrap the result with IntValue() only after checking it
                    // for null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfLongerThanInCentimeters_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfLongerThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfLongerThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfLongerThanInCentimeters", "Ljava/lang/Integer;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfLongerThanInCentimeters_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// The lower height limit is independent of RestrictedIfHigherThanInCentimeters; this
            /// class never compares the two.
            /// </summary>
            static IntPtr restrictedIfLowerThanInCentimeters_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfLowerThanInCentimeters']"
            [Register("restrictedIfLowerThanInCentimeters")]
            public global::Java.Lang.Integer RestrictedIfLowerThanInCentimeters {
                get {
                    if (restrictedIfLowerThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfLowerThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfLowerThanInCentimeters", "Ljava/lang/Integer;");
                    // Each read makes a new local reference, which the wrapper owns and releases.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfLowerThanInCentimeters_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfLowerThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfLowerThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfLowerThanInCentimeters", "Ljava/lang/Integer;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfLowerThanInCentimeters_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Cached ID of the narrower-than width field; its upper counterpart,
            /// RestrictedIfWiderThanInCentimeters, keeps its own ID.
            /// </summary>
            static IntPtr restrictedIfNarrowerThanInCentimeters_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfNarrowerThanInCentimeters']"
            [Register("restrictedIfNarrowerThanInCentimeters")]
            public global::Java.Lang.Integer RestrictedIfNarrowerThanInCentimeters {
                get {
                    if (restrictedIfNarrowerThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfNarrowerThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfNarrowerThanInCentimeters", "Ljava/lang/Integer;");
                    // The getter returns only what Java holds; this class makes no unit
                    // conversion.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfNarrowerThanInCentimeters_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfNarrowerThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfNarrowerThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfNarrowerThanInCentimeters", "Ljava/lang/Integer;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfNarrowerThanInCentimeters_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// A plain count with no unit in its name; it is stored and returned unchanged.
            /// </summary>
            static IntPtr restrictedIfOccupantsFewerThan_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfOccupantsFewerThan']"
            [Register("restrictedIfOccupantsFewerThan")]
            public global::Java.Lang.Integer RestrictedIfOccupantsFewerThan {
                get {
                    if (restrictedIfOccupantsFewerThan_jfieldId == IntPtr.Zero)
                        restrictedIfOccupantsFewerThan_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfOccupantsFewerThan", "Ljava/lang/Integer;");
                    // The occupant count comes back boxed, so null and 0 remain distinct results.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfOccupantsFewerThan_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfOccupantsFewerThan_jfieldId == IntPtr.Zero)
                        restrictedIfOccupantsFewerThan_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfOccupantsFewerThan", "Ljava/lang/Integer;");
                    // The write goes straight to the Java field; this class enforces no range, so
                    // a negative count is stored as given.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfOccupantsFewerThan_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Upper occupant limit, kept apart from RestrictedIfOccupantsFewerThan; the pair can
            /// overlap or conflict without any check here.
            /// </summary>
            static IntPtr restrictedIfOccupantsMoreThan_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfOccupantsMoreThan']"
            [Register("restrictedIfOccupantsMoreThan")]
            public global::Java.Lang.Integer RestrictedIfOccupantsMoreThan {
                get {
                    if (restrictedIfOccupantsMoreThan_jfieldId == IntPtr.Zero)
                        restrictedIfOccupantsMoreThan_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfOccupantsMoreThan", "Ljava/lang/Integer;");
                    // Returns null when the field is null, like every Integer getter in this
                    // class.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfOccupantsMoreThan_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfOccupantsMoreThan_jfieldId == IntPtr.Zero)
                        restrictedIfOccupantsMoreThan_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfOccupantsMoreThan", "Ljava/lang/Integer;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfOccupantsMoreThan_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Cached ID of the shorter-than length field, the lower counterpart of
            /// RestrictedIfLongerThanInCentimeters.
            /// </summary>
            static IntPtr restrictedIfShorterThanInCentimeters_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfShorterThanInCentimeters']"
            [Register("restrictedIfShorterThanInCentimeters")]
            public global::Java.Lang.Integer RestrictedIfShorterThanInCentimeters {
                get {
                    if (restrictedIfShorterThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfShorterThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfShorterThanInCentimeters", "Ljava/lang/Integer;");
                    // Reads the current Java value each call; a Java-side change shows on the next
                    // read.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfShorterThanInCentimeters_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfShorterThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfShorterThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfShorterThanInCentimeters", "Ljava/lang/Integer;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfShorterThanInCentimeters_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Cached ID of the last limit field; like all IDs here it is filled on first use of
            /// either accessor.
            /// </summary>
            static IntPtr restrictedIfWiderThanInCentimeters_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/field[@name='restrictedIfWiderThanInCentimeters']"
            [Register("restrictedIfWiderThanInCentimeters")]
            public global::Java.Lang.Integer RestrictedIfWiderThanInCentimeters {
                get {
                    if (restrictedIfWiderThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfWiderThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfWiderThanInCentimeters", "Ljava/lang/Integer;");
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.GetObjectField (Handle, restrictedIfWiderThanInCentimeters_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set {
                    if (restrictedIfWiderThanInCentimeters_jfieldId == IntPtr.Zero)
                        restrictedIfWiderThanInCentimeters_jfieldId = JNIEnv.GetFieldID (class_ref, "restrictedIfWiderThanInCentimeters", "Ljava/lang/Integer;");
                    // Same release pattern as the other Integer setters: make a local reference,
                    // write it, then delete it in finally.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, restrictedIfWiderThanInCentimeters_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Member table keyed by the nested Java class name, with $ separating TrafficIncident
            /// from VehicleRestriction; being static readonly, it exists before class_ref or any
            /// field lookup uses it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/traffic/TrafficIncident$VehicleRestriction", typeof (VehicleRestriction));

            /// <summary>
            /// Java class handle passed to every GetFieldID call above.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Reads _members like class_ref, so both always give the same Java class handle.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// The managed type registered with _members, reported to the base binding code.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps a Java object that already exists, such as a value taken from
            /// TrafficIncident.VehicleRestrictions; transfer says whether the wrapper takes over
            /// the incoming reference.
            /// </summary>
            internal VehicleRestriction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident.VehicleRestriction']/constructor[@name='TrafficIncident.VehicleRestriction' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe VehicleRestriction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // JNI signature of the Java no-argument constructor, used both to find it and to
                // run it.
                const string __id = "()V";

                // Returns early when a Java object is already attached to this wrapper, so a
                // second one is not created.
                if (Handle != IntPtr.Zero)
                    return;

                // Starts creating the Java object; GetType() tells the runtime which managed type
                // is being built.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
                // Attaches the new Java object to this wrapper, which takes over the local
                // reference, before construction finishes.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Completes the two-step creation begun by StartCreateInstance; it comes after
                // SetHandle so that it works on the handle this wrapper now holds.
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            }
        }
    }
}
