/*
 * Binds a Java enum listing eleven hazardous-goods constants, and also exposes an int field named
 * value on each constant. The type carries the Obsolete attribute, so any managed use of it
 * triggers a compiler warning. Constants come from Java static fields, and ValueOf and Values call
 * the Java static methods. Value reads and writes the instance field through JNI. All of these
 * calls go through the one _members table. That table keys each member by its Java name and JNI
 * signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']"
[global::System.Obsolete ("This class is obsoleted in this android platform")]
[global::Android.Runtime.Register ("com/here/sdk/routing/HazardousGood", DoNotGenerateAcw=true)]
public sealed class HazardousGood : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='COMBUSTIBLE']"
	[Register ("COMBUSTIBLE")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Combustible {
		get {
			// The string before the dot must match the Java field name exactly. The part after it
			// must be the field's JNI descriptor. If either is wrong, the JNI lookup fails when
			// the getter runs, not at compile time.
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("COMBUSTIBLE.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='CORROSIVE']"
	[Register ("CORROSIVE")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Corrosive {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("CORROSIVE.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='EXPLOSIVE']"
	[Register ("EXPLOSIVE")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Explosive {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("EXPLOSIVE.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='FLAMMABLE']"
	[Register ("FLAMMABLE")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Flammable {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("FLAMMABLE.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='GAS']"
	[Register ("GAS")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Gas {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("GAS.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='HARMFUL_TO_WATER']"
	[Register ("HARMFUL_TO_WATER")]
	public static global::Com.Here.Sdk.Routing.HazardousGood HarmfulToWater {
		get {
			// The Java field name keeps its upper-case words and underscores. Only the managed
			// property name is rewritten in PascalCase.
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("HARMFUL_TO_WATER.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='ORGANIC']"
	[Register ("ORGANIC")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Organic {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("ORGANIC.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='OTHER']"
	[Register ("OTHER")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Other {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("OTHER.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='POISON']"
	[Register ("POISON")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Poison {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("POISON.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='POISONOUS_INHALATION']"
	[Register ("POISONOUS_INHALATION")]
	public static global::Com.Here.Sdk.Routing.HazardousGood PoisonousInhalation {
		get {
			// As with every constant here, the getter looks up and wraps the Java field on each
			// read. It does not cache a managed instance.
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("POISONOUS_INHALATION.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='RADIOACTIVE']"
	[Register ("RADIOACTIVE")]
	public static global::Com.Here.Sdk.Routing.HazardousGood Radioactive {
		get {
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (_members.StaticFields.GetObjectValue ("RADIOACTIVE.Lcom/here/sdk/routing/HazardousGood;").Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/field[@name='value']"
	[Register ("value")]
	public int Value {
		get {
			// The key "value.I" names the field with its JNI int type. The read targets the Java
			// object behind this wrapper, so each constant reports its own value.
			return _members.InstanceFields.GetInt32Value ("value.I", this);
		}
		set {
			// Writes the int into the field on the Java constant. Constants are single shared
			// objects, so the new value is seen wherever that constant is used.
			_members.InstanceFields.SetValue ("value.I", this, value);
		}
	}

	internal static new IntPtr class_ref {
		get {
			// Hides the inherited class_ref. It returns the JNI class handle held by the peer type
			// in _members.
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
		// This property and ThresholdType give the Java.Lang.Object base the Java class and the
		// managed type this binding stands for. Both are read from _members, so they describe the
		// same class.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime when a Java reference has to be wrapped. The transfer value decides
	/// whether this wrapper owns the reference or leaves it to the caller.
	/// </summary>
	internal HazardousGood (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/HazardousGood;", "")]
	public unsafe static global::Com.Here.Sdk.Routing.HazardousGood ValueOf (string p0)
	{
		// Turns the managed name into a JNI local string. The finally block deletes it whatever
		// valueOf does. valueOf matches constant names exactly, so "GAS" resolves and "Gas" makes
		// Java throw.
		IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			// The key is the Java method name followed by its JNI signature: one string argument
			// and an enum result.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/HazardousGood;", __args);
			// TransferLocalRef hands the returned local reference to GetObject, which releases it
			// after finding or creating the peer.
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.HazardousGood> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='HazardousGood']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/here/sdk/routing/HazardousGood;", "")]
	public unsafe static global::Com.Here.Sdk.Routing.HazardousGood[] Values ()
	{
		// Java's values() builds a new array of all eleven constants in declaration order.
		// GetArray turns it into managed wrappers, and its ownership flag frees the local array
		// reference.
		return (global::Com.Here.Sdk.Routing.HazardousGood[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/HazardousGood;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.HazardousGood));
	}

	/// <summary>
	/// Ties the JNI class name to this managed type. The static initializer runs before any member
	/// above is used, so every lookup has the table ready.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/HazardousGood", typeof (HazardousGood));
}
}
