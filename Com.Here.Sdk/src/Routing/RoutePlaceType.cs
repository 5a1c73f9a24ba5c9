/*
 * Wraps a Java enum of place kinds, with five constants exposed as static properties. Like the
 * direction enum, each property fetches its constant from a static Java field on every read, and
 * no value is held on the managed side. Value gets or sets the int field named value on a
 * constant. ValueOf looks up a constant by name and Values lists all of them, both by calling the
 * enum's static Java methods through _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutePlaceType", DoNotGenerateAcw=true)]
	public sealed class RoutePlaceType : global::Java.Lang.Enum {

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
		/// Called when Java hands back a constant. The class is sealed and has no public
		/// constructor, so the set of constants is fixed by the Java enum.
		/// </summary>
		internal RoutePlaceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the JNI class name "com/here/sdk/routing/RoutePlaceType". Every key below is
		/// resolved against that class, so a renamed Java constant breaks only the property that
		/// uses its key, and only when that property is read.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutePlaceType", typeof (RoutePlaceType));
		[Register ("ACCESS_POINT")]
		public static RoutePlaceType AccessPoint {
			get {
				// The descriptor after the dot is the field's type; it must name this enum class,
				// or the static-field lookup fails.
				const string __id = "ACCESS_POINT.Lcom/here/sdk/routing/RoutePlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<RoutePlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("CHARGING_STATION")]
		public static RoutePlaceType ChargingStation {
			get {
				const string __id = "CHARGING_STATION.Lcom/here/sdk/routing/RoutePlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<RoutePlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("INDOOR")]
		public static RoutePlaceType Indoor {
			get {
				const string __id = "INDOOR.Lcom/here/sdk/routing/RoutePlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<RoutePlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("PLACE")]
		public static RoutePlaceType Place {
			get {
				const string __id = "PLACE.Lcom/here/sdk/routing/RoutePlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<RoutePlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("STATION")]
		public static RoutePlaceType Station {
			get {
				const string __id = "STATION.Lcom/here/sdk/routing/RoutePlaceType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<RoutePlaceType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
				try {
					// GetInt32Value reads a primitive int directly, so no reference is created and
					// the empty finally block has nothing to release.
					var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "value.I";
				try {
					// Writing this field mutates the shared constant object, so every RoutePlace
					// whose Type holds this constant sees the new number.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/RoutePlaceType;", "")]
		public static unsafe RoutePlaceType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/RoutePlaceType;";
			// The Java string holds a copy of p0 and is deleted in finally, whether or not valueOf
			// throws. An unknown name, for example "Station" instead of "STATION", makes Java
			// throw IllegalArgumentException, which surfaces as an exception here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<RoutePlaceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/here/sdk/routing/RoutePlaceType;", "")]
		public static unsafe RoutePlaceType [] Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/routing/RoutePlaceType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The typeof argument tells GetArray which wrapper to build for each element. The
				// result is a new managed array, so changing it does not affect the Java enum.
				return (RoutePlaceType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (RoutePlaceType));
			} finally {
			}
		}

	}
}
