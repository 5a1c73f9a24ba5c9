/*
 * Wraps the Java class com/here/sdk/mapview/TriangleMeshBuilder, a MeshBuilder that adds a
 * texture-coordinate call taking three Anchor2D values. Instances only wrap existing Java
 * references. The call passes the anchors as raw JNI handles and returns the Java result wrapped
 * as a MeshBuilder, so builder calls can be chained on it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;

using Android.Runtime;

using Com.Here.Sdk.Core;

using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Mapview
{
    [Register("com/here/sdk/mapview/TriangleMeshBuilder", DoNotGenerateAcw = true)]
    public sealed class TriangleMeshBuilder : MeshBuilder
    {
        /// <summary>
        /// Returns the JNI class handle of TriangleMeshBuilder from this type's static table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Routes lookups to this class's table, so the three-argument withTextureCoordinates
        /// resolves against TriangleMeshBuilder, not MeshBuilder.
        /// </summary>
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

        /// <summary>
        /// The constructor is internal, so managed code cannot create one directly and receives it
        /// wrapped around a Java reference.
        /// </summary>
        internal TriangleMeshBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }
        [Register("withTextureCoordinates", "(Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Anchor2D;)Lcom/here/sdk/mapview/MeshBuilder;", "")]
        
        public unsafe global::Com.Here.Sdk.Mapview.MeshBuilder WithTextureCoordinates (global::Com.Here.Sdk.Core.Anchor2D p0, global::Com.Here.Sdk.Core.Anchor2D p1, global::Com.Here.Sdk.Core.Anchor2D p2)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Anchors go in Java parameter order p0 to p2; a null anchor becomes a zero
                // handle, which Java receives as null.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
                var __id = "withTextureCoordinates.(Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Anchor2D;Lcom/here/sdk/core/Anchor2D;)Lcom/here/sdk/mapview/MeshBuilder;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The result has the base type MeshBuilder; GetObject takes ownership of the
                // returned local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MeshBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The anchors appear in __args only as raw handles, so each is kept reachable
                // until the Java call returns.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
            }
        }
        /// <summary>
        /// Keyed by the JNI name of TriangleMeshBuilder.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/TriangleMeshBuilder", typeof (TriangleMeshBuilder));
    }
}
