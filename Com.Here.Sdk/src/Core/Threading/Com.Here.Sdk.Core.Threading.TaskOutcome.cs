/*
 * Exposes the Java TaskOutcome enum to managed code: its CANCELLED and COMPLETED constants, its
 * int value field, and the static valueOf and values methods. Every member goes through the class
 * handle taken from the shared peer members. Field and method IDs are looked up lazily and kept in
 * static fields. The constants are fetched from Java on every access, and each result is wrapped
 * by taking ownership of the returned local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Threading {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/TaskOutcome", DoNotGenerateAcw=true)]
	public sealed partial class TaskOutcome : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/field[@name='CANCELLED']"
		[Register ("CANCELLED")]
		public static global::Com.Here.Sdk.Core.Threading.TaskOutcome? Cancelled {
			get {
				// The static field ID is resolved once for the whole type and stored in a static
				// field.
				if (id_CANCELLED == IntPtr.Zero)
					id_CANCELLED = JNIEnv.GetStaticFieldID (class_ref, "CANCELLED", "Lcom/here/sdk/core/threading/TaskOutcome;");
				// Reads the static field on every access. The local reference it returns is handed
				// to the wrapper via TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.TaskOutcome> (JNIEnv.GetStaticObjectField (class_ref, id_CANCELLED), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_CANCELLED;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/field[@name='COMPLETED']"
		[Register ("COMPLETED")]
		public static global::Com.Here.Sdk.Core.Threading.TaskOutcome? Completed {
			get {
				if (id_COMPLETED == IntPtr.Zero)
					id_COMPLETED = JNIEnv.GetStaticFieldID (class_ref, "COMPLETED", "Lcom/here/sdk/core/threading/TaskOutcome;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.TaskOutcome> (JNIEnv.GetStaticObjectField (class_ref, id_COMPLETED), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_COMPLETED;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				// The getter and the setter share one instance-field ID, and whichever runs first
				// resolves it.
				if (id_value == IntPtr.Zero)
					id_value = JNIEnv.GetFieldID (class_ref, "value", "I");
				return JNIEnv.GetIntField (Handle, id_value);
			}
			set {
				if (id_value == IntPtr.Zero)
					id_value = JNIEnv.GetFieldID (class_ref, "value", "I");
				// Writes straight into the Java object's int field, so the change is visible to
				// Java code that reads the same enum constant.
				JNIEnv.SetField (Handle, id_value, value);
			}
		}

		static IntPtr id_value;

		/// <summary>
		/// Hides the base class's class_ref so the static members here resolve against
		/// TaskOutcome's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/TaskOutcome", typeof (TaskOutcome));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal TaskOutcome (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/threading/TaskOutcome;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Threading.TaskOutcome? ValueOf (string? p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/threading/TaskOutcome;";
			// The Java string is a local reference created before the call, so the finally block
			// can free it whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Invoked by name and signature through the shared peer members rather than
				// through a cached method ID.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.TaskOutcome> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if valueOf throws, so the string's local reference is always released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='TaskOutcome']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/here/sdk/core/threading/TaskOutcome;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Threading.TaskOutcome?[]? Values ()
		{
			// The static method ID is cached once per type.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/here/sdk/core/threading/TaskOutcome;");
			try {
				// GetArray copies the Java array into a managed TaskOutcome array and takes over
				// the array's local reference.
				return (Com.Here.Sdk.Core.Threading.TaskOutcome?[]?) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Threading.TaskOutcome));
			} finally {
			}
		}
		static IntPtr id_values;
	}
}
