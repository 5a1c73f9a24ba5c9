/*
 * Binds a Java enum with two constants, PARKING and RIDE, and also exposes an int instance field
 * named value on each constant. Static members call Java through the static field and method
 * tables of _members. Value reads and writes the field on the specific constant through the
 * instance field table. Each Java reference that comes back is wrapped by GetObject, which takes
 * ownership of the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FareReason']"
[global::Android.Runtime.Register ("com/here/sdk/routing/FareReason", DoNotGenerateAcw=true)]
public sealed class FareReason : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FareReason']/field[@name='PARKING']"
	[Register ("PARKING")]
	public static global::Com.Here.Sdk.Routing.FareReason Parking {
		get {
			// The lookup key is the field name plus its JNI descriptor. The returned wrapper
			// refers to the Java constant itself, so it compares equal to the result of
			// ValueOf("PARKING").
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FareReason> (_members.StaticFields.GetObjectValue ("PARKING.Lcom/here/sdk/routing/FareReason;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FareReason']/field[@name='RIDE']"
	[Register ("RIDE")]
	public static global::Com.Here.Sdk.Routing.FareReason Ride {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FareReason> (_members.StaticFields.GetObjectValue ("RIDE.Lcom/here/sdk/routing/FareReason;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FareReason']/field[@name='value']"
	[Register ("value")]
	public int Value {
		get {
			return _members.InstanceFields.GetInt32Value ("value.I", this);
		}
		set {
			// The write goes to the field on the Java constant object. Every reference to that
			// constant sees it, on both the Java and the managed side.
			_members.InstanceFields.SetValue ("value.I", this, value);
		}
	}

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	internal FareReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FareReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/FareReason;", "")]
	public unsafe static global::Com.Here.Sdk.Routing.FareReason ValueOf (string p0)
	{
		// The temporary Java string is deleted in finally, whether the Java call returns or
		// throws.
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			// The single argument goes in a one-slot stack buffer that lives only for this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/FareReason;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FareReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FareReason']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/here/sdk/routing/FareReason;", "")]
	public unsafe static global::Com.Here.Sdk.Routing.FareReason[] Values ()
	{
		// The null argument list matches the empty JNI signature of values(). The local reference
		// to the returned array is released after conversion.
		return (global::Com.Here.Sdk.Routing.FareReason[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/FareReason;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.FareReason));
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/FareReason", typeof (FareReason));
}
}
