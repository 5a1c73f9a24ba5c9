/*
 * Exposes the Java enum com/here/sdk/routing/SectionNoticeCode to C# as a sealed peer class whose
 * instances wrap Java enum constants. Every member goes through the single static _members table.
 * Each constant property reads a Java static field, Value reads and writes the Java int field
 * value on one instance, and ValueOf and Values call the Java static methods of the same names.
 * Java results come back as JNI local references, which are handed to the wrapping calls with
 * TransferLocalRef, so the caller never deletes them. The C# side keeps no state apart from
 * _members, so each read reflects the Java object at that moment.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath class reference: path="/api/package[contains(@name,'com.here.sdk.routing')]/class[@abstract='false' and @visibility='public' and contains(@name, 'SectionNoticeCode')]"
    [global::Android.Runtime.Register("com/here/sdk/routing/SectionNoticeCode", DoNotGenerateAcw=true)]
    public sealed class SectionNoticeCode : global::Java.Lang.Enum {
        /// <summary>
        /// Member table bound to the Java class by its JNI name. The lookups below name a member
        /// with a string of the form name.descriptor, so the Java name and type must match exactly
        /// or the lookup fails at run time. The typeof argument ties the table to this managed
        /// type, which ThresholdType hands back.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/routing/SectionNoticeCode", typeof (SectionNoticeCode));
	
		/// <summary>
		/// Each constant property reads the Java static field on every get rather than caching a
		/// wrapper. The key CHARGING_STOP_NOT_NEEDED.Lcom/here/sdk/routing/SectionNoticeCode; is
		/// the field name, a dot, and the JNI descriptor of this enum type. The Register name is
		/// the Java constant name, which is also the string ValueOf expects.
		/// </summary>
		[global::Android.Runtime.Register ("CHARGING_STOP_NOT_NEEDED")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ChargingStopNotNeeded {
		    // GetObjectValue returns a local reference, and TransferLocalRef gives it to
		    // GetObject, which wraps it as a SectionNoticeCode, so the reference must not be
		    // deleted again here. Each get crosses into the Java runtime, so code that tests a
		    // constant many times can read it once into a local.
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("CHARGING_STOP_NOT_NEEDED.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("NO_INTERMEDIATE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode NoIntermediate {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("NO_INTERMEDIATE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("NO_SCHEDULE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode NoSchedule {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("NO_SCHEDULE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("SCHEDULED_TIMES")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ScheduledTimes {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("SCHEDULED_TIMES.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("SEASONAL_CLOSURE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode SeasonalClosure {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("SEASONAL_CLOSURE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("SIMPLE_POLYLINE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode SimplePolyline {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("SIMPLE_POLYLINE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("TOLLS_DATA_UNAVAILABLE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode TollsDataUnavailable {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("TOLLS_DATA_UNAVAILABLE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("TOLL_TRANSPONDER")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode TollTransponder {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("TOLL_TRANSPONDER.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("UNWANTED_MODE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode UnwantedMode {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("UNWANTED_MODE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("value")]
		public int Value {
		    // Reads the field from the Java object on each get instead of keeping a C# copy.
		    get { return _members.InstanceFields.GetInt32Value ("value.I", this); }
		    // Writes straight into the Java field of this constant; a Java enum constant is a
		    // single shared object, so every other reference to that constant then sees the new
		    // number.
		    set { _members.InstanceFields.SetValue ("value.I", this, value); }
		}

		[global::Android.Runtime.Register ("VIOLATED_AVOID_CONTROLLED_ACCESS_HIGHWAY")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidControlledAccessHighway {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_CONTROLLED_ACCESS_HIGHWAY.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_DIFFICULT_TURNS")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidDifficultTurns {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_DIFFICULT_TURNS.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_DIRT_ROAD")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidDirtRoad {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_DIRT_ROAD.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_FERRY")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidFerry {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_FERRY.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_PARK")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidPark {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_PARK.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_RAIL_FERRY")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidRailFerry {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_RAIL_FERRY.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_SEASONAL_CLOSURE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidSeasonalClosure {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_SEASONAL_CLOSURE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_TOLL_ROAD")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidTollRoad {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_TOLL_ROAD.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_TOLL_TRANSPONDER")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidTollTransponder {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_TOLL_TRANSPONDER.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_AVOID_TUNNEL")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedAvoidTunnel {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_AVOID_TUNNEL.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_BLOCKED_ROAD")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedBlockedRoad {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_BLOCKED_ROAD.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_CARPOOL")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedCarpool {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_CARPOOL.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_CRITICAL_RULE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedCriticalRule {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_CRITICAL_RULE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_EMERGENCY_GATE")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedEmergencyGate {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_EMERGENCY_GATE.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_START_DIRECTION")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedStartDirection {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_START_DIRECTION.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_TURN_RESTRICTION")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedTurnRestriction {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_TURN_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_VEHICLE_RESTRICTION")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedVehicleRestriction {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_VEHICLE_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
	
		[global::Android.Runtime.Register ("VIOLATED_ZONE_RESTRICTION")]
		public static global::Com.Here.Sdk.Routing.SectionNoticeCode ViolatedZoneRestriction {
		    get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (_members.StaticFields.GetObjectValue ("VIOLATED_ZONE_RESTRICTION.Lcom/here/sdk/routing/SectionNoticeCode;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		/// <summary>
		/// Raw JNI handle of the Java class, the same value ThresholdClass returns. No new
		/// reference is created here, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class member access
		/// on this instance resolves against com/here/sdk/routing/SectionNoticeCode.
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
		/// Constructor form the binding runtime uses to wrap an already existing Java object, such
		/// as the references the properties and ValueOf pass to GetObject. The transfer value tells
		/// the base class whether to take over or leave the incoming reference. It is internal and
		/// there is no public constructor, which matches Java, where enum constants cannot be
		/// created.
		/// </summary>
		internal SectionNoticeCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[contains(@name,'com.here.sdk.routing')]/class[contains(@name, 'SectionNoticeCode')]/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/SectionNoticeCode;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.SectionNoticeCode ValueOf (string p0)
		{
			// Converts the C# string to a Java string held as a JNI local reference. The name must
			// be the Java constant name, for example "NO_SCHEDULE", not the C# property name
			// "NoSchedule"; Java's valueOf throws IllegalArgumentException for a name with no
			// matching constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The single argument goes into a stack-allocated JNI argument array, which is why
				// the method is unsafe; the array is freed when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invokes Java valueOf with one String argument; the result is a local reference
				// to the matching constant.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/SectionNoticeCode;", __args);
				// The returned reference is passed on with TransferLocalRef, so native_p0 is the
				// only reference this method must delete itself.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionNoticeCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the Java string's local reference is
				// released on every path; otherwise it would keep counting against the limited JNI
				// local-reference table until the native frame ends.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[contains(@name,'com.here.sdk.routing')]/class[contains(@name, 'SectionNoticeCode')]/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/routing/SectionNoticeCode;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.SectionNoticeCode[] Values ()
		{
			// Calls Java values(), which returns a new Java array of every constant declared in
			// the Java enum, in declaration order. GetArray turns it into a managed
			// SectionNoticeCode array and takes ownership of the array's local reference.
			return (global::Com.Here.Sdk.Routing.SectionNoticeCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/SectionNoticeCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.SectionNoticeCode));
		}
	}
}
