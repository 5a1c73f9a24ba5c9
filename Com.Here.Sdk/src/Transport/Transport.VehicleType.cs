/*
 * Binds a Java enum of vehicle kinds to C#. Each named constant is a static property that reads
 * the Java static field on every access and wraps it in a managed peer, and an instance property
 * exposes each constant's int field. ValueOf and Values call the enum's standard static methods
 * through the same shared members table, turning a name into a Java string and a Java array back
 * into a managed array.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Here.Sdk.Transport;

namespace Com.Here.Sdk.Transport
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']"
    [global::Android.Runtime.Register ("com/here/sdk/transport/VehicleType", DoNotGenerateAcw=true)]
    public sealed class VehicleType : global::Java.Lang.Enum
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/field[@name='BICYCLE']"
        [Register("BICYCLE")]
        public static global::Com.Here.Sdk.Transport.VehicleType Bicycle
        {
            get
            {
                // Reads the Java static field on every call instead of caching it. Java enum
                // constants are single instances, so repeated reads refer to the same Java object.
                return GetObject<global::Com.Here.Sdk.Transport.VehicleType>(_members.StaticFields.GetObjectValue("BICYCLE.Lcom/here/sdk/transport/VehicleType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/field[@name='BUS']"
        [Register("BUS")]
        public static global::Com.Here.Sdk.Transport.VehicleType Bus
        {
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.VehicleType>(_members.StaticFields.GetObjectValue("BUS.Lcom/here/sdk/transport/VehicleType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/field[@name='CAR']"
        [Register("CAR")]
        public static global::Com.Here.Sdk.Transport.VehicleType Car
        {
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.VehicleType>(_members.StaticFields.GetObjectValue("CAR.Lcom/here/sdk/transport/VehicleType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/field[@name='MOTOCYCLE']"
        [Register("MOTOCYCLE")]
        public static global::Com.Here.Sdk.Transport.VehicleType Motocycle
        {
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.VehicleType>(_members.StaticFields.GetObjectValue("MOTOCYCLE.Lcom/here/sdk/transport/VehicleType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/field[@name='SCOOTER']"
        [Register("SCOOTER")]
        public static global::Com.Here.Sdk.Transport.VehicleType Scooter
        {
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.VehicleType>(_members.StaticFields.GetObjectValue("SCOOTER.Lcom/here/sdk/transport/VehicleType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/field[@name='TRUCK']"
        [Register("TRUCK")]
        public static global::Com.Here.Sdk.Transport.VehicleType Truck
        {
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.VehicleType>(_members.StaticFields.GetObjectValue("TRUCK.Lcom/here/sdk/transport/VehicleType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/field[@name='value']"
        [Register("value")]
        public int Value
        {
            // Reads this constant's int field directly through JNI, with no reference to manage.
            get
            {
                return _members.InstanceFields.GetInt32Value("value.I", this);
            }
            // Enum constants are shared single instances, so a value written here is seen through
            // every reference to this constant, on both the Java and the managed side.
            set
            {
                _members.InstanceFields.SetValue("value.I", this, value);
            }
        }
		/// <summary>
		/// The shared table for the Java enum class; every static and instance lookup in this class
		/// resolves its name.signature key through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/VehicleType", typeof (VehicleType));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java constant. It is used when GetObject builds a peer for one of the
		/// handles read above.
		/// </summary>
		internal VehicleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/transport/VehicleType;", "")]
		public static unsafe global::Com.Here.Sdk.Transport.VehicleType ValueOf (string p0)
		{
			// NewString copies the managed name into a new Java string held by a local reference.
			// The finally block releases that reference whether or not the call succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Calls the enum's static valueOf with the exact constant name, which is
				// case-sensitive: for example "CAR" works, but the property name "Car" does not.
				// An unknown name makes Java throw, and this surfaces as a managed exception
				// rather than a null result.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/transport/VehicleType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.VehicleType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/transport/VehicleType;", "")]
		public static unsafe global::Com.Here.Sdk.Transport.VehicleType[] Values ()
		{
			// Java's values() returns a fresh array in declaration order. GetArray copies it into
			// a managed array of peers and releases the local reference, so changing the returned
			// array affects neither later calls nor the Java side.
			return (global::Com.Here.Sdk.Transport.VehicleType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/transport/VehicleType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Transport.VehicleType));
		}
	}
}
