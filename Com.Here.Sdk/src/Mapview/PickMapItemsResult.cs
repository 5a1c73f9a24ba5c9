/*
 * Exposes a Java pick result as four read-only C# lists: clustered marker groupings, markers,
 * polygons and polylines. Each getter names its Java method by a "name.signature" id, resolves it
 * through the shared static _members table, calls it on this instance, and wraps the returned
 * local reference in a JavaList. Apart from that table, no state is kept on the C# side, and the
 * getters can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Mapview
{
    /// <summary>
    /// Wraps a Java pick result that groups picked items by kind. The internal constructor means
    /// instances come only from Java references.
    /// </summary>
    [Register("com/here/sdk/mapview/PickMapItemsResult", DoNotGenerateAcw = true)]
    public sealed class PickMapItemsResult : NativeBase
    {
        /// <summary>
        /// Resolved from the same class path as the getters, so a wrong path in _members breaks
        /// this handle and every getter alike.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both threshold members report this binding's own Java class and managed type, taken from
        /// _members.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// With TransferLocalRef the wrapper takes over the passed local reference; with
        /// DoNotTransfer it leaves the caller's reference alone.
        /// </summary>
        internal PickMapItemsResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
        /// <summary>
        /// Each property calls its Java getter on every access and wraps the returned list, taking
        /// ownership of the local reference. Cache the list when iterating rather than reading the
        /// property again.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMarkerCluster.Grouping> ClusteredMarkers {
            [Register("getClusteredMarkers", "()Ljava/util/List;", "")]
            get
            {
                // The signature "()Ljava/util/List;" means no arguments and a raw java.util.List
                // result. The Grouping element type comes only from this C# declaration and is
                // applied as items are read.
                const string __id = "getClusteredMarkers.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMarkerCluster.Grouping>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMarker> Markers {
            [Register("getMarkers", "()Ljava/util/List;", "")]
            get
            {
                // Same pattern as ClusteredMarkers. Only the method id and the C# element type
                // change between the four getters.
                const string __id = "getMarkers.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMarker>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapPolygon> Polygons {
            [Register("getPolygons", "()Ljava/util/List;", "")]
            get
            {
                const string __id = "getPolygons.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapPolygon>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        
        public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapPolyline> Polylines {
            [Register("getPolylines", "()Ljava/util/List;", "")]
            get
            {
                // A new list getter needs its own Register name and a matching id string here. If
                // either one differs from the Java method, the lookup fails when the property is
                // read, not at build time.
                const string __id = "getPolylines.()Ljava/util/List;";
                return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapPolyline>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The class path here must match the Java class. All getters on this type resolve their
        /// method IDs through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/PickMapItemsResult", typeof (PickMapItemsResult));
    }
}
