#pragma warning disable   CS0612, CS0618
using System;
using Android.Runtime;
using Java.Interop;
using Com.Here.Sdk.Core;

namespace Com.Here.Sdk.Animation
{
	/**
     * Describes different types of easing functions one can use to determine the rate of change of an animation.
     */
	[global::Android.Runtime.Register("com/here/sdk/animation/EasingFunction", DoNotGenerateAcw=true)]
	public sealed class EasingFunction : global::Java.Lang.Enum {
		/// <summary>
		/// Reads the Java static field IN_BACK. The id is the field name, a dot, then the field's
		/// JNI type signature, and it must match the Java class exactly or no field is found.
		/// GetObjectValue returns a local reference, and TransferLocalRef lets the returned wrapper
		/// take ownership of it, so nothing is left to delete here. Each read of the property goes
		/// through JNI again rather than using a cached value.
		/// </summary>
		[Register ("IN_BACK")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InBack {
			get {
				const string __id = "IN_BACK.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lookup as InBack; only the field name at the front of the id differs.
		/// </summary>
		[Register ("IN_BOUNCE")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InBounce {
			get {
				const string __id = "IN_BOUNCE.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_CIRC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InCirc {
			get {
				const string __id = "IN_CIRC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_CUBIC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InCubic {
			get {
				const string __id = "IN_CUBIC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The IN_* constants run alphabetically through IN_SINE. Each property differs only in its
		/// Register name and its id string, and the two must name the same Java field.
		/// </summary>
		[Register ("IN_ELASTIC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InElastic {
			get {
				const string __id = "IN_ELASTIC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_EXP")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InExp {
			get {
				const string __id = "IN_EXP.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The IN_OUT_* constants follow the same static-field read, with the id string as the only
		/// difference.
		/// </summary>
		[Register ("IN_OUT_BACK")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutBack {
			get {
				const string __id = "IN_OUT_BACK.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_OUT_BOUNCE")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutBounce {
			get {
				const string __id = "IN_OUT_BOUNCE.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_OUT_CIRC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutCirc {
			get {
				const string __id = "IN_OUT_CIRC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_OUT_CUBIC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutCubic {
			get {
				const string __id = "IN_OUT_CUBIC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Like every constant here, this returns a wrapper for the Java enum constant, so equality
		/// with other EasingFunction values is decided by the underlying Java objects.
		/// </summary>
		[Register ("IN_OUT_ELASTIC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutElastic {
			get {
				const string __id = "IN_OUT_ELASTIC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_OUT_EXP")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutExp {
			get {
				const string __id = "IN_OUT_EXP.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_OUT_QUAD")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutQuad {
			get {
				const string __id = "IN_OUT_QUAD.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_OUT_QUART")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutQuart {
			get {
				const string __id = "IN_OUT_QUART.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_OUT_QUINT")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutQuint {
			get {
				const string __id = "IN_OUT_QUINT.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_OUT_SINE")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InOutSine {
			get {
				const string __id = "IN_OUT_SINE.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The alphabetical order of the properties puts the plain IN_* forms after the IN_OUT_*
		/// group. Java's values() order is the declaration order, which need not be this order.
		/// </summary>
		[Register ("IN_QUAD")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InQuad {
			get {
				const string __id = "IN_QUAD.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_QUART")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InQuart {
			get {
				const string __id = "IN_QUART.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_QUINT")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InQuint {
			get {
				const string __id = "IN_QUINT.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("IN_SINE")]
		public static global::Com.Here.Sdk.Animation.EasingFunction InSine {
			get {
				const string __id = "IN_SINE.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// LINEAR is read the same way as every other constant; the id string differs only in the
		/// name before the first dot.
		/// </summary>
		[Register ("LINEAR")]
		public static global::Com.Here.Sdk.Animation.EasingFunction Linear {
			get {
				const string __id = "LINEAR.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The OUT_* constants, then the OUT_IN_* group, then the remaining OUT_* forms, all read
		/// their static fields in the same way.
		/// </summary>
		[Register ("OUT_BACK")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutBack {
			get {
				const string __id = "OUT_BACK.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_BOUNCE")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutBounce {
			get {
				const string __id = "OUT_BOUNCE.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_CIRC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutCirc {
			get {
				const string __id = "OUT_CIRC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_CUBIC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutCubic {
			get {
				const string __id = "OUT_CUBIC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_ELASTIC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutElastic {
			get {
				const string __id = "OUT_ELASTIC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_EXP")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutExp {
			get {
				const string __id = "OUT_EXP.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The OUT_IN_* group starts here. The id keeps the full Java name, including both
		/// direction parts.
		/// </summary>
		[Register ("OUT_IN_BACK")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInBack {
			get {
				const string __id = "OUT_IN_BACK.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_IN_BOUNCE")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInBounce {
			get {
				const string __id = "OUT_IN_BOUNCE.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_IN_CIRC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInCirc {
			get {
				const string __id = "OUT_IN_CIRC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_IN_CUBIC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInCubic {
			get {
				const string __id = "OUT_IN_CUBIC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each getter in this run makes one JNI static-field read and one wrapper lookup.
		/// </summary>
		[Register ("OUT_IN_ELASTIC")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInElastic {
			get {
				const string __id = "OUT_IN_ELASTIC.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_IN_EXP")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInExp {
			get {
				const string __id = "OUT_IN_EXP.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_IN_QUAD")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInQuad {
			get {
				const string __id = "OUT_IN_QUAD.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_IN_QUART")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInQuart {
			get {
				const string __id = "OUT_IN_QUART.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_IN_QUINT")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInQuint {
			get {
				const string __id = "OUT_IN_QUINT.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_IN_SINE")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutInSine {
			get {
				const string __id = "OUT_IN_SINE.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The last OUT_* constants follow. A constant added on the Java side needs its own
		/// property with a matching Register name and id.
		/// </summary>
		[Register ("OUT_QUAD")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutQuad {
			get {
				const string __id = "OUT_QUAD.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_QUART")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutQuart {
			get {
				const string __id = "OUT_QUART.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_QUINT")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutQuint {
			get {
				const string __id = "OUT_QUINT.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("OUT_SINE")]
		public static global::Com.Here.Sdk.Animation.EasingFunction OutSine {
			get {
				const string __id = "OUT_SINE.Lcom/here/sdk/animation/EasingFunction;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("value")]
		public int Value {
			get {
				const string __id = "value.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
			set {
				const string __id = "value.I";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Returns the JNI class handle that _members holds for
		/// com/here/sdk/animation/EasingFunction. The new modifier hides the base class member of
		/// the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java reference. The transfer value tells the base class whether to
		/// take ownership of that reference. GetObject uses this path when it builds wrappers for
		/// the constants read above.
		/// </summary>
		internal EasingFunction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Looks up a constant by name through Java's static valueOf. Java matches the exact
		/// constant name, so ValueOf("LINEAR") gives the same constant as the Linear property,
		/// while a name that is unknown or cased differently makes Java throw.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/animation/EasingFunction;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.EasingFunction ValueOf (string p0)
		{
			// Converts the managed string into a new Java string local reference. The finally
			// block deletes it whether the call returns or throws, so repeated calls do not use up
			// local reference slots.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Builds the single JNI argument on the stack. The pointer is only valid inside
				// this method, which is long enough because the call completes before it returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/animation/EasingFunction;", __args);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Animation.EasingFunction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/here/sdk/animation/EasingFunction;", "")]
		public static unsafe global::Com.Here.Sdk.Animation.EasingFunction[] Values ()
		{
			// Calls Java's static values() with no arguments, which is why null is passed for the
			// argument pointer. GetArray turns the returned Java array into a managed
			// EasingFunction array, and TransferLocalRef releases the array's local reference once
			// it has been copied.
			return (global::Com.Here.Sdk.Animation.EasingFunction[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/animation/EasingFunction;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Animation.EasingFunction));
		}

		/// <summary>
		/// Created once, when the type is initialized, and shared by every member of this class.
		/// The string is the JNI class name and has to agree with the Register attribute on the
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/EasingFunction", typeof (EasingFunction));
	}

	/// <summary>
	/// Wraps a Java object holding GeoCoordinates and a Duration. Both properties read and write
	/// the Java fields directly, so no managed copy of either value is kept.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/animation/GeoCoordinatesKeyframe", DoNotGenerateAcw=true)]
	public sealed class GeoCoordinatesKeyframe : global::Java.Lang.Object {
		/// <summary>
		/// The getter takes a local reference to the Java Duration stored in the field and wraps
		/// it. Two reads can give wrappers around the same Java object, so a change made through
		/// one may be seen through the other.
		/// </summary>
		[Register ("duration")]
		public global::Com.Here.Time.Duration Duration {
			get {
				const string __id = "duration.Lcom/here/time/Duration;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Here.Time.Duration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "duration.Lcom/here/time/Duration;";
				// Makes a local reference to the value's Java object so it can be stored in the
				// field.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// After SetValue the Java field holds its own reference to the object, so
					// deleting the local reference in finally does not release the stored value.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same field access as Duration, with the GeoCoordinates type signature in the id.
		/// </summary>
		[Register ("value")]
		public global::Com.Here.Sdk.Core.GeoCoordinates Value {
			get {
				const string __id = "value.Lcom/here/sdk/core/GeoCoordinates;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.GeoCoordinates> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "value.Lcom/here/sdk/core/GeoCoordinates;";
				// Follows the Duration setter: a local handle is made, stored, then deleted even
				// when SetValue throws.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for com/here/sdk/animation/GeoCoordinatesKeyframe, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points inherited members at this class's _members so field and method ids resolve
			// against GeoCoordinatesKeyframe.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the runtime the Java class and managed type of
			// this wrapper for its dispatch checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Attaches a wrapper to an existing Java object. This is the path GetObject uses, not the
		/// public constructor below.
		/// </summary>
		internal GeoCoordinatesKeyframe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared per-type member table, created at type initialization and used by every member
		/// above. The class name string must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/GeoCoordinatesKeyframe", typeof (GeoCoordinatesKeyframe));

		/// <summary>
		/// Creates a new Java keyframe from coordinates and a duration. The base call passes
		/// IntPtr.Zero with DoNotTransfer, so the wrapper starts with no Java object.
		/// </summary>
		[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/time/Duration;)V", "")]
		public unsafe GeoCoordinatesKeyframe (global::Com.Here.Sdk.Core.GeoCoordinates p0, global::Com.Here.Time.Duration p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means the base constructor already attached a Java object to
			// this wrapper, so returning keeps a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed to Java as a null reference. Whether the Java
				// constructor accepts it is decided on the Java side.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Allocation, binding the handle and running the Java constructor happen in this
				// order. SetHandle has to sit between the two create calls so this wrapper owns
				// the reference returned by the start step before the finish step runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/time/Duration;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/time/Duration;)V", this, __args);
			} finally {
				// Only the raw handles of p0 and p1 were copied into the arguments. Keeping the
				// wrappers alive until after the JNI calls stops the garbage collector from
				// finalizing them and freeing those handles while Java still uses them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}

	/// <summary>
	/// Same shape as GeoCoordinatesKeyframe, except that the value is a GeoOrientation. Both
	/// properties read and write the fields of the live Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/animation/GeoOrientationKeyframe", DoNotGenerateAcw=true)]
	public sealed class GeoOrientationKeyframe : global::Java.Lang.Object {
		/// <summary>
		/// Reads and writes the Java duration field. The getter returns a wrapper that takes
		/// ownership of the local reference.
		/// </summary>
		[Register ("duration")]
		public global::Com.Here.Time.Duration Duration {
			get {
				const string __id = "duration.Lcom/here/time/Duration;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Here.Time.Duration> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "duration.Lcom/here/time/Duration;";
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference, so the local handle made above is
					// deleted in finally without affecting the stored Duration.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The id carries the GeoOrientation type signature. If the Java field's type differs, the
		/// lookup fails at run time.
		/// </summary>
		[Register ("value")]
		public global::Com.Here.Sdk.Core.GeoOrientation Value {
			get {
				const string __id = "value.Lcom/here/sdk/core/GeoOrientation;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Core.GeoOrientation> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "value.Lcom/here/sdk/core/GeoOrientation;";
				// Local handle for the new orientation, stored in the field and then released in
				// finally.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle for com/here/sdk/animation/GeoOrientationKeyframe.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives inherited members this class's _members, so lookups go to
			// GeoOrientationKeyframe.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class and managed type that the runtime compares against when dispatching calls
			// on this peer.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java object. The transfer value decides who owns the reference
		/// passed in.
		/// </summary>
		internal GeoOrientationKeyframe (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Per-type member table shared by every member of GeoOrientationKeyframe; its class name
		/// must match the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/animation/GeoOrientationKeyframe", typeof (GeoOrientationKeyframe));

		/// <summary>
		/// Creates a Java keyframe from an orientation and a duration, using the same start, bind
		/// and finish steps as the coordinates keyframe.
		/// </summary>
		[Register (".ctor", "(Lcom/here/sdk/core/GeoOrientation;Lcom/here/time/Duration;)V", "")]
		public unsafe GeoOrientationKeyframe (global::Com.Here.Sdk.Core.GeoOrientation p0, global::Com.Here.Time.Duration p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already has a handle is bound to a Java object, so no new object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become Java null references; any check on them happens in the
				// Java constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature string has to match a Java constructor taking GeoOrientation and
				// Duration. SetHandle must come before FinishCreateInstance, as in the coordinates
				// keyframe.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/GeoOrientation;Lcom/here/time/Duration;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/GeoOrientation;Lcom/here/time/Duration;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the JNI calls finish, because only
				// their raw handles went into the argument array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
#pragma warning restore   CS0612, CS0618
