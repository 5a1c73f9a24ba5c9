/*
 * Lets managed code call a Java object that implements the isoline callback interface. The
 * constructor checks the handle's type and keeps a global reference to the object's runtime class.
 * OnIsolineCalculated uses that class to find the Java method ID, then forwards the error and a
 * JNI form of the list. The static n_ method covers the other direction: it turns JNI arguments
 * from Java into managed objects and calls the managed implementation. Dispose releases the global
 * class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='CalculateIsolineCallback']"
[global::Android.Runtime.Register ("com/here/sdk/routing/CalculateIsolineCallback", DoNotGenerateAcw=true)]
internal class ICalculateIsolineCallbackInvoker : global::Java.Lang.Object, ICalculateIsolineCallback {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/CalculateIsolineCallback", typeof (ICalculateIsolineCallbackInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	IntPtr class_ref;

	public static new ICalculateIsolineCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<ICalculateIsolineCallback> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Runs inside the base constructor call, before this wrapper exists. A handle whose Java
		// object does not implement the interface fails here, and the message names its actual
		// Java class.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (handle), "' to type 'com.here.sdk.routing.CalculateIsolineCallback'."));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// Deletes the global class reference only once. After this the field is IntPtr.Zero, so a
		// second Dispose skips the delete.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ICalculateIsolineCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns the object's concrete Java class, not the interface. It is a
		// local reference, valid only in the current JNI frame. It is promoted to a global
		// reference kept for the wrapper's lifetime, and the local one is released.
		IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (class_ref);
		JNIEnv.DeleteLocalRef (class_ref);
	}

	static Delegate? cb_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetOnIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_Handler ()
	{
		// The delegate is created on the first request and stored in the static field. Later
		// requests return the same instance. JNINativeWrapper.CreateDelegate wraps the n_ method
		// in a delegate of the matching native shape.
		if (cb_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ is null)
			cb_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_);
		return cb_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
	}

	static void n_OnIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		// DoNotTransfer is used because these references are owned by the JNI call and stay valid
		// until it returns. The null-forgiving operators only quiet the compiler: a null error or
		// list from Java reaches the managed method as null.
		global::Com.Here.Sdk.Routing.ICalculateIsolineCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateIsolineCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Here.Sdk.Routing.RoutingError? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Isoline>? p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Isoline>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.OnIsolineCalculated (p0!, p1!);
	}
#pragma warning restore 0169

	IntPtr id_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
	public unsafe void OnIsolineCalculated (global::Com.Here.Sdk.Routing.RoutingError p0, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Isoline> p1)
	{
		// The method ID is looked up once per invoker against the stored runtime class, then
		// reused on later calls.
		if (id_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ == IntPtr.Zero)
			id_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onIsolineCalculated", "(Lcom/here/sdk/routing/RoutingError;Ljava/util/List;)V");
		// Converts the managed list into a JNI local reference, which is deleted after the call.
		IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Isoline>.ToLocalJniHandle (p1);
		JValue* __args = stackalloc JValue [2];
		// A null error is sent to Java as a null reference.
		__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (native_p1);
		JNIEnv.CallVoidMethod (Handle, id_onIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_, __args);
		JNIEnv.DeleteLocalRef (native_p1);
	}

}
}
