/*
 * Lets managed code call a Java object that implements the route callback interface. It also gives
 * Java a way to deliver the callback into a managed implementation. The forward path is: validate
 * the handle, keep a global reference to the object's class, look up and cache the
 * onRouteCalculated method ID, then call it with the error and a JNI list. The reverse path enters
 * through the static n_ method, which wraps the incoming handles and calls the interface method.
 * Only Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='CalculateRouteCallback']"
[global::Android.Runtime.Register ("com/here/sdk/routing/CalculateRouteCallback", DoNotGenerateAcw=true)]
internal class ICalculateRouteCallbackInvoker : global::Java.Lang.Object, ICalculateRouteCallback {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/CalculateRouteCallback", typeof (ICalculateRouteCallbackInvoker));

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

	/// <summary>
	/// Hides the base GetObject and returns the interface type. It reuses an existing managed peer
	/// for the handle or creates one.
	/// </summary>
	public static new ICalculateRouteCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<ICalculateRouteCallback> (handle, transfer);
	}

	static IntPtr Validate (IntPtr handle)
	{
		// Because Validate runs as the argument to the base constructor, a wrong handle is
		// rejected before the base takes ownership of it. The message includes the Java class name
		// of the object.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Concat ("Unable to convert instance of type '", JNIEnv.GetClassNameFromInstance (handle), "' to type 'com.here.sdk.routing.CalculateRouteCallback'."));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The zero check and the reset make Dispose safe to call twice without freeing the global
		// reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public ICalculateRouteCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The object's class comes back as a local reference and is promoted to a global one. That
		// lets it outlive the current JNI frame, both for method ID lookups and for
		// ThresholdClass. The local reference is then deleted.
		IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (class_ref);
		JNIEnv.DeleteLocalRef (class_ref);
	}

	static Delegate? cb_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
#pragma warning disable 0169
	static Delegate GetOnRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_Handler ()
	{
		// The delegate is created on first use and kept in the static field, so every later call
		// gets the same object.
		if (cb_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ is null)
			cb_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_);
		return cb_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
	}

	static void n_OnRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		// Java owns the incoming references for the length of the native call, so DoNotTransfer
		// leaves them alone. A null RoutingError or list from Java is passed to OnRouteCalculated
		// as null.
		global::Com.Here.Sdk.Routing.ICalculateRouteCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Here.Sdk.Routing.RoutingError? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Route>? p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Route>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
		__this.OnRouteCalculated (p0!, p1!);
	}
#pragma warning restore 0169

	IntPtr id_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_;
	public unsafe void OnRouteCalculated (global::Com.Here.Sdk.Routing.RoutingError p0, global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Route> p1)
	{
		// The ID is resolved on the first call through this invoker and cached in the instance
		// field.
		if (id_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ == IntPtr.Zero)
			id_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onRouteCalculated", "(Lcom/here/sdk/routing/RoutingError;Ljava/util/List;)V");
		// The route list needs its own local JNI reference, which is deleted once the Java method
		// returns.
		IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Route>.ToLocalJniHandle (p1);
		JValue* __args = stackalloc JValue [2];
		// A managed null becomes IntPtr.Zero, which Java receives as a null error.
		__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
		__args [1] = new JValue (native_p1);
		JNIEnv.CallVoidMethod (Handle, id_onRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_, __args);
		JNIEnv.DeleteLocalRef (native_p1);
	}

}
}
