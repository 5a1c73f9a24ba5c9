/*
 * Exposes a Java enum of charging supply types to managed code. Each static property reads one
 * enum constant from its Java static field, and Value reads or writes the int field on a constant.
 * ValueOf and Values call the Java enum's static lookup methods. Every access goes through the
 * shared _members table, so nothing is cached on the managed side and each call crosses JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	/// <summary>
	///   <para>Charging connector supply types.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/routing/ChargingSupplyType", DoNotGenerateAcw=true)]
	public sealed partial class ChargingSupplyType : global::Java.Lang.Enum {

		/// <java-name>
		///   AC_SINGLE
		/// </java-name>
		[global::Android.Runtime.Register ("AC_SINGLE")]
		public static global::Com.Here.Sdk.Routing.ChargingSupplyType AcSingle {
			// The constant is looked up by its "name.signature" key on every call;
			// TransferLocalRef lets the wrapper take over and release the returned local
			// reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ChargingSupplyType> (_members.StaticFields.GetObjectValue ("AC_SINGLE.Lcom/here/sdk/routing/ChargingSupplyType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///   AC_THREE
		/// </java-name>
		[global::Android.Runtime.Register ("AC_THREE")]
		public static global::Com.Here.Sdk.Routing.ChargingSupplyType AcThree {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ChargingSupplyType> (_members.StaticFields.GetObjectValue ("AC_THREE.Lcom/here/sdk/routing/ChargingSupplyType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///   DC
		/// </java-name>
		[global::Android.Runtime.Register ("DC")]
		public static global::Com.Here.Sdk.Routing.ChargingSupplyType Dc {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ChargingSupplyType> (_members.StaticFields.GetObjectValue ("DC.Lcom/here/sdk/routing/ChargingSupplyType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		///   value
		/// </java-name>
		[global::Android.Runtime.Register ("value")]
		public  int Value
		{
			get {
				// Reads the Java int field on this constant. Java enum constants are single shared
				// objects, so a write through the setter is seen by every holder of the same
				// constant.
				return _members.InstanceFields.GetInt32Value ("value.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("value.I", this, value);
			}
		}

		/// <summary>
		/// JNI handle of the enum class, resolved once through _members.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java constant that already exists is wrapped, for example by the static
		/// properties or by ValueOf.
		/// </summary>
		internal ChargingSupplyType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Member table keyed by the enum's JNI class name; the static field and method lookups
		/// below depend on it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/ChargingSupplyType", typeof (ChargingSupplyType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ChargingSupplyType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/ChargingSupplyType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.ChargingSupplyType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/ChargingSupplyType;";

			// The name becomes a local java.lang.String that the finally deletes. Java's valueOf
			// throws for a name that matches no constant, and that exception reaches the caller.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call with the single string argument; the returned local reference is
				// handed to the wrapper with TransferLocalRef.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ChargingSupplyType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='ChargingSupplyType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/ChargingSupplyType;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.ChargingSupplyType[] Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/routing/ChargingSupplyType;";
			try {
				// values() takes no arguments, so null is passed. JNIEnv.GetArray copies the
				// returned Java array into a managed array of wrappers, in the Java declaration
				// order of the constants.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Here.Sdk.Routing.ChargingSupplyType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.ChargingSupplyType));
			} finally {
			}
		}
	}
}
