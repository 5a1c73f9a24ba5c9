/*
 * Exposes the fields of a Java RoutePlace object to C#, reading or writing them through JNI on
 * every access, so no value is cached on the managed side. Every property goes through the shared
 * static _members table, which resolves a field from its "name.signature" key. Each getter wraps
 * the local reference that comes back and takes ownership of it. Each setter makes a temporary
 * local reference, stores it in the field, then releases it. No public constructor is declared, so
 * instances come only from Java through the internal handle constructor.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Here.Sdk.Routing
{
	[Register("com/here/sdk/routing/RoutePlace", DoNotGenerateAcw = true)]
	public sealed class RoutePlace : Java.Lang.Object
	{
		// The Java field is being bound using 'boxed' type 'java.lang.Double'.
		[Register("chargeInKilowattHours")]
		public Java.Lang.Double ChargeInKilowattHours
		{
				get
				{
					
					// TransferLocalRef hands the local reference from GetObjectValue to the
					// wrapper, so repeated reads do not leak references. The signature part of the
					// key must match the Java field type exactly, or the lookup fails at run time.
					return Java.Lang.Object.GetObject<Java.Lang.Double>(_members.InstanceFields.GetObjectValue("chargeInKilowattHours.Ljava/lang/Double;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// A null value becomes a zero handle, which stores Java null in the field.
					var local_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue("chargeInKilowattHours.Ljava/lang/Double;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						// Freed in finally even if SetValue throws. The Java field keeps its own
						// reference, so deleting this local one does not clear the stored value.
						Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		[Register("chargingStation")]
		public ChargingStation ChargingStation
		{
				get
				{
					
					return Java.Lang.Object.GetObject<ChargingStation>(_members.InstanceFields.GetObjectValue("chargingStation.Lcom/here/sdk/routing/ChargingStation;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					var local_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue("chargingStation.Lcom/here/sdk/routing/ChargingStation;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		[Register("id")]
		public string Id
		{
				get
				{
					
					// GetString copies the Java string into a new .NET string and releases the
					// local reference; a null field yields null.
					return Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("id.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// Strings are not Java.Lang.Object, so NewString copies the text into a new
					// Java string in place of the ToLocalJniHandle used by the object-typed
					// setters.
					var local_value = JNIEnv.NewString(value);
					try {
						_members.InstanceFields.SetValue("id.Ljava/lang/String;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		[Register("mapMatchedCoordinates")]
		public Com.Here.Sdk.Core.GeoCoordinates MapMatchedCoordinates
		{
				get
				{
					
					return Java.Lang.Object.GetObject<Com.Here.Sdk.Core.GeoCoordinates>(_members.InstanceFields.GetObjectValue("mapMatchedCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					var local_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue("mapMatchedCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		[Register("name")]
		public string Name
		{
				get
				{
					
					return Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("name.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					var local_value = JNIEnv.NewString(value);
					try {
						_members.InstanceFields.SetValue("name.Ljava/lang/String;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		[Register("originalCoordinates")]
		public Com.Here.Sdk.Core.GeoCoordinates OriginalCoordinates
		{
				get
				{
					
					return Java.Lang.Object.GetObject<Com.Here.Sdk.Core.GeoCoordinates>(_members.InstanceFields.GetObjectValue("originalCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					var local_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue("originalCoordinates.Lcom/here/sdk/core/GeoCoordinates;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		[Register("platform")]
		public string Platform
		{
				get
				{
					
					return Android.Runtime.JNIEnv.GetString(_members.InstanceFields.GetObjectValue("platform.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					var local_value = JNIEnv.NewString(value);
					try {
						_members.InstanceFields.SetValue("platform.Ljava/lang/String;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		[Register("type")]
		public RoutePlaceType Type
		{
				get
				{
					
					return Java.Lang.Object.GetObject<RoutePlaceType>(_members.InstanceFields.GetObjectValue("type.Lcom/here/sdk/routing/RoutePlaceType;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					var local_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue("type.Lcom/here/sdk/routing/RoutePlaceType;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		// The Java field is being bound using 'boxed' type 'java.lang.Integer'.
		[Register("waypointIndex")]
		public Java.Lang.Integer WaypointIndex
		{
				get
				{
					
					// Boxed like ChargeInKilowattHours, so null means no index rather than index
					// 0.
					return Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("waypointIndex.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					var local_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					try {
						_members.InstanceFields.SetValue("waypointIndex.Ljava/lang/Integer;", this, new Java.Interop.JniObjectReference(local_value));
					} finally {
						Android.Runtime.JNIEnv.DeleteLocalRef(local_value);
					}
				}
		}

		internal static IntPtr class_ref
		{
			// The class handle is owned by _members and stays valid for the type's lifetime;
			// callers must not delete it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
			// managed type for this wrapper, both taken from the same _members entry.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, for example one returned by GetObject. The transfer
		/// value decides whether this wrapper takes ownership of that reference.
		/// </summary>
		internal RoutePlace (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type. It maps the JNI class name to this managed type and resolves the
		/// field keys used by every property, so the class name here must match the Java class.
		/// </summary>
		static readonly Java.Interop.JniPeerMembers _members =  new Android.Runtime.XAPeerMembers ("com/here/sdk/routing/RoutePlace", typeof (RoutePlace));
	}
}
