/*
 * Exposes the Java enum of gesture kinds to C# as a java.lang.Enum peer, with every member reached
 * through JNI. The shared _members table looks up each field or method from its __id string. The
 * static properties read the DOUBLE_TAP, PAN, PINCH_ROTATE, TWO_FINGER_PAN and TWO_FINGER_TAP
 * constants, ValueOf and Values call the enum's static methods, and Value reaches the int field
 * named value. Gestures.EnableDefaultAction and DisableDefaultAction take these constants as their
 * argument.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/GestureType", DoNotGenerateAcw=true)]
	public sealed class GestureType : global::Java.Lang.Enum {
		/// <summary>
		/// The class name string is the only link to the Java type. If it is wrong, the first
		/// member access fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/GestureType", typeof (GestureType));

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
			// The base runtime gets this table back, so its own calls use GestureType's Java class
			// and member IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this peer's Java class handle and managed
			// type to the base Java.Lang.Object code.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap a Java reference it already holds. C# code gets instances
		/// from the static properties, ValueOf or Values instead.
		/// </summary>
		internal GestureType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/gestures/GestureType;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public static unsafe global::Com.Here.Sdk.Gestures.GestureType? ValueOf (string? p0)
		{
			// The local reference made here is released in the finally block whatever valueOf
			// does. This keeps the JNI local reference table from growing across calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/gestures/GestureType;";
				// This is a one-element argument buffer on the stack, and stackalloc is why the
				// method is marked unsafe.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The name must match a Java constant exactly, such as "PAN". Java's Enum.valueOf
				// throws IllegalArgumentException for any other string, including "Pan".
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// From here on, the wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/gestures/GestureType;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public static unsafe global::Com.Here.Sdk.Gestures.GestureType?[]? Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/gestures/GestureType;";
			// values() takes no arguments, so null is passed in place of an argument buffer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Returns the constants in declaration order as a managed GestureType array, and each
			// call makes a new Java array.
			return (global::Com.Here.Sdk.Gestures.GestureType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Gestures.GestureType));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']/field[@name='DOUBLE_TAP']"
		[Register ("DOUBLE_TAP")]
		public static global::Com.Here.Sdk.Gestures.GestureType DoubleTap {
			get {
				const string __id = "DOUBLE_TAP.Lcom/here/sdk/gestures/GestureType;";
				// Every read goes through JNI to the static field, and the class keeps no copy
				// between reads.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				// The ! only suppresses the nullable warning, and GetObject's result is passed
				// through unchecked.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']/field[@name='PAN']"
		[Register ("PAN")]
		public static global::Com.Here.Sdk.Gestures.GestureType Pan {
			get {
				const string __id = "PAN.Lcom/here/sdk/gestures/GestureType;";
				// Same static field lookup, for PAN.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']/field[@name='PINCH_ROTATE']"
		[Register ("PINCH_ROTATE")]
		public static global::Com.Here.Sdk.Gestures.GestureType PinchRotate {
			get {
				const string __id = "PINCH_ROTATE.Lcom/here/sdk/gestures/GestureType;";
				// Same lookup, for PINCH_ROTATE.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']/field[@name='TWO_FINGER_PAN']"
		[Register ("TWO_FINGER_PAN")]
		public static global::Com.Here.Sdk.Gestures.GestureType TwoFingerPan {
			get {
				const string __id = "TWO_FINGER_PAN.Lcom/here/sdk/gestures/GestureType;";
				// Same lookup, for TWO_FINGER_PAN.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']/field[@name='TWO_FINGER_TAP']"
		[Register ("TWO_FINGER_TAP")]
		public static global::Com.Here.Sdk.Gestures.GestureType TwoFingerTap {
			get {
				const string __id = "TWO_FINGER_TAP.Lcom/here/sdk/gestures/GestureType;";
				// Same lookup, for TWO_FINGER_TAP.
				var __rm = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.GestureType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='GestureType']/field[@name='value']"
		[Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
				// Reads the Java int field named value from this constant through JNI on each
				// access.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "value.I";
				// Writing changes the field on the shared Java constant itself, so the new number
				// is seen everywhere that constant is used.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
