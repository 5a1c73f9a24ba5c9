/*
 * Wraps a Java enum with two constants. Each constant is read from a static Java field on every
 * access. Value reads or writes the int field named value on one constant, and ValueOf and Values
 * call the enum's static methods. All members go through the shared static _members table, and
 * every returned reference is wrapped with TransferLocalRef so no local reference is leaked.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutePlaceDirection", DoNotGenerateAcw=true)]
	public sealed class RoutePlaceDirection : global::Java.Lang.Enum {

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
		/// No public constructor exists, so C# code cannot create new constants; it can only wrap
		/// instances handed back from Java.
		/// </summary>
		internal RoutePlaceDirection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutePlaceDirection", typeof (RoutePlaceDirection));
		[Register ("ARRIVAL")]
		public static RoutePlaceDirection Arrival {
			get {
				// Nothing is cached here: each read of a constant makes one JNI static-field call
				// and wraps the result.
				const string __id = "ARRIVAL.Lcom/here/sdk/routing/RoutePlaceDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<RoutePlaceDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("DEPARTURE")]
		public static RoutePlaceDirection Departure {
			get {
				const string __id = "DEPARTURE.Lcom/here/sdk/routing/RoutePlaceDirection;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<RoutePlaceDirection> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("value")]
		public int Value {
			get {
				// "value.I" names an int field. Java enum constants are single shared instances,
				// so setting it changes the value seen by every holder of that constant.
				const string __id = "value.I";
				try {
					var __rm = _members.InstanceFields.GetInt32Value (__id, this);
					return __rm;
				} finally {
				}
			}
			set {
				const string __id = "value.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/routing/RoutePlaceDirection;", "")]
		public static unsafe RoutePlaceDirection ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/sdk/routing/RoutePlaceDirection;";
			// The name is copied into a Java string, which is freed in finally. Java's valueOf
			// matches names exactly: "ARRIVAL" succeeds, while "arrival" or any unknown name
			// throws IllegalArgumentException, and null throws NullPointerException.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<RoutePlaceDirection> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/here/sdk/routing/RoutePlaceDirection;", "")]
		public static unsafe RoutePlaceDirection [] Values ()
		{
			const string __id = "values.()[Lcom/here/sdk/routing/RoutePlaceDirection;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a fresh array on each call. GetArray converts it into a
				// new managed array of wrappers and releases the local reference.
				return (RoutePlaceDirection[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (RoutePlaceDirection));
			} finally {
			}
		}

	}
}
