/*
 * Exposes a Java vehicle-description object and its nested truck object to C# as Java.Lang.Object
 * peers. Each property reads or writes one Java instance field through JNI on every access, so no
 * value is kept on the managed side. Each class holds one static JniPeerMembers table naming its
 * Java class, and every field access, constructor call and base-class lookup goes through that
 * table. Object-typed fields pass JNI local references back and forth and release them before
 * returning, while primitive fields pass their values directly. The public constructors create a
 * new Java instance and bind it to the managed object, while the internal constructors wrap a Java
 * instance that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;
using Com.Here.Sdk.Transport;

namespace Com.Here.Sdk.Transport
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']"
    [global::Android.Runtime.Register("com/here/sdk/transport/VehicleProfile", DoNotGenerateAcw = true)]
    public sealed class VehicleProfile : global::Java.Lang.Object
    {

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='emissionStandard']"
        [Register("emissionStandard")]
        public global::Com.Here.Sdk.Transport.EmissionStandard EmissionStandard
        {
            // Reads the field through JNI on each call. The key is the Java field name and its JNI
            // type signature joined by a dot, and both must match the Java class exactly or the
            // lookup fails at run time. TransferLocalRef hands the returned local reference to
            // GetObject, which wraps it in a managed peer and releases the local reference, so
            // nothing leaks per read. A null Java field gives handle zero, and the property then
            // returns null.
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.EmissionStandard>(_members.InstanceFields.GetObjectValue("emissionStandard.Lcom/here/sdk/transport/EmissionStandard;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // ToLocalJniHandle makes a new local reference for the value, or gives zero for
                // null, which stores null in the Java field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("emissionStandard.Lcom/here/sdk/transport/EmissionStandard;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Runs even if SetValue throws, so the local reference never outlives this
                    // call. The Java field holds its own reference to the object, so deleting the
                    // local one does not clear the stored value.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='equipment']"
        [Register("equipment")]
        public global::Com.Here.Sdk.Transport.VehicleEquipment Equipment
        {
            // Uses the same read path as EmissionStandard. Each access looks up or builds a
            // managed peer for the Java object currently in the field, so a change made on the
            // Java side shows on the next read.
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.VehicleEquipment>(_members.InstanceFields.GetObjectValue("equipment.Lcom/here/sdk/transport/VehicleEquipment;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("equipment.Lcom/here/sdk/transport/VehicleEquipment;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='fuelType']"
        [Register("fuelType")]
        public global::Com.Here.Sdk.Transport.FuelType FuelType
        {
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.FuelType>(_members.InstanceFields.GetObjectValue("fuelType.Lcom/here/sdk/transport/FuelType;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("fuelType.Lcom/here/sdk/transport/FuelType;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='grossWeightInKilograms']"
        [Register("grossWeightInKilograms")]
        public global::Java.Lang.Integer? GrossWeightInKilograms
        {
            // The field is a boxed java.lang.Integer rather than a primitive, so it can hold null.
            // The property returns the Java wrapper, and callers check for null before unwrapping
            // it themselves, for example with IntValue.
            get
            {
                return GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("grossWeightInKilograms.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Passing null clears the weight in the Java object. A non-null Integer goes
                // through the same local-reference round trip as the enum-typed setters.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("grossWeightInKilograms.Ljava/lang/Integer;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='heightInCentimeters']"
        [Register("heightInCentimeters")]
        public global::Java.Lang.Integer? HeightInCentimeters
        {
            get
            {
                return GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("heightInCentimeters.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("heightInCentimeters.Ljava/lang/Integer;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='isTaxi']"
        [Register("isTaxi")]
        public bool IsTaxi
        {
            // A primitive boolean field, keyed by the JNI signature Z. The value crosses JNI
            // directly, so there is no reference to create or release, and the property can never
            // be null.
            get
            {
                return _members.InstanceFields.GetBooleanValue("isTaxi.Z", this);
            }
            set
            {
                _members.InstanceFields.SetValue("isTaxi.Z", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='lengthInCentimeters']"
        [Register("lengthInCentimeters")]
        public global::Java.Lang.Integer? LengthInCentimeters
        {
            get
            {
                return GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("lengthInCentimeters.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("lengthInCentimeters.Ljava/lang/Integer;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='occupantsCount']"
        [Register("occupantsCount")]
        public int OccupantsCount
        {
            // A primitive int field with signature I. Any int is written as given, including zero
            // or negative numbers, because nothing on this side checks the range.
            get
            {
                return _members.InstanceFields.GetInt32Value("occupantsCount.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("occupantsCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='plateNumberType']"
        [Register("plateNumberType")]
        public global::Com.Here.Sdk.Transport.PlateNumberType PlateNumberType
        {
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.PlateNumberType>(_members.InstanceFields.GetObjectValue("plateNumberType.Lcom/here/sdk/transport/PlateNumberType;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("plateNumberType.Lcom/here/sdk/transport/PlateNumberType;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='trailerCount']"
        [Register("trailerCount")]
        public int TrailerCount
        {
            // Read and written like OccupantsCount, with no range check on this side.
            get
            {
                return _members.InstanceFields.GetInt32Value("trailerCount.I", this);
            }
            set
            {
                _members.InstanceFields.SetValue("trailerCount.I", this, value);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='vehicleType']"
        [Register("vehicleType")]
        public global::Com.Here.Sdk.Transport.VehicleType VehicleType
        {
            get
            {
                return GetObject<global::Com.Here.Sdk.Transport.VehicleType>(_members.InstanceFields.GetObjectValue("vehicleType.Lcom/here/sdk/transport/VehicleType;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("vehicleType.Lcom/here/sdk/transport/VehicleType;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/field[@name='widthInCentimeters']"
        [Register("widthInCentimeters")]
        public global::Java.Lang.Integer? WidthInCentimeters
        {
            get
            {
                return GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("widthInCentimeters.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("widthInCentimeters.Ljava/lang/Integer;", this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
		/// <summary>
		/// One table per class, shared by all instances. It names the Java class by its JNI name
		/// and resolves field and method IDs from the name.signature keys used above. The Java
		/// class name here must stay in step with the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/VehicleProfile", typeof (VehicleProfile));

		internal static IntPtr class_ref {
			get {
				// Returns the raw JNI class reference owned by the members table; callers only
				// borrow this handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base class route its own JNI calls through this class's
			// table.
			get { return _members; }
		}

		/// <summary>
		/// The base class compares ThresholdType with the runtime type to tell whether it is
		/// dealing with exactly this type or a managed subclass. Because the class is sealed, the
		/// two always match.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type recorded in the members table for the Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses it when GetObject has to build
		/// a peer for a handle, and transfer says whether this peer takes over the given reference.
		/// </summary>
		internal VehicleProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile']/constructor[@name='VehicleProfile' and count(parameter)=1 and parameter[1][@type='com.here.sdk.transport.VehicleType']]"
		[Register (".ctor", "(Lcom/here/sdk/transport/VehicleType;)V", "")]
		public unsafe VehicleProfile (global::Com.Here.Sdk.Transport.VehicleType p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime is building this peer for an existing Java
			// object, and in that case no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates one stack slot for the vehicle type argument. A null type passes
				// handle zero, so the Java constructor receives null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Creation happens in two steps. StartCreateInstance allocates the Java object for
				// the runtime type and SetHandle binds it to this peer. Only after that does
				// FinishCreateInstance run the Java constructor, so the object is bound to this
				// peer before its constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/transport/VehicleType;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/transport/VehicleType;)V", this, __args);
			} finally {
				// Only p0's raw handle went into the argument slot. This call keeps the managed
				// wrapper, and the Java reference it owns, alive until the JNI calls have
				// finished.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile.Truck']"
		[global::Android.Runtime.Register ("com/here/sdk/transport/VehicleProfile$Truck", DoNotGenerateAcw=true)]
		public sealed class Truck : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile.Truck']/field[@name='axleCount']"
			[Register("axleCount")]
			public global::Java.Lang.Integer? AxleCount
			{
				// Inside Truck, _members is Truck's own table and hides the outer one, so these
				// keys are resolved against the nested truck class rather than the vehicle profile
				// class. As with the other Integer fields, null means no value.
				get
				{
					return GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("axleCount.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("axleCount.Ljava/lang/Integer;", this, new JniObjectReference(native_value));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile.Truck']/field[@name='hazardousMaterials']"
			[Register("hazardousMaterials")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Collections", "BCL0006:Do not use types with fewer than 2 type parameters as a generic argument", Justification = "Preserve compatibility")]
			public global::System.Collections.IList? HazardousMaterials
			{
				get
				{
					// JavaList.FromJniHandle wraps the Java list as a managed IList and releases
					// the local reference. The Java field is a raw java.util.List, so the managed
					// side sees an untyped IList, and nothing here checks element types.
					return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("hazardousMaterials.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// JavaList.ToLocalJniHandle turns the managed IList into a local Java list
					// reference for the field; the finally block below releases that reference.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("hazardousMaterials.Ljava/util/List;", this, new JniObjectReference(native_value));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile.Truck']/field[@name='truckType']"
			[Register("truckType")]
			public global::Com.Here.Sdk.Transport.TruckType? TruckType
			{
				// Nullable on the managed side, so an unset Java field comes back as null rather
				// than as a default enum constant.
				get
				{
					return GetObject<global::Com.Here.Sdk.Transport.TruckType>(_members.InstanceFields.GetObjectValue("truckType.Lcom/here/sdk/transport/TruckType;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("truckType.Lcom/here/sdk/transport/TruckType;", this, new JniObjectReference(native_value));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile.Truck']/field[@name='tunnelCategory']"
			[Register("tunnelCategory")]
			public global::Com.Here.Sdk.Transport.TunnelCategory? TunnelCategory
			{
				get
				{
					return GetObject<global::Com.Here.Sdk.Transport.TunnelCategory>(_members.InstanceFields.GetObjectValue("tunnelCategory.Lcom/here/sdk/transport/TunnelCategory;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("tunnelCategory.Lcom/here/sdk/transport/TunnelCategory;", this, new JniObjectReference(native_value));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile.Truck']/field[@name='weightPerAxleInKilograms']"
			[Register("weightPerAxleInKilograms")]
			public global::Java.Lang.Integer? WeightPerAxleInKilograms
			{
				get
				{
					return GetObject<global::Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("weightPerAxleInKilograms.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
					try
					{
						_members.InstanceFields.SetValue("weightPerAxleInKilograms.Ljava/lang/Integer;", this, new JniObjectReference(native_value));
					}
					finally
					{
						JNIEnv.DeleteLocalRef(native_value);
					}
				}
			}
			/// <summary>
			/// Truck's own members table, keyed by the nested class's JNI name with its dollar
			/// separator. Its field keys must match that class, not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/transport/VehicleProfile$Truck", typeof (VehicleProfile.Truck));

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
			/// Wraps an existing Java truck object, in the same way as the outer class's internal
			/// constructor.
			/// </summary>
			internal Truck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.transport']/class[@name='VehicleProfile.Truck']/constructor[@name='VehicleProfile.Truck' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Truck ()
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Uses the same guard as the outer constructor: creation is skipped when a Java
				// object is already bound.
				if (Handle != IntPtr.Zero)
					return;

				// The no-argument constructor passes null for the argument pointer. Otherwise it
				// follows the outer constructor's order of allocate, bind, then construct.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}
	}
}
