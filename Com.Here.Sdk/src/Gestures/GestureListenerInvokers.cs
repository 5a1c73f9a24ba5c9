/*
 * Connects four Java gesture listener interfaces (pinch-rotate, tap, two-finger pan, two-finger
 * tap) with managed code in both directions. For each interface, an Invoker wraps a Java object
 * that already implements it. A managed call on that wrapper is forwarded through JNI using a
 * method ID cached per instance, while its static n_ callback turns an incoming Java call into a
 * managed interface call. An Implementor works the other way: it creates a registered Java peer
 * whose listener calls raise a managed EventHandler, passing an EventArgs object that carries the
 * same arguments. Each Invoker's constructor obtains the class reference that every later method
 * lookup depends on.
 */
using Android.Runtime;
using Com.Here.Sdk.Gestures;
using Com.Here.Sdk.Core;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Here.Sdk.Gestures
{
    /// <summary>
    /// Managed wrapper over a Java object that implements the pinch-rotate listener;
    /// DoNotGenerateAcw means no Java class is emitted for this type, which only binds to the
    /// existing Java interface.
    /// </summary>
    [global::Android.Runtime.Register ("com/here/sdk/gestures/PinchRotateListener", DoNotGenerateAcw=true)]
    internal class IPinchRotateListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.IPinchRotateListener
    {
        /// <summary>
        /// Per-type JNI metadata keyed by the Java interface name; java_class_ref and
        /// JniPeerMembers both read from it, so the name string must match the Java interface
        /// exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/PinchRotateListener", typeof (IPinchRotateListenerInvoker));

        /// <summary>
        /// Handle of the interface class itself, not of the wrapped object's concrete class;
        /// Validate tests incoming handles against it.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the concrete class captured in the constructor, which is IntPtr.Zero once
            // Dispose has run.
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, owned by this instance: created
        /// in the constructor, used for method-ID lookup, released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Maps a JNI handle to its managed IPinchRotateListener peer; transfer states whether the
        /// caller's reference is handed over or only borrowed.
        /// </summary>
        public static IPinchRotateListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IPinchRotateListener> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base-constructor argument, so a handle to an object that does not implement
        /// the interface throws InvalidCastException before any wrapper is built; the message names
        /// the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.here.sdk.gestures.PinchRotateListener'.");
            return handle;
        }

        /// <summary>
        /// Deletes the class global reference before the base releases the object handle; zeroing
        /// the field makes a second Dispose skip the delete instead of freeing the same reference
        /// twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IPinchRotateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference valid only in the current JNI frame, so it
            // is promoted to a global reference for later calls and the local one is freed at once
            // to keep the local reference table from filling.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Delegate for the native callback, shared by all instances and built on first request.
        /// </summary>
        static Delegate cb_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_;

        /// <summary>
        /// Builds the JNINativeWrapper delegate around n_OnPinchRotate once and returns that same
        /// instance on every later call; holding it in a static field keeps it reachable while
        /// native code may still invoke it.
        /// </summary>
        static Delegate GetOnPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_Handler ()
        {
            if (cb_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ == null)
                cb_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLDL_V (n_OnPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_));
            return cb_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_;
        }

        /// <summary>
        /// Entry point for a call from Java. Each object handle is mapped to its managed peer with
        /// DoNotTransfer because the references belong to the calling JNI frame, and the double p3
        /// arrives as a plain value. Dispatch goes through the IPinchRotateListener interface, so
        /// whichever managed object backs native__this receives the call, for example an
        /// IPinchRotateListenerImplementor that then raises its event.
        /// </summary>
        static void n_OnPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, double p3, IntPtr native_p4)
        {
            var __this = global::Java.Lang.Object.GetObject<IPinchRotateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<GestureState> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p2, JniHandleOwnership.DoNotTransfer);
            var p4 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Angle> (native_p4, JniHandleOwnership.DoNotTransfer);
            __this.OnPinchRotate (p0, p1, p2, p3, p4);
        }

        /// <summary>
        /// Method ID cached per instance; IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_;

        public unsafe void OnPinchRotate (GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3, global::Com.Here.Sdk.Core.Angle p4)
        {
            // The lookup needs a live class_ref, so it must happen before Dispose; the signature
            // string lists the five parameter types in exactly the order the arguments are packed
            // below.
            if (id_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ == IntPtr.Zero)
                id_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_ = JNIEnv.GetMethodID (class_ref, "onPinchRotate", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;DLcom/here/sdk/core/Angle;)V");
            // Five stack slots, one per parameter in signature order: slots 0 to 2 and 4 hold
            // object handles, slot 3 holds the double. A null managed argument becomes
            // IntPtr.Zero, which Java receives as null.
            JValue* __args = stackalloc JValue [5];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
            __args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
            __args [3] = new JValue (p3);
            __args [4] = new JValue ((p4 == null) ? IntPtr.Zero : p4.Handle);
            // Calls the Java method on the wrapped object; the argument handles are only borrowed,
            // so no references are created or released here.
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPinchRotate_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_core_Angle_, __args);
        }
    }

    /// <summary>
    /// Java-visible listener registered under the mono/ class name; Java calls on it reach the
    /// OnPinchRotate below, which raises a managed event instead of forwarding to Java.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/here/sdk/gestures/PinchRotateListenerImplementor")]
    internal sealed class IPinchRotateListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.IPinchRotateListener
    {
        /// <summary>
        /// Object passed as the sender of every raised event; assigned once in the constructor.
        /// </summary>
        object sender;
        /// <summary>
        /// Public field rather than an event: subscribers are combined into it directly, and
        /// __IsEmpty reads it to tell whether any remain.
        /// </summary>
        public System.EventHandler<PinchRotateEventArgs> Handler;

        /// <summary>
        /// StartCreateInstance obtains the Java object for the no-argument constructor as a local
        /// reference, which TransferLocalRef hands to the base to own; FinishCreateInstance then
        /// completes construction with the same "()V" signature once the handle is bound to this
        /// peer.
        /// </summary>
        public IPinchRotateListenerImplementor (object sender) :
            base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/PinchRotateListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public void OnPinchRotate (GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3, global::Com.Here.Sdk.Core.Angle p4)
        {
            // Copying the field into a local means that a handler removed on another thread
            // between the null check and the call cannot raise a NullReferenceException.
            var __h = this.Handler;
            // With no subscriber the gesture is dropped; otherwise each call builds a fresh
            // PinchRotateEventArgs holding the five arguments as received.
            if (__h != null)
                __h (sender, new PinchRotateEventArgs (p0, p1, p2, p3, p4));
        }

        /// <summary>
        /// True when Handler is null, meaning no subscriber remains; value must be non-null because
        /// its field is read without a check.
        /// </summary>
        internal static bool __IsEmpty (IPinchRotateListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    /// <summary>
    /// Read-only carrier for one pinch-rotate callback: it stores the references it is given and
    /// exposes them in parameter order as P0 to P4.
    /// </summary>
    public class PinchRotateEventArgs : global::System.EventArgs
    {

        public PinchRotateEventArgs (GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3, global::Com.Here.Sdk.Core.Angle p4)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
            this.p4 = p4;
        }

        GestureState p0;
        public GestureState P0 {
            get { return p0; }
        }

        global::Com.Here.Sdk.Core.Point2D p1;
        public global::Com.Here.Sdk.Core.Point2D P1 {
            get { return p1; }
        }

        global::Com.Here.Sdk.Core.Point2D p2;
        public global::Com.Here.Sdk.Core.Point2D P2 {
            get { return p2; }
        }

        /// <summary>
        /// The only value-type argument; P3 returns the double exactly as it was passed in.
        /// </summary>
        double p3;
        public double P3 {
            get { return p3; }
        }

        global::Com.Here.Sdk.Core.Angle p4;
        public global::Com.Here.Sdk.Core.Angle P4 {
            get { return p4; }
        }
    }

    /// <summary>
    /// Same wrapper pattern as the pinch-rotate invoker, for a listener whose single method takes
    /// one Point2D.
    /// </summary>
    [global::Android.Runtime.Register ("com/here/sdk/gestures/TapListener", DoNotGenerateAcw=true)]
    internal class ITapListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITapListener
    {
        /// <summary>
        /// JNI metadata for the tap listener interface; Validate and peer lookup depend on this
        /// name matching the Java interface.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/TapListener", typeof (ITapListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Owned global reference to the wrapped object's concrete class; IntPtr.Zero after
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        public static ITapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ITapListener> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException before the base constructor takes the handle if the object
        /// does not implement the tap listener, so a wrapper is never half built.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.here.sdk.gestures.TapListener'.");
            return handle;
        }

        /// <summary>
        /// The class reference is released first and zeroed, then the base releases the object
        /// handle; a repeated Dispose finds zero and skips the delete.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ITapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // Local class reference promoted to a global one and freed immediately, since it would
            // not survive the current JNI frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onTap_Lcom_here_sdk_core_Point2D_;

        /// <summary>
        /// Creates the delegate for n_OnTap on first request and returns the cached instance
        /// afterwards.
        /// </summary>
        static Delegate GetOnTap_Lcom_here_sdk_core_Point2D_Handler ()
        {
            if (cb_onTap_Lcom_here_sdk_core_Point2D_ == null)
                cb_onTap_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnTap_Lcom_here_sdk_core_Point2D_));
            return cb_onTap_Lcom_here_sdk_core_Point2D_;
        }

        /// <summary>
        /// Borrows the this and Point2D handles from the JNI frame without taking ownership, then
        /// dispatches to the managed ITapListener; a null native_p0 reaches OnTap as a null
        /// Point2D.
        /// </summary>
        static void n_OnTap_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ITapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTap (p0);
        }

        IntPtr id_onTap_Lcom_here_sdk_core_Point2D_;

        /// <summary>
        /// Looks up and caches the onTap method ID against class_ref on the first call; one
        /// argument slot matches the one-parameter signature, and a null point is sent as a Java
        /// null.
        /// </summary>
        public unsafe void OnTap (global::Com.Here.Sdk.Core.Point2D p0)
        {
            if (id_onTap_Lcom_here_sdk_core_Point2D_ == IntPtr.Zero)
                id_onTap_Lcom_here_sdk_core_Point2D_ = JNIEnv.GetMethodID (class_ref, "onTap", "(Lcom/here/sdk/core/Point2D;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTap_Lcom_here_sdk_core_Point2D_, __args);
        }
    }

    /// <summary>
    /// Java peer that turns each onTap call into a Handler invocation with a TapEventArgs.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/here/sdk/gestures/TapListenerImplementor")]
    internal sealed class ITapListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITapListener
    {
        object sender;
        public System.EventHandler<TapEventArgs> Handler;

        /// <summary>
        /// Creates and owns the Java object through the local reference handed to the base, then
        /// finishes construction before storing sender.
        /// </summary>
        public ITapListenerImplementor (object sender) :
            base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/TapListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public void OnTap (global::Com.Here.Sdk.Core.Point2D p0)
        {
            // Reads Handler once so the null check and the call see the same delegate; with no
            // subscriber the tap is ignored.
            var handler = this.Handler;
            if (handler != null)
                handler (sender, new TapEventArgs (p0));
        }

        /// <summary>
        /// True when no handler remains; value must be non-null.
        /// </summary>
        internal static bool __IsEmpty (ITapListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    /// <summary>
    /// Holds the tapped point as received; P0 is null when Java passed null.
    /// </summary>
    public class TapEventArgs : global::System.EventArgs
    {

        public TapEventArgs (global::Com.Here.Sdk.Core.Point2D p0)
        {
            this.p0 = p0;
        }

        global::Com.Here.Sdk.Core.Point2D p0;
        public global::Com.Here.Sdk.Core.Point2D P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Wrapper for a Java object implementing the two-finger pan listener, whose method takes a
    /// gesture state, two points and a double, without the Angle that the pinch-rotate method adds.
    /// </summary>
    [global::Android.Runtime.Register ("com/here/sdk/gestures/TwoFingerPanListener", DoNotGenerateAcw=true)]
    internal class ITwoFingerPanListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITwoFingerPanListener
    {
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/TwoFingerPanListener", typeof (ITwoFingerPanListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Owned global reference to the wrapped object's concrete class, used to look up
        /// onTwoFingerPan.
        /// </summary>
        IntPtr class_ref;

        public static ITwoFingerPanListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ITwoFingerPanListener> (handle, transfer);
        }

        /// <summary>
        /// Rejects handles whose object does not implement the two-finger pan interface before the
        /// base constructor stores them.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.here.sdk.gestures.TwoFingerPanListener'.");
            return handle;
        }

        /// <summary>
        /// Releases the owned class reference at most once, then lets the base release the object
        /// handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ITwoFingerPanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class comes back as a local reference, so a global copy is kept and the local
            // one freed before the constructor returns.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;

        /// <summary>
        /// Lazily creates and caches the delegate around n_OnTwoFingerPan; every call after the
        /// first returns the same object.
        /// </summary>
        static Delegate GetOnTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_DHandler ()
        {
            if (cb_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D == null)
                cb_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLLD_V (n_OnTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D));
            return cb_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;
        }

        /// <summary>
        /// Maps the three object handles to managed peers without taking ownership; p3 is already a
        /// double and passes straight through to OnTwoFingerPan.
        /// </summary>
        static void n_OnTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, double p3)
        {
            var __this = global::Java.Lang.Object.GetObject<ITwoFingerPanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<GestureState> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p2, JniHandleOwnership.DoNotTransfer);
            __this.OnTwoFingerPan (p0, p1, p2, p3);
        }

        IntPtr id_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D;

        /// <summary>
        /// Forwards to Java after caching the method ID against class_ref on the first call.
        /// </summary>
        public unsafe void OnTwoFingerPan (GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
        {
            if (id_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D == IntPtr.Zero)
                id_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D = JNIEnv.GetMethodID (class_ref, "onTwoFingerPan", "(Lcom/here/sdk/gestures/GestureState;Lcom/here/sdk/core/Point2D;Lcom/here/sdk/core/Point2D;D)V");
            // Four slots in signature order: 0 the GestureState handle, 1 and 2 the Point2D
            // handles, 3 the double. Adding or reordering a parameter means changing the slot
            // count, the indices and the signature string together.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
            __args [2] = new JValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
            __args [3] = new JValue (p3);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTwoFingerPan_Lcom_here_sdk_gestures_GestureState_Lcom_here_sdk_core_Point2D_Lcom_here_sdk_core_Point2D_D, __args);
        }
    }

    /// <summary>
    /// Java peer whose onTwoFingerPan calls raise Handler with a TwoFingerPanEventArgs.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/here/sdk/gestures/TwoFingerPanListenerImplementor")]
    internal sealed class ITwoFingerPanListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITwoFingerPanListener
    {
        object sender;
        public System.EventHandler<TwoFingerPanEventArgs> Handler;

        public ITwoFingerPanListenerImplementor (object sender) :
            base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/TwoFingerPanListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public void OnTwoFingerPan (GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
        {
            // One read of Handler keeps the check and the call consistent under concurrent
            // unsubscription; no subscriber means the call is dropped.
            var handler = this.Handler;
            if (handler != null)
                handler (sender, new TwoFingerPanEventArgs (p0, p1, p2, p3));
        }

        /// <summary>
        /// True when no handler remains; value must be non-null.
        /// </summary>
        internal static bool __IsEmpty (ITwoFingerPanListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    /// <summary>
    /// Read-only carrier for one two-finger pan callback, exposing the four arguments in parameter
    /// order as P0 to P3.
    /// </summary>
    public class TwoFingerPanEventArgs : global::System.EventArgs
    {

        public TwoFingerPanEventArgs (GestureState p0, global::Com.Here.Sdk.Core.Point2D p1, global::Com.Here.Sdk.Core.Point2D p2, double p3)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = p3;
        }

        GestureState p0;
        public GestureState P0 {
            get { return p0; }
        }

        global::Com.Here.Sdk.Core.Point2D p1;
        public global::Com.Here.Sdk.Core.Point2D P1 {
            get { return p1; }
        }

        global::Com.Here.Sdk.Core.Point2D p2;
        public global::Com.Here.Sdk.Core.Point2D P2 {
            get { return p2; }
        }

        double p3;
        public double P3 {
            get { return p3; }
        }
    }

    /// <summary>
    /// Wrapper for a Java object implementing the two-finger tap listener, whose single method
    /// takes one Point2D.
    /// </summary>
    [global::Android.Runtime.Register ("com/here/sdk/gestures/TwoFingerTapListener", DoNotGenerateAcw=true)]
    internal class ITwoFingerTapListenerInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITwoFingerTapListener
    {
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/TwoFingerTapListener", typeof (ITwoFingerTapListenerInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Owned global reference to the wrapped object's concrete class; zero after Dispose.
        /// </summary>
        IntPtr class_ref;

        public static ITwoFingerTapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ITwoFingerTapListener> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming the object's actual Java class when it does not
        /// implement the two-finger tap listener.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.here.sdk.gestures.TwoFingerTapListener'.");
            return handle;
        }

        /// <summary>
        /// Deletes and zeroes the class reference before the base disposes the object handle, so
        /// the reference is never deleted twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ITwoFingerTapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The local class reference is promoted to a global reference and then freed, keeping
            // only the global one past this frame.
            IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_onTwoFingerTap_Lcom_here_sdk_core_Point2D_;

        /// <summary>
        /// Builds the delegate for n_OnTwoFingerTap once and returns the cached instance
        /// afterwards.
        /// </summary>
        static Delegate GetOnTwoFingerTap_Lcom_here_sdk_core_Point2D_Handler ()
        {
            if (cb_onTwoFingerTap_Lcom_here_sdk_core_Point2D_ == null)
                cb_onTwoFingerTap_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnTwoFingerTap_Lcom_here_sdk_core_Point2D_));
            return cb_onTwoFingerTap_Lcom_here_sdk_core_Point2D_;
        }

        /// <summary>
        /// Borrows both handles from the JNI frame without taking ownership and forwards the point
        /// to the managed ITwoFingerTapListener.
        /// </summary>
        static void n_OnTwoFingerTap_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<ITwoFingerTapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnTwoFingerTap (p0);
        }

        IntPtr id_onTwoFingerTap_Lcom_here_sdk_core_Point2D_;

        /// <summary>
        /// The method ID is looked up once per instance against class_ref; the single argument is
        /// the point's handle, or IntPtr.Zero for null.
        /// </summary>
        public unsafe void OnTwoFingerTap (global::Com.Here.Sdk.Core.Point2D p0)
        {
            if (id_onTwoFingerTap_Lcom_here_sdk_core_Point2D_ == IntPtr.Zero)
                id_onTwoFingerTap_Lcom_here_sdk_core_Point2D_ = JNIEnv.GetMethodID (class_ref, "onTwoFingerTap", "(Lcom/here/sdk/core/Point2D;)V");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTwoFingerTap_Lcom_here_sdk_core_Point2D_, __args);
        }
    }

    /// <summary>
    /// Java peer that turns each onTwoFingerTap call into a Handler invocation with a
    /// TwoFingerTapEventArgs.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/here/sdk/gestures/TwoFingerTapListenerImplementor")]
    internal sealed class ITwoFingerTapListenerImplementor : global::Java.Lang.Object, global::Com.Here.Sdk.Gestures.ITwoFingerTapListener
    {
        object sender;
        public System.EventHandler<TwoFingerTapEventArgs> Handler;

        public ITwoFingerTapListenerImplementor (object sender) :
            base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/gestures/TwoFingerTapListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        public void OnTwoFingerTap (global::Com.Here.Sdk.Core.Point2D p0)
        {
            // Copying Handler first means the delegate cannot become null between the check and
            // the call; with no subscriber the tap is ignored.
            var handler = this.Handler;
            if (handler != null)
                handler (sender, new TwoFingerTapEventArgs (p0));
        }

        /// <summary>
        /// True when no handler remains; value must be non-null.
        /// </summary>
        internal static bool __IsEmpty (ITwoFingerTapListenerImplementor value)
        {
            return value.Handler == null;
        }
    }

    /// <summary>
    /// Holds the point from one two-finger tap as received; P0 may be null.
    /// </summary>
    public class TwoFingerTapEventArgs : global::System.EventArgs
    {

        public TwoFingerTapEventArgs (global::Com.Here.Sdk.Core.Point2D p0)
        {
            this.p0 = p0;
        }

        global::Com.Here.Sdk.Core.Point2D p0;
        public global::Com.Here.Sdk.Core.Point2D P0 {
            get { return p0; }
        }
    }
}
