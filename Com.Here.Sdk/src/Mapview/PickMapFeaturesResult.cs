/*
 * Exposes the Java class com/here/sdk/mapview/PickMapFeaturesResult and its nested PoiResult to
 * .NET through JNI. A result object only wraps a Java reference that other code hands in. Its Pois
 * property calls the Java getter and returns the list with PoiResult elements. Each PoiResult
 * property reads or writes a Java instance field directly, converting strings and object handles
 * on every access. Its public constructor builds a new Java PoiResult from a name, coordinates and
 * a category id. Both types resolve their members through their own static _members table, built
 * from the JNI class name when the type initializes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Com.Here.Sdk.Core;

using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Mapview
{
    [Register("com/here/sdk/mapview/PickMapFeaturesResult", DoNotGenerateAcw = true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public sealed class PickMapFeaturesResult : NativeBase
    {
        /// <summary>
        /// Returns the JNI class handle for com/here/sdk/mapview/PickMapFeaturesResult, taken from
        /// the static member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// This override makes every field and method lookup on this instance resolve against this
        /// Java class's table instead of the base class's.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's Java class and managed type to
        /// the base-class interop code, which uses them when deciding how to dispatch calls on this
        /// instance.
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
        /// Wraps an existing Java object; transfer tells the base class what to do with the given
        /// reference, so a caller that already owns a local reference passes TransferLocalRef.
        /// </summary>
        internal PickMapFeaturesResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public unsafe global::System.Collections.Generic.IList<PickMapFeaturesResult.PoiResult> Pois {
            [Register("getPois", "()Ljava/util/List;", "")]
            get
            {
                // The id has the form "name.signature", the key under which _members caches the
                // resolved JNI method ID.
                const string __id = "getPois.()Ljava/util/List;";
                // InvokeAbstractObjectMethod dispatches virtually on the Java object. The returned
                // local reference goes to JavaList with TransferLocalRef, so the wrapper takes
                // ownership and no delete is needed here. A null Java list gives null.
                return global::Android.Runtime.JavaList<PickMapFeaturesResult.PoiResult>.FromJniHandle(_members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Created once per type from the JNI class name and the managed type, and caches the field
        /// and method IDs for every member above, so the class name must match the Java class
        /// exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/PickMapFeaturesResult", typeof (PickMapFeaturesResult));
        [Register("com/here/sdk/mapview/PickMapFeaturesResult$PoiResult", DoNotGenerateAcw = true)]
        public sealed class PoiResult : global::Java.Lang.Object
        {
            [Register("coordinates")]
            
            public Com.Here.Sdk.Core.GeoCoordinates Coordinates {
                get {
                    // Reads the Java coordinates field and wraps it; a null field gives null
                    // because GetObject returns null for a zero handle.
                    return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.GeoCoordinates>(_members.InstanceFields.GetObjectValue("coordinates.Lcom/here/sdk/core/GeoCoordinates;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // ToLocalJniHandle makes a new local reference to the peer's Java object, or a
                    // zero handle for null, which stores null in the Java field.
                    global::System.IntPtr value_ = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue("coordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new JniObjectReference (value_));
                    } finally {
                        // Once set, the Java field holds its own reference, so deleting the local
                        // reference frees only the slot; without this, each set would leave a
                        // local reference behind.
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (value_);
                    }
                }
            }
            [Register("name")]
            
            public string Name {
                get {
                    // GetString copies the Java string into a .NET string and releases the local
                    // reference; a null field gives null.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // NewString creates the Java string as a local reference, deleted in finally
                    // after SetValue has stored it, even if SetValue throws.
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue("name.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }
            [Register("placeCategoryId")]
            
            public string PlaceCategoryId {
                get {
                    // Same conversion as Name, but against the placeCategoryId field.
                    return JNIEnv.GetString (_members.InstanceFields.GetObjectValue("placeCategoryId.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue("placeCategoryId.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// new hides the inherited class_ref, so this returns the handle of the nested
            /// PoiResult class.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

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

            internal PoiResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            // Metadata.xml XPath constructor reference: path="/package[@name='com.here.sdk.mapview']/class[@name='PickMapFeaturesResult.PoiResult']/constructor[@name='PickMapFeaturesResult.PoiResult' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.core.GeoCoordinates'] and parameter[3][@type='java.lang.String']]"
            [Register (".ctor", "(Ljava/lang/String;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/String;)V", "")]
            public unsafe PoiResult (string p0, global::Com.Here.Sdk.Core.GeoCoordinates p1, string p2)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor ran with a zero handle. A nonzero Handle here means a Java
                // object is already bound to this peer, so creating a second one is skipped.
                if (Handle != IntPtr.Zero)
                    return;

                IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
                IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
                try {
                    // Arguments follow the Java constructor order: name string, coordinates
                    // handle, category string. A null coordinates argument is passed as a zero
                    // handle, which Java sees as null.
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (native_p0);
                    __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                    __args [2] = new JniArgumentValue (native_p2);
                    // StartCreateInstance allocates the Java object and FinishCreateInstance runs
                    // its constructor with __args. SetHandle sits between them so this managed
                    // peer is bound to the object before the Java constructor runs.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/String;)V", ((object) this).GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/here/sdk/core/GeoCoordinates;Ljava/lang/String;)V", this, __args);
                } finally {
                    // Only the two strings were created here, so only they are deleted; p1's
                    // handle belongs to its own peer.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
                    // Only p1's raw handle sits in __args, so p1 is kept reachable until the
                    // constructor call returns; otherwise the GC could collect it and release that
                    // handle during the call.
                    global::System.GC.KeepAlive (p1);
                }
            }
            /// <summary>
            /// The $ form is the JNI name of the nested Java class PickMapFeaturesResult$PoiResult.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/PickMapFeaturesResult$PoiResult", typeof (PoiResult));
        }
    }
}
