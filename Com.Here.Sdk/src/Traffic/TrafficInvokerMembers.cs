/*
 * Supplies the call bodies for the three interface wrappers and for the enum peer, with calls
 * running in both directions. For each Java interface method there is a lazily cached delegate
 * through which Java reaches a managed implementation: the n_ methods look up the managed object
 * and forward the call. There is also a managed member that resolves a Java method ID against the
 * wrapper's class_ref on first use and invokes it on the wrapped object. The enum part reads its
 * constants and int field, and calls values and valueOf, through the shared static member table.
 * Object handles returned from Java are taken over, while arguments arriving from Java are wrapped
 * without taking ownership.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Traffic
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']"
	internal partial class ITrafficIncidentBaseInvoker
	{
		/// <summary>
		/// Static, so one delegate serves every instance; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_getType;

		/// <summary>
		/// Named by the third argument of Register on Type: when a managed class implementing the
		/// interface is exposed to Java, the runtime calls this to get the native callback for
		/// getType. The null check makes every later call return the same delegate.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetType));
			return cb_getType;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed object behind the Java this without taking
		/// ownership, because Java still holds that reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh local reference, which it owns once this method returns.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		/// <summary>
		/// Kept per instance rather than static because it is resolved against this instance's
		/// class_ref; zero means not looked up yet.
		/// </summary>
		IntPtr id_getType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/here/sdk/traffic/TrafficIncidentType;", "GetGetTypeHandler")]
		public Com.Here.Sdk.Traffic.TrafficIncidentType Type {
			get {
				// The first read resolves the ID by method name and JNI signature; later reads
				// reuse the cached value.
				if (id_getType == global::System.IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lcom/here/sdk/traffic/TrafficIncidentType;");
				try {
					// Managed-to-Java path: calls getType on the wrapped object, and
					// TransferLocalRef lets the returned wrapper take over and release the local
					// reference that the call produced.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.TrafficIncidentType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getDescription;

		/// <summary>
		/// Same lazy creation as GetGetTypeHandler, with a separate static slot so each Java method
		/// maps to its own delegate.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDescription));
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Description, a LocalizedText peer from the core package, is handed back
			// to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Description);
		}

		IntPtr id_getDescription;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getDescription' and count(parameter)=0]"
		[Register ("getDescription", "()Lcom/here/sdk/core/LocalizedText;", "GetGetDescriptionHandler")]
		public Com.Here.Sdk.Core.LocalizedText? Description {
			get {
				// The signature must match the Java declaration exactly; a different return type
				// in the string would make the lookup fail.
				if (id_getDescription == global::System.IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Lcom/here/sdk/core/LocalizedText;");
				try {
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.LocalizedText> (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getEndTime;

		static Delegate GetGetEndTimeHandler ()
		{
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEndTime));
			return cb_getEndTime;
		}

		static IntPtr n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// EndTime crosses as a java.util.Date object and is not turned into a .NET DateTime in
			// either direction.
			return JNIEnv.ToLocalJniHandle (__this.EndTime);
		}

		IntPtr id_getEndTime;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getEndTime' and count(parameter)=0]"
		[Register ("getEndTime", "()Ljava/util/Date;", "GetGetEndTimeHandler")]
		public Java.Util.Date? EndTime {
			get {
				if (id_getEndTime == global::System.IntPtr.Zero)
					id_getEndTime = JNIEnv.GetMethodID (class_ref, "getEndTime", "()Ljava/util/Date;");
				try {
					// Declared nullable, unlike StartTime, so callers should expect an incident
					// with no end time.
					return global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getEndTime), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getStartTime;

		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetStartTime));
			return cb_getStartTime;
		}

		static IntPtr n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same forwarding as n_GetEndTime, for the start time.
			return JNIEnv.ToLocalJniHandle (__this.StartTime);
		}

		IntPtr id_getStartTime;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getStartTime' and count(parameter)=0]"
		[Register ("getStartTime", "()Ljava/util/Date;", "GetGetStartTimeHandler")]
		public Java.Util.Date StartTime {
			get {
				if (id_getStartTime == global::System.IntPtr.Zero)
					id_getStartTime = JNIEnv.GetMethodID (class_ref, "getStartTime", "()Ljava/util/Date;");
				try {
					// Declared non-nullable on the managed side, so callers treat every incident
					// as having a start time.
					return global::Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getStartTime), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate cb_getImpact;

		static Delegate GetGetImpactHandler ()
		{
			if (cb_getImpact == null)
				cb_getImpact = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetImpact));
			return cb_getImpact;
		}

		static IntPtr n_GetImpact (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.ITrafficIncidentBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Impact is itself a Java peer, so it is returned as a handle rather than a primitive
			// value.
			return JNIEnv.ToLocalJniHandle (__this.Impact);
		}

		IntPtr id_getImpact;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getImpact' and count(parameter)=0]"
		[Register ("getImpact", "()Lcom/here/sdk/traffic/TrafficIncidentImpact;", "GetGetImpactHandler")]
		public Com.Here.Sdk.Traffic.TrafficIncidentImpact Impact {
			get {
				if (id_getImpact == global::System.IntPtr.Zero)
					id_getImpact = JNIEnv.GetMethodID (class_ref, "getImpact", "()Lcom/here/sdk/traffic/TrafficIncidentImpact;");
				try {
					// Takes over the returned reference in the same way as the Type getter.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.TrafficIncidentImpact> (JNIEnv.CallObjectMethod (Handle, id_getImpact), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentLookupCallback']"
	internal partial class ITrafficIncidentLookupCallbackInvoker
	{
		/// <summary>
		/// Holds the delegate Java uses to call into a managed implementation of the lookup
		/// callback; the long name encodes the method name and both parameter types, keeping
		/// overloads apart.
		/// </summary>
		static Delegate cb_onTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_;

		/// <summary>
		/// Registered as the connector for OnTrafficIncidentFetched below; the delegate type
		/// _JniMarshal_PPLL_V matches the environment pointer, this and two object arguments with a
		/// void result.
		/// </summary>
		static Delegate GetOnTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_Handler ()
		{
			if (cb_onTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_ == null)
				cb_onTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_));
			return cb_onTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_;
		}

		/// <summary>
		/// Entry point Java calls when a managed callback object receives onTrafficIncidentFetched.
		/// </summary>
		static void n_OnTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.ITrafficIncidentLookupCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments belong to the caller's native frame, so they are wrapped with
			// DoNotTransfer and are not released here.
			var p0 = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.TrafficQueryError> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.TrafficIncident> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The error and the incident are passed on in the same order as in the Java signature.
			__this.OnTrafficIncidentFetched (p0, p1);
		}

		IntPtr id_onTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentLookupCallback']/method[@name='onTrafficIncidentFetched' and count(parameter)=2 and parameter[1][@type='com.here.sdk.traffic.TrafficQueryError'] and parameter[2][@type='com.here.sdk.traffic.TrafficIncident']]"
		[Register ("onTrafficIncidentFetched", "(Lcom/here/sdk/traffic/TrafficQueryError;Lcom/here/sdk/traffic/TrafficIncident;)V", "GetOnTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_Handler")]
		public unsafe void OnTrafficIncidentFetched (Com.Here.Sdk.Traffic.TrafficQueryError? p0, Com.Here.Sdk.Traffic.TrafficIncident? p1)
		{
			// Resolved once per instance against the wrapped object's class, then reused on every
			// callback.
			if (id_onTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_ == global::System.IntPtr.Zero)
				id_onTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_ = JNIEnv.GetMethodID (class_ref, "onTrafficIncidentFetched", "(Lcom/here/sdk/traffic/TrafficQueryError;Lcom/here/sdk/traffic/TrafficIncident;)V");
			// Two stack slots, one per Java parameter in signature order, with the error first and
			// the incident second; stack memory is enough because CallVoidMethod only reads the
			// slots during the call.
			JValue* __args = stackalloc JValue [2];
			// Each JValue carries the wrapper's existing handle, so, unlike the list argument in
			// OnTrafficIncidentsFetched, no extra reference is made that would need freeing.
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_, __args);
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentsQueryCallback']"
	internal partial class ITrafficIncidentsQueryCallbackInvoker
	{
		/// <summary>
		/// Static cache for the delegate through which Java reaches a managed implementation of the
		/// query callback.
		/// </summary>
		static Delegate cb_onTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_;

		/// <summary>
		/// Returns the same delegate on every call after the first.
		/// </summary>
		static Delegate GetOnTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_Handler ()
		{
			if (cb_onTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ == null)
				cb_onTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_OnTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_));
			return cb_onTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_;
		}

		/// <summary>
		/// Entry point Java calls when a managed callback object receives
		/// onTrafficIncidentsFetched.
		/// </summary>
		static void n_OnTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.ITrafficIncidentsQueryCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<Com.Here.Sdk.Traffic.TrafficQueryError> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as a JavaList over its handle, with DoNotTransfer because
			// the caller still owns that reference.
			var p1 = global::Android.Runtime.JavaList<Com.Here.Sdk.Traffic.TrafficIncident>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnTrafficIncidentsFetched (p0, p1);
		}

		/// <summary>
		/// Per-instance cache of the Java method ID; zero until the first call.
		/// </summary>
		IntPtr id_onTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentsQueryCallback']/method[@name='onTrafficIncidentsFetched' and count(parameter)=2 and parameter[1][@type='com.here.sdk.traffic.TrafficQueryError'] and parameter[2][@type='java.util.List<com.here.sdk.traffic.TrafficIncident>']]"
		[Register ("onTrafficIncidentsFetched", "(Lcom/here/sdk/traffic/TrafficQueryError;Ljava/util/List;)V", "GetOnTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_Handler")]
		public unsafe void OnTrafficIncidentsFetched (Com.Here.Sdk.Traffic.TrafficQueryError? p0, global::System.Collections.Generic.IList<Com.Here.Sdk.Traffic.TrafficIncident>? p1)
		{
			// The signature names the parameter only as java/util/List, because JNI signatures
			// carry no element type.
			if (id_onTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ == global::System.IntPtr.Zero)
				id_onTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "onTrafficIncidentsFetched", "(Lcom/here/sdk/traffic/TrafficQueryError;Ljava/util/List;)V");
			// The managed list has to become a Java list reference before it can go into a JValue;
			// the error argument needs no such step because it is already a Java peer.
			IntPtr native_p1 = global::Android.Runtime.JavaList<Com.Here.Sdk.Traffic.TrafficIncident>.ToLocalJniHandle (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The slot holds the raw handle made above rather than the managed list.
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_onTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_, __args);
			// Frees the local reference created for the list once Java has returned; leaving it
			// would keep the list referenced until the thread's native frame ends.
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']"
	public sealed partial class JunctionsTraversability : global::Java.Lang.Enum
	{

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']/field[@name='ALL_CLOSED']"
		[global::Android.Runtime.Register ("ALL_CLOSED")]
		public static unsafe global::Com.Here.Sdk.Traffic.JunctionsTraversability AllClosed
		{
			get {
				// The key is the field name and its JNI type signature joined by a dot, which is
				// how the member table finds static fields.
				const string __id = "ALL_CLOSED.Lcom/here/sdk/traffic/JunctionsTraversability;";

				// The Java static field is read again on every access; nothing is cached on the
				// managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);

				// TransferLocalRef hands the local reference from the field read to GetObject,
				// which takes over releasing it.
				global::Com.Here.Sdk.Traffic.JunctionsTraversability __obj = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.JunctionsTraversability> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __obj;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']/field[@name='ALL_OPEN']"
		[global::Android.Runtime.Register ("ALL_OPEN")]
		public static unsafe global::Com.Here.Sdk.Traffic.JunctionsTraversability AllOpen
		{
			get {
				// Built the same way as the AllClosed key; only the field name differs.
				const string __id = "ALL_OPEN.Lcom/here/sdk/traffic/JunctionsTraversability;";

				var __v = _members.StaticFields.GetObjectValue (__id);

				global::Com.Here.Sdk.Traffic.JunctionsTraversability __obj = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.JunctionsTraversability> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __obj;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']/field[@name='END_OPEN_OTHERS_CLOSED']"
		[global::Android.Runtime.Register ("END_OPEN_OTHERS_CLOSED")]
		public static unsafe global::Com.Here.Sdk.Traffic.JunctionsTraversability EndOpenOthersClosed
		{
			get {
				// The field name in the key must match the Java constant's name exactly, including
				// case.
				const string __id = "END_OPEN_OTHERS_CLOSED.Lcom/here/sdk/traffic/JunctionsTraversability;";

				var __v = _members.StaticFields.GetObjectValue (__id);

				global::Com.Here.Sdk.Traffic.JunctionsTraversability __obj = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.JunctionsTraversability> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __obj;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']/field[@name='INTERMEDIATE_CLOSED_EDGE_OPEN']"
		[global::Android.Runtime.Register ("INTERMEDIATE_CLOSED_EDGE_OPEN")]
		public static unsafe global::Com.Here.Sdk.Traffic.JunctionsTraversability IntermediateClosedEdgeOpen
		{
			get {
				const string __id = "INTERMEDIATE_CLOSED_EDGE_OPEN.Lcom/here/sdk/traffic/JunctionsTraversability;";

				// Each constant getter makes its own JNI field read, so reading the same constant
				// twice reads the field twice.
				var __v = _members.StaticFields.GetObjectValue (__id);

				global::Com.Here.Sdk.Traffic.JunctionsTraversability __obj = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.JunctionsTraversability> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __obj;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']/field[@name='START_OPEN_OTHERS_CLOSED']"
		[global::Android.Runtime.Register ("START_OPEN_OTHERS_CLOSED")]
		public static unsafe global::Com.Here.Sdk.Traffic.JunctionsTraversability StartOpenOthersClosed
		{
			get {
				const string __id = "START_OPEN_OTHERS_CLOSED.Lcom/here/sdk/traffic/JunctionsTraversability;";

				// Reads the constant in the same way as the other getters.
				var __v = _members.StaticFields.GetObjectValue (__id);

				global::Com.Here.Sdk.Traffic.JunctionsTraversability __obj = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.JunctionsTraversability> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				return __obj;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value
		{
			get {
				const string __id = "value.I";

				// Reads the field of this particular constant through the instance field table,
				// passing this as the target object.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "value.I";

				try {

					// Writes straight into the Java object's field; enum constants are single
					// shared Java instances, so every holder of this constant sees the new value.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/traffic/JunctionsTraversability;", "")]
		public static unsafe global::Com.Here.Sdk.Traffic.JunctionsTraversability[] Values ()
		{
			// The key pairs the method name with its JNI signature; values takes no arguments and
			// returns an array of the enum type.
			const string __id = "values.()[Lcom/here/sdk/traffic/JunctionsTraversability;";
			try {

				// There are no arguments, so the argument pointer is null.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a managed array of peers of the given element type,
				// taking over and releasing the array's local reference.
				return (global::Com.Here.Sdk.Traffic.JunctionsTraversability[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Traffic.JunctionsTraversability));
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/class[@name='JunctionsTraversability']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/traffic/JunctionsTraversability;", "")]
		public static unsafe global::Com.Here.Sdk.Traffic.JunctionsTraversability ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/traffic/JunctionsTraversability;";
			// Makes a Java string local reference from the managed name; the finally block frees
			// it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// Java's valueOf needs the exact constant name, so ValueOf("ALL_OPEN") yields the
				// same Java constant as AllOpen, while "all_open" matches nothing and the Java
				// side throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Takes over the returned local reference, as the constant getters do.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Traffic.JunctionsTraversability> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
