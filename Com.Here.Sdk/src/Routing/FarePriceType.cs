/*
 * Exposes the two constants of a Java enum to managed code as a sealed Java.Lang.Enum binding.
 * Every member goes through the shared _members table. Static properties read the Java static
 * fields, and ValueOf and Values call the Java static methods. Each returned Java reference is
 * wrapped into a managed peer by GetObject. Wrappers are never built from managed code, only from
 * handles Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FarePriceType']"
[global::Android.Runtime.Register ("com/here/sdk/routing/FarePriceType", DoNotGenerateAcw=true)]
public sealed class FarePriceType : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FarePriceType']/field[@name='RANGE']"
	[Register ("RANGE")]
	public static global::Com.Here.Sdk.Routing.FarePriceType Range {
		get {
			// The key joins the Java field name and its JNI type descriptor with a dot.
			// TransferLocalRef lets GetObject free the local reference once the peer is found or
			// made, so repeated reads leave no local references behind.
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FarePriceType> (_members.StaticFields.GetObjectValue ("RANGE.Lcom/here/sdk/routing/FarePriceType;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FarePriceType']/field[@name='VALUE']"
	[Register ("VALUE")]
	public static global::Com.Here.Sdk.Routing.FarePriceType Value {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FarePriceType> (_members.StaticFields.GetObjectValue ("VALUE.Lcom/here/sdk/routing/FarePriceType;").Handle, JniHandleOwnership.TransferLocalRef);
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

	/// <summary>
	/// Called by the runtime to wrap an existing Java reference. The transfer value says whether
	/// the wrapper takes ownership of that reference.
	/// </summary>
	internal FarePriceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FarePriceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/FarePriceType;", "")]
	public unsafe static global::Com.Here.Sdk.Routing.FarePriceType ValueOf (string p0)
	{
		// The managed string becomes a new JNI local reference. The finally block deletes it even
		// when Java's valueOf throws. valueOf throws for a name that is not an exact constant
		// name, so "RANGE" matches and "range" does not.
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/FarePriceType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.FarePriceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='FarePriceType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/here/sdk/routing/FarePriceType;", "")]
	public unsafe static global::Com.Here.Sdk.Routing.FarePriceType[] Values ()
	{
		// Java's values() returns a new array holding every constant in declaration order.
		// GetArray converts it into managed wrappers and releases the local array reference.
		return (global::Com.Here.Sdk.Routing.FarePriceType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/FarePriceType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.FarePriceType));
	}

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/FarePriceType", typeof (FarePriceType));
}
}
