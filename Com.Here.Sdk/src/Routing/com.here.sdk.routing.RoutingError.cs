/*
 * Makes a Java enum of routing failure kinds usable from C# through JNI. Each static property
 * reads one constant by name from the Java class's static fields and wraps the returned local
 * reference in a managed peer. Value reads and writes the int field on the Java instance. ValueOf
 * and Values forward to the enum's own static methods. Every field and method lookup goes through
 * the one _members table, which binds this type to its Java class by JNI name, so that class must
 * be loadable when any member is first used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']"
		[global::Android.Runtime.Register ("com/here/sdk/routing/RoutingError", DoNotGenerateAcw=true)]
	public sealed partial class RoutingError : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='AUTHENTICATION_FAILED']"
		[global::Android.Runtime.Register ("AUTHENTICATION_FAILED")]
		public static global::Com.Here.Sdk.Routing.RoutingError AuthenticationFailed {
			get {
				// The id is the Java field name, a dot, then the field's JNI type descriptor. The
				// descriptor here is the enum's own class as an L...; reference type, and it must
				// match the Java declaration exactly or the lookup fails at run time.
				const string __id = "AUTHENTICATION_FAILED.Lcom/here/sdk/routing/RoutingError;";
				// GetObjectValue returns a new local JNI reference to the Java constant object.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes GetObject the owner of the local reference, so nothing
				// here deletes it. The null-forgiving operator only silences the nullability
				// warning and adds no check.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='EXCEEDED_USAGE_LIMIT']"
		[global::Android.Runtime.Register ("EXCEEDED_USAGE_LIMIT")]
		public static global::Com.Here.Sdk.Routing.RoutingError ExceededUsageLimit {
			get {
				// Same read as AuthenticationFailed. Only the field name in the id differs, and
				// the other constants below follow the same pattern.
				const string __id = "EXCEEDED_USAGE_LIMIT.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='FORBIDDEN']"
		[global::Android.Runtime.Register ("FORBIDDEN")]
		public static global::Com.Here.Sdk.Routing.RoutingError Forbidden {
			get {
				const string __id = "FORBIDDEN.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='HTTP_ERROR']"
		[global::Android.Runtime.Register ("HTTP_ERROR")]
		public static global::Com.Here.Sdk.Routing.RoutingError HttpError {
			get {
				// The Java field name uses upper snake case ("HTTP_ERROR"), while the C# property
				// uses Pascal case; the id must keep the Java spelling.
				const string __id = "HTTP_ERROR.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='INTERNAL_ERROR']"
		[global::Android.Runtime.Register ("INTERNAL_ERROR")]
		public static global::Com.Here.Sdk.Routing.RoutingError InternalError {
			get {
				const string __id = "INTERNAL_ERROR.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='INVALID_PARAMETER']"
		[global::Android.Runtime.Register ("INVALID_PARAMETER")]
		public static global::Com.Here.Sdk.Routing.RoutingError InvalidParameter {
			get {
				const string __id = "INVALID_PARAMETER.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='NO_ISOLINE_FOUND']"
		[global::Android.Runtime.Register ("NO_ISOLINE_FOUND")]
		public static global::Com.Here.Sdk.Routing.RoutingError NoIsolineFound {
			get {
				const string __id = "NO_ISOLINE_FOUND.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='NO_ROUTE_FOUND']"
		[global::Android.Runtime.Register ("NO_ROUTE_FOUND")]
		public static global::Com.Here.Sdk.Routing.RoutingError NoRouteFound {
			get {
				const string __id = "NO_ROUTE_FOUND.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='NO_ROUTE_HANDLE']"
		[global::Android.Runtime.Register ("NO_ROUTE_HANDLE")]
		public static global::Com.Here.Sdk.Routing.RoutingError NoRouteHandle {
			get {
				const string __id = "NO_ROUTE_HANDLE.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='OFFLINE']"
		[global::Android.Runtime.Register ("OFFLINE")]
		public static global::Com.Here.Sdk.Routing.RoutingError Offline {
			get {
				// A misspelt field name in an id like this one still compiles and only fails when
				// the property is first read.
				const string __id = "OFFLINE.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='OPERATION_CANCELLED']"
		[global::Android.Runtime.Register ("OPERATION_CANCELLED")]
		public static global::Com.Here.Sdk.Routing.RoutingError OperationCancelled {
			get {
				const string __id = "OPERATION_CANCELLED.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='PARSING_ERROR']"
		[global::Android.Runtime.Register ("PARSING_ERROR")]
		public static global::Com.Here.Sdk.Routing.RoutingError ParsingError {
			get {
				const string __id = "PARSING_ERROR.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='SERVER_UNREACHABLE']"
		[global::Android.Runtime.Register ("SERVER_UNREACHABLE")]
		public static global::Com.Here.Sdk.Routing.RoutingError ServerUnreachable {
			get {
				const string __id = "SERVER_UNREACHABLE.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='TIMED_OUT']"
		[global::Android.Runtime.Register ("TIMED_OUT")]
		public static global::Com.Here.Sdk.Routing.RoutingError TimedOut {
			get {
				const string __id = "TIMED_OUT.Lcom/here/sdk/routing/RoutingError;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/field[@name='value']"
		[global::Android.Runtime.Register ("value")]
		public int Value {
			get {
				// "value.I" names the instance field value with descriptor I, the 32-bit Java int,
				// so it maps to C# int with no conversion or range loss.
				const string __id = "value.I";
				// Reads the field from the Java object behind this peer, so each read crosses JNI
				// and no copy is kept on the managed side.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			// Java enum constants are single shared instances, so writing this field changes it
			// for every holder of that constant, on the Java side as well.
			set {
				const string __id = "value.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Returns the JNI class handle held by _members. `new` hides the base class member of the
		/// same name, so lookups through this type use this class.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built once per type from the slash-separated JNI class name and the managed type. Every
		/// id string in this class is resolved against it, so the name must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutingError", typeof (RoutingError));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The override hands the runtime this type's member table, so base class code resolves
			// fields and methods against this class and not Enum.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Reports the Java class handle of this type to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type paired with the Java class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java object. transfer states how the reference
		/// in javaReference is owned once this peer holds it.
		/// </summary>
		internal RoutingError (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/RoutingError;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoutingError? ValueOf (string? p0)
		{
			// Creates a local Java string reference for p0. Java's valueOf throws if the name is
			// null or matches no constant exactly: "OFFLINE" matches, "Offline" does not.
			var __id = JNIEnv.NewString (p0);
			try {
				// One JNI argument slot on the stack. It lives only for this call, which is one
				// reason the method is marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__id);
				// The id joins the method name with its JNI signature, taking one String and
				// returning the enum type. It must match the Java method exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/RoutingError;", __args);
				// GetObject takes over the local reference of the returned constant.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutingError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block deletes the temporary string reference whether or not valueOf
				// throws. This stops repeated calls from piling up local references.
				JNIEnv.DeleteLocalRef (__id);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='RoutingError']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/routing/RoutingError;", "")]
		public static unsafe global::Com.Here.Sdk.Routing.RoutingError? [] Values ()
		{
			// The argument pointer is null because values() takes no arguments. The call returns a
			// new Java array reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/routing/RoutingError;", null);
			// GetArray takes over the array reference and builds a managed array of peers. Java's
			// values() lists the constants in declaration order, so indexes follow that order.
			return (global::Com.Here.Sdk.Routing.RoutingError?[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Routing.RoutingError));
		}

	}
}
