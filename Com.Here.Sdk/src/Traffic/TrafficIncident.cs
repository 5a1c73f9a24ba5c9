/*
 * Binds a Java traffic-incident object for C#: every property is a read-only getter that calls the
 * matching Java getter over JNI and turns the result into a managed value. Strings come back as C#
 * strings and the boolean as bool, while object results come back as binding wrappers, including
 * list and dictionary wrappers for Codes and VehicleRestrictions. The nested
 * RestrictedVehicleCategory and VehicleRestriction types supply the key and value types of
 * VehicleRestrictions. Nothing is cached here, so each property read is a fresh call into Java.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Here.Sdk.Traffic
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='TrafficIncident']"
    [Register("com/here/sdk/traffic/TrafficIncident", DoNotGenerateAcw = true)]
    public sealed partial class TrafficIncident : NativeBase, ITrafficIncidentBase
    {
        /// <summary>
        /// Member table for the Java class; the getters below find their Java methods through its
        /// InstanceMethods by the "name.signature" keys they pass.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/here/sdk/traffic/TrafficIncident", typeof(TrafficIncident));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base class this type's member table, so instance calls resolve against the
        /// Java TrafficIncident class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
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
        /// The runtime uses this to wrap an existing Java incident object; transfer says whether
        /// the wrapper takes over the incoming reference.
        /// </summary>
        internal TrafficIncident(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public IList<global::Java.Lang.Integer> Codes
        {
            [Register("getCodes", "()Ljava/util/List;", "")]
            get
            {
                unsafe
                {
                    // Calls getCodes on the Java object with no arguments, dispatched virtually;
                    // the key must match the Java method's name and signature exactly or the call
                    // fails at run time.
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getCodes.()Ljava/util/List;", this, null);
                    // Elements are boxed Java Integers, so each needs IntValue() to become a C#
                    // int; the wrapper takes over the list's local reference.
                    return JavaList<global::Java.Lang.Integer>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public global::Com.Here.Sdk.Core.LocalizedText Description
        {
            [Register("getDescription", "()Lcom/here/sdk/core/LocalizedText;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getDescription.()Lcom/here/sdk/core/LocalizedText;", this, null);
                    // GetObject yields null when the Java getter returns null, so Description can
                    // be null on the C# side.
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocalizedText>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public global::Java.Util.Date EndTime
        {
            [Register("getEndTime", "()Ljava/util/Date;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getEndTime.()Ljava/util/Date;", this, null);
                    // java.util.Date rather than DateTime; its Time property gives milliseconds
                    // since the Unix epoch when a managed time is needed.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public global::Java.Util.Date EntryTime
        {
            [Register("getEntryTime", "()Ljava/util/Date;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getEntryTime.()Ljava/util/Date;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public string Id
        {
            [Register("getId", "()Ljava/lang/String;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getId.()Ljava/lang/String;", this, null);
                    // GetString makes a C# string from the Java string and releases the local
                    // reference; a Java null becomes a C# null.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public TrafficIncidentImpact Impact
        {
            [Register("getImpact", "()Lcom/here/sdk/traffic/TrafficIncidentImpact;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getImpact.()Lcom/here/sdk/traffic/TrafficIncidentImpact;", this, null);
                    // Impact, JunctionsTraversability, Location and Type all follow this shape:
                    // call the Java getter, then wrap the returned reference with GetObject as the
                    // named binding type.
                    return global::Java.Lang.Object.GetObject<TrafficIncidentImpact>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public bool IsRoadClosed
        {
            [Register("isRoadClosed", "()Z", "")]
            get
            {
                unsafe
                {
                    // Primitive boolean result, so no object reference is created and nothing
                    // needs releasing.
                    return _members.InstanceMethods.InvokeAbstractBooleanMethod("isRoadClosed.()Z", this, null);
                }
            }
        }

        public JunctionsTraversability JunctionsTraversability
        {
            [Register("getJunctionsTraversability", "()Lcom/here/sdk/traffic/JunctionsTraversability;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getJunctionsTraversability.()Lcom/here/sdk/traffic/JunctionsTraversability;", this, null);
                    return global::Java.Lang.Object.GetObject<JunctionsTraversability>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public TrafficLocation Location
        {
            [Register("getLocation", "()Lcom/here/sdk/traffic/TrafficLocation;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getLocation.()Lcom/here/sdk/traffic/TrafficLocation;", this, null);
                    return global::Java.Lang.Object.GetObject<TrafficLocation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public string OriginalId
        {
            [Register("getOriginalId", "()Ljava/lang/String;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getOriginalId.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public string ParentId
        {
            [Register("getParentId", "()Ljava/lang/String;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getParentId.()Ljava/lang/String;", this, null);
                    // As with Id, a Java null comes back as a C# null, so check it before using it
                    // as a key or comparing it.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public global::Java.Util.Date StartTime
        {
            [Register("getStartTime", "()Ljava/util/Date;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getStartTime.()Ljava/util/Date;", this, null);
                    // StartTime, EndTime and EntryTime come from three independent getters;
                    // nothing here checks how they relate to one another.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public global::Com.Here.Sdk.Core.LocalizedText Summary
        {
            [Register("getSummary", "()Lcom/here/sdk/core/LocalizedText;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getSummary.()Lcom/here/sdk/core/LocalizedText;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocalizedText>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public TrafficIncidentType Type
        {
            [Register("getType", "()Lcom/here/sdk/traffic/TrafficIncidentType;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getType.()Lcom/here/sdk/traffic/TrafficIncidentType;", this, null);
                    return global::Java.Lang.Object.GetObject<TrafficIncidentType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }

        public IDictionary<RestrictedVehicleCategory, VehicleRestriction> VehicleRestrictions
        {
            [Register("getVehicleRestrictions", "()Ljava/util/Map;", "")]
            get
            {
                unsafe
                {
                    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod("getVehicleRestrictions.()Ljava/util/Map;", this, null);
                    // Keys are RestrictedVehicleCategory wrappers and values are
                    // VehicleRestriction wrappers, so entries are looked up with the static
                    // constants, for example TrafficIncident.RestrictedVehicleCategory.Truck. The
                    // dictionary wrapper takes over the map's local reference.
                    return JavaDictionary<RestrictedVehicleCategory, VehicleRestriction>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }
        }
    }
}
