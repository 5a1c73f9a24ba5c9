/*
 * Exposes the Java enum of gesture phases to C# as a java.lang.Enum peer, and every member goes
 * through JNI. All members share the one static _members table, which finds Java fields and
 * methods from the name-and-signature strings in the __id constants. The static properties read
 * the BEGIN, CANCEL, END and UPDATE constants again on each access. ValueOf and Values call the
 * enum's static lookup methods, and Value reads or writes the Java int field named value.
 * Instances come only from existing Java references, through the internal constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureState']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/GestureState", DoNotGenerateAcw=true)]
	public sealed class GestureState : global::Java.Lang.Enum {
		/// <summary>
		/// The table is bound to the JNI class name, so that string must match the Java class
		/// exactly. A mismatch fails at runtime on first use, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/GestureState", typeof (GestureState));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetConstructor() uses RequiresUnreferencedCode")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "_members.JniPeerType.GetConstructor() uses MakeGenericType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Giving the runtime this table makes calls issued through the base type resolve
			// against GestureState's own Java class.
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
		/// This is the only constructor. The runtime uses it to wrap a reference that already
		/// exists in Java, and transfer tells the wrapper whether it takes over that reference.
		/// </summary>
		internal GestureState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/gestures/GestureState;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public static unsafe global::Com.Here.Sdk.Gestures.GestureState? ValueOf (string? p0)
		{
			// The Java string is a JNI local reference. The finally block deletes it even if
			// valueOf throws, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/gestures/GestureState;";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's Enum.valueOf throws IllegalArgumentException when no constant has the
				// given name, and that error reaches the C# caller as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the wrapper, so it must
				// not also be deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureState']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/gestures/GestureState;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public static unsafe global::Com.Here.Sdk.Gestures.GestureState?[]? Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/gestures/GestureState;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// values() builds a new Java array of the constants, in declaration order, on each
			// call. GetArray turns it into a managed array typed as GestureState.
			return (global::Com.Here.Sdk.Gestures.GestureState?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Gestures.GestureState));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureState']/field[@name='BEGIN']"
		[Register ("BEGIN")]
		public static global::Com.Here.Sdk.Gestures.GestureState Begin {
			get {
				const string __id = "BEGIN.Lcom/here/sdk/gestures/GestureState;";
				// Each read looks up the static field through JNI, and this class caches nothing.
				// Code that compares states often can hold the result in a local variable.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// The ! only silences the nullable warning and adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureState']/field[@name='CANCEL']"
		[Register ("CANCEL")]
		public static global::Com.Here.Sdk.Gestures.GestureState Cancel {
			get {
				const string __id = "CANCEL.Lcom/here/sdk/gestures/GestureState;";
				// Same lookup as Begin, for the CANCEL constant.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureState']/field[@name='END']"
		[Register ("END")]
		public static global::Com.Here.Sdk.Gestures.GestureState End {
			get {
				const string __id = "END.Lcom/here/sdk/gestures/GestureState;";
				// Same lookup, for the END constant.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureState']/field[@name='UPDATE']"
		[Register ("UPDATE")]
		public static global::Com.Here.Sdk.Gestures.GestureState Update {
			get {
				const string __id = "UPDATE.Lcom/here/sdk/gestures/GestureState;";
				// Same lookup, for the UPDATE constant.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureState> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureState']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
				// "value.I" names the Java field value with JNI type I, a 32-bit int, which is
				// read from this object on every access.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "value.I";
				// The write goes to the field of the shared Java enum constant, so every holder of
				// that constant, in Java or C#, sees the new number.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
