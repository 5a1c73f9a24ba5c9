/*
 * Exposes the Java enum com/here/sdk/routing/SectionTransportMode to C# in the same way as
 * SectionNoticeCode. Ten constant properties each read a Java static field through the shared
 * _members table, Value reads and writes the int field value of one constant, and ValueOf and
 * Values call the Java static methods. Every Java result is a local reference passed on with
 * TransferLocalRef, and the only state on the C# side is _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[contains(@name,'com.here.sdk.routing')]/class[@abstract='false' and @visibility='public' and contains(@name, 'SectionTransportMode')]"
    [global::Android.Runtime.Register("com/here/sdk/routing/SectionTransportMode", DoNotGenerateAcw=true)]
    public sealed class SectionTransportMode : global::Java.Lang.Enum {
        /// <summary>
        /// Member table for this Java class only, separate from the one in SectionNoticeCode; every
        /// key below must name a field or method of com/here/sdk/routing/SectionTransportMode.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/routing/SectionTransportMode", typeof (SectionTransportMode));
	
		/// <summary>
		/// The Register name, such as BICYCLE, is the Java constant name that ValueOf accepts;
		/// Bicycle is only the C# name, and ValueOf rejects it.
		/// </summary>
		[global::Android.Runtime.Register ("BICYCLE")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode Bicycle {
		    // Reads the static field on each get and wraps the returned local reference, giving up
		    // ownership to GetObject.
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("BICYCLE.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("BUS")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode Bus {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("BUS.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("CAR")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode Car {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("CAR.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		/// <summary>
		/// The key for a multi-word constant keeps the Java underscores, as in
		/// CAR_SHUTTLE_TRAIN.Lcom/here/sdk/routing/SectionTransportMode;.
		/// </summary>
		[global::Android.Runtime.Register ("CAR_SHUTTLE_TRAIN")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode CarShuttleTrain {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("CAR_SHUTTLE_TRAIN.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("FERRY")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode Ferry {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("FERRY.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("PEDESTRIAN")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode Pedestrian {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("PEDESTRIAN.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("PUBLIC_TRANSIT")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode PublicTransit {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("PUBLIC_TRANSIT.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("SCOOTER")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode Scooter {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("SCOOTER.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("TAXI")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode Taxi {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("TAXI.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("TRUCK")]
		public static global::Com.Here.Sdk.Routing.SectionTransportMode Truck {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (_members.StaticFields.GetObjectValue ("TRUCK.Lcom/here/sdk/routing/SectionTransportMode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Backed by the Java int field value (descriptor I). Get and set go to that field of this
		/// constant each time, and a set is seen by every holder of the same Java constant.
		/// </summary>
		[global::Android.Runtime.Register ("value")]
		public int Value {
		    get { return _members.InstanceFields.GetInt32Value ("value.I", this); }
		    set { _members.InstanceFields.SetValue ("value.I", this, value); }
		}

		/// <summary>
		/// Handle of the Java class held by _members, returned without creating a new reference, so
		/// it must not be deleted.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so its member access targets
		/// SectionTransportMode.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
		    Justification = "Trimming doesn't affect types generated by generator.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode",
		    Justification = "AOT doesn't affect types generated by generator.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java constant, and transfer tells the base class how to treat
		/// javaReference. The constructor is internal, so code outside this assembly gets instances
		/// through the properties, ValueOf or Values.
		/// </summary>
		internal SectionTransportMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[contains(@name,'com.here.sdk.routing')]/class[contains(@name, 'SectionTransportMode')]/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/SectionTransportMode;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.SectionTransportMode ValueOf (string p0)
		{
			// Java string for the name, released in the finally below even if valueOf throws. A
			// name such as "TRUCK" returns the Truck constant, while an unknown name makes Java
			// throw.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One-slot stack array holding the JNI argument for the single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/SectionTransportMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[contains(@name,'com.here.sdk.routing')]/class[contains(@name, 'SectionTransportMode')]/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/SectionTransportMode;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.SectionTransportMode[] Values ()
		{
			// Java values() returns a fresh array of the declared constants in Java declaration
			// order; GetArray turns it into a SectionTransportMode[] and takes ownership of the
			// array reference.
			return (global::Com.Here.Sdk.Routing.SectionTransportMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/SectionTransportMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.SectionTransportMode));
		}
	}
}
