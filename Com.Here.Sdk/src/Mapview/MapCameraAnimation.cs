/*
 * Makes a Java camera-animation class, its nested error-code enum and its nested exception usable
 * from .NET through JNI bindings. Each of the three types keeps its own static peer-members table,
 * built from the Java binary class name, and every field read, field write and method call goes
 * through that table. The lookup key is the member name plus its JNI type descriptor. Java handles
 * that come back are wrapped into managed peers, and the wrapper takes over the local reference.
 * The exception can be created from managed code with one error code, which it stores in its Java
 * error field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraAnimation", DoNotGenerateAcw=true)]
	public sealed class MapCameraAnimation : NativeBase {
		/// <summary>
		/// JNI lookup table for the outer Java class, shared by all members of this type. The
		/// string must be the exact slash-separated Java binary name, or every member lookup made
		/// through the table fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCameraAnimation", typeof (MapCameraAnimation));

		/// <summary>
		/// Handle of the Java class object, taken from the peer table. The new modifier hides the
		/// base type's class_ref, so code that names this type gets this class rather than the
		/// base's.
		/// </summary>
		internal static new IntPtr class_ref {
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
		/// Wraps a Java object that already exists; transfer says whether the wrapper now owns the
		/// reference. Because it is internal, outside code gets instances only from handles that
		/// the bindings return.
		/// </summary>
		internal MapCameraAnimation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorCode : global::Java.Lang.Enum {
			/// <summary>
			/// Separate lookup table for the nested enum. The dollar sign is how JNI names a nested
			/// Java class, so a dotted name here would not resolve.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode", typeof (InstantiationErrorCode));

			/// <summary>
			/// Enum class handle; like the outer class_ref, it hides the inherited member of the
			/// same name.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Handle-wrapping constructor used when an enum constant comes back from Java. Managed
			/// code cannot create new constants.
			/// </summary>
			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_LOOKAT_DISTANCE_MODIFIED_BY_CAMERA_ORIENTATION_TRACK']"
			[Register ("CAMERA_LOOKAT_DISTANCE_MODIFIED_BY_CAMERA_ORIENTATION_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraLookatDistanceModifiedByCameraOrientationTrack {
				// Reads the static enum constant through JNI on every access, with no managed
				// caching; callers in loops can keep the result. The key is the field name, a dot,
				// then its JNI object descriptor. TransferLocalRef hands the returned local
				// reference to the wrapper so it gets released.
				get {
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_LOOKAT_DISTANCE_MODIFIED_BY_CAMERA_ORIENTATION_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_LOOKAT_DISTANCE_MODIFIED_BY_CAMERA_POSITION_TRACK']"
			[Register ("CAMERA_LOOKAT_DISTANCE_MODIFIED_BY_CAMERA_POSITION_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraLookatDistanceModifiedByCameraPositionTrack {
				get {
					// Same lookup as above; only the field name before the descriptor differs. A
					// typo in either part shows up only when this getter runs.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_LOOKAT_DISTANCE_MODIFIED_BY_CAMERA_POSITION_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_LOOKAT_ORIENTATION_MODIFIED_BY_CAMERA_ORIENTATION_TRACK']"
			[Register ("CAMERA_LOOKAT_ORIENTATION_MODIFIED_BY_CAMERA_ORIENTATION_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraLookatOrientationModifiedByCameraOrientationTrack {
				get {
					// The descriptor after the dot names the enum's own class, because each
					// constant is a static field of that type.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_LOOKAT_ORIENTATION_MODIFIED_BY_CAMERA_ORIENTATION_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_LOOKAT_ORIENTATION_MODIFIED_BY_CAMERA_POSITION_TRACK']"
			[Register ("CAMERA_LOOKAT_ORIENTATION_MODIFIED_BY_CAMERA_POSITION_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraLookatOrientationModifiedByCameraPositionTrack {
				get {
					// A Java enum has exactly one instance per constant. Repeated reads therefore
					// refer to the same Java object, even if the managed wrappers differ.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_LOOKAT_ORIENTATION_MODIFIED_BY_CAMERA_POSITION_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_LOOKAT_TARGET_MODIFIED_BY_CAMERA_ORIENTATION_TRACK']"
			[Register ("CAMERA_LOOKAT_TARGET_MODIFIED_BY_CAMERA_ORIENTATION_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraLookatTargetModifiedByCameraOrientationTrack {
				get {
					// Static field read through the enum's table; no instance is involved, so it
					// works before any enum value has been wrapped.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_LOOKAT_TARGET_MODIFIED_BY_CAMERA_ORIENTATION_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_LOOKAT_TARGET_MODIFIED_BY_CAMERA_POSITION_TRACK']"
			[Register ("CAMERA_LOOKAT_TARGET_MODIFIED_BY_CAMERA_POSITION_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraLookatTargetModifiedByCameraPositionTrack {
				get {
					// The name in the Register attribute and the name inside the lookup string
					// must agree. Both spell the Java constant in upper case with underscores.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_LOOKAT_TARGET_MODIFIED_BY_CAMERA_POSITION_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_ORIENTATION_MODIFIED_BY_CAMERA_LOOKAT_DISTANCE_TRACK']"
			[Register ("CAMERA_ORIENTATION_MODIFIED_BY_CAMERA_LOOKAT_DISTANCE_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraOrientationModifiedByCameraLookatDistanceTrack {
				get {
					// Each getter makes one JNI static-field lookup and one wrapper conversion.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_ORIENTATION_MODIFIED_BY_CAMERA_LOOKAT_DISTANCE_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_ORIENTATION_MODIFIED_BY_CAMERA_LOOKAT_ORIENTATION_TRACK']"
			[Register ("CAMERA_ORIENTATION_MODIFIED_BY_CAMERA_LOOKAT_ORIENTATION_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraOrientationModifiedByCameraLookatOrientationTrack {
				get {
					// Same pattern. The managed property name is the Pascal-case form of the
					// registered Java name.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_ORIENTATION_MODIFIED_BY_CAMERA_LOOKAT_ORIENTATION_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_DISTANCE_TRACK']"
			[Register ("CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_DISTANCE_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraPositionModifiedByCameraLookatDistanceTrack {
				get {
					// Local reference from the field read is owned by the wrapper because of
					// TransferLocalRef, so nothing has to free it here.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_DISTANCE_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_ORIENTATION_TRACK']"
			[Register ("CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_ORIENTATION_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraPositionModifiedByCameraLookatOrientationTrack {
				get {
					// The lookup string repeats the full nested class descriptor, dollar sign
					// included, as in the other getters.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_ORIENTATION_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_TARGET_TRACK']"
			[Register ("CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_TARGET_TRACK")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode CameraPositionModifiedByCameraLookatTargetTrack {
				get {
					// A constant missing from the loaded Java class makes this getter fail with a
					// JNI field-lookup error, not return null.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("CAMERA_POSITION_MODIFIED_BY_CAMERA_LOOKAT_TARGET_TRACK.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='EMPTY_TRACK_LIST']"
			[Register ("EMPTY_TRACK_LIST")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode EmptyTrackList {
				get {
					// Read the same way as the other constants; its Java field name is
					// EMPTY_TRACK_LIST.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("EMPTY_TRACK_LIST.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='MULTIPLE_CAMERA_FIELD_OF_VIEW_TRACKS']"
			[Register ("MULTIPLE_CAMERA_FIELD_OF_VIEW_TRACKS")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode MultipleCameraFieldOfViewTracks {
				get {
					// Static constant lookup; the returned wrapper can be compared with Error on a
					// caught InstantiationException.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MULTIPLE_CAMERA_FIELD_OF_VIEW_TRACKS.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='MULTIPLE_CAMERA_FOCAL_LENGTH_TRACKS']"
			[Register ("MULTIPLE_CAMERA_FOCAL_LENGTH_TRACKS")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode MultipleCameraFocalLengthTracks {
				get {
					// Same single static-field read with ownership transfer.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MULTIPLE_CAMERA_FOCAL_LENGTH_TRACKS.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='MULTIPLE_CAMERA_LOOKAT_DISTANCE_TRACKS']"
			[Register ("MULTIPLE_CAMERA_LOOKAT_DISTANCE_TRACKS")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode MultipleCameraLookatDistanceTracks {
				get {
					// Only the constant name differs from the neighbouring getters; the descriptor
					// is identical.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MULTIPLE_CAMERA_LOOKAT_DISTANCE_TRACKS.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='MULTIPLE_CAMERA_LOOKAT_ORIENTATION_TRACKS']"
			[Register ("MULTIPLE_CAMERA_LOOKAT_ORIENTATION_TRACKS")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode MultipleCameraLookatOrientationTracks {
				get {
					// Each access crosses into Java again; no managed field keeps the result.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MULTIPLE_CAMERA_LOOKAT_ORIENTATION_TRACKS.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='MULTIPLE_CAMERA_LOOKAT_TARGET_TRACKS']"
			[Register ("MULTIPLE_CAMERA_LOOKAT_TARGET_TRACKS")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode MultipleCameraLookatTargetTracks {
				get {
					// Static read through the enum's peer table.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MULTIPLE_CAMERA_LOOKAT_TARGET_TRACKS.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='MULTIPLE_CAMERA_ORIENTATION_TRACKS']"
			[Register ("MULTIPLE_CAMERA_ORIENTATION_TRACKS")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode MultipleCameraOrientationTracks {
				get {
					// Same lookup; the value comes back as a wrapped Java enum constant.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MULTIPLE_CAMERA_ORIENTATION_TRACKS.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='MULTIPLE_CAMERA_POSITION_TRACKS']"
			[Register ("MULTIPLE_CAMERA_POSITION_TRACKS")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode MultipleCameraPositionTracks {
				get {
					// As with every constant here, a wrapper is obtained for the returned handle.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MULTIPLE_CAMERA_POSITION_TRACKS.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='MULTIPLE_CAMERA_PRINCIPAL_POINT_TRACKS']"
			[Register ("MULTIPLE_CAMERA_PRINCIPAL_POINT_TRACKS")]
			public static Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode MultipleCameraPrincipalPointTracks {
				get {
					// Last constant getter; the wrapping and ownership rules match the ones above.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MULTIPLE_CAMERA_PRINCIPAL_POINT_TRACKS.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/field[@name='value']"
			[Register ("value")]
			public int Value {
				get {
					// Reads the int instance field called value from the wrapped Java constant;
					// "value.I" means field value of JNI type int. Every call goes to Java.
					return _members.InstanceFields.GetInt32Value ("value.I", this);
				}
				set {
					// Writes straight into the Java enum constant. That constant is a single
					// shared instance, so the new number is seen by every holder of the same
					// constant, not just by this wrapper.
					_members.InstanceFields.SetValue ("value.I", this, value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode ValueOf (string p0)
			{
				// Creates a Java string from the managed name as a local reference. The finally
				// block deletes it, so it does not leak even when valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// One argument slot on the stack for the single parameter; that is why the
					// method is unsafe. The slot lives only until this call returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Calls the static valueOf with the exact method descriptor as key. Java's
					// Enum.valueOf throws when the name matches no constant, and that exception
					// reaches the caller through the binding.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;", __args);
					// Wraps the returned constant and takes ownership of its local reference. This
					// happens before the finally block frees the argument string.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode[] Values ()
			{
				// Calls the static values method and converts the returned Java array into a
				// managed array of wrappers; TransferLocalRef lets the conversion release the Java
				// array reference. Java returns a fresh array on each call, so changing the result
				// does not affect later calls.
				return (global::Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode[])JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode));
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationException']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraAnimation$InstantiationException", DoNotGenerateAcw=true)]
		public sealed class InstantiationException : global::Java.Lang.Exception {
			/// <summary>
			/// Lookup table for the nested exception class, again using the dollar-sign binary
			/// name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapCameraAnimation$InstantiationException", typeof (InstantiationException));

			/// <summary>
			/// Handle of the exception's Java class, hiding the inherited class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Wraps an exception object that already exists in Java, for example one thrown by
			/// Java code and caught on the managed side.
			/// </summary>
			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationException']/field[@name='error']"
			[Register ("error")]
			public Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode Error {
				get {
					// Reads the error field holding the enum constant; the key pairs the field
					// name with the enum's descriptor. A new wrapper is made for the handle on
					// every read.
					return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode> (_members.InstanceFields.GetObjectValue ("error.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Makes a local JNI reference for the new value so it can be passed to the
					// field setter. The finally block deletes that reference even if the write
					// fails.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The field keeps its own reference to the enum constant inside Java, so
						// freeing the local handle afterwards does not clear the field.
						_members.InstanceFields.SetValue ("error.Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapCameraAnimation.InstantiationException']/constructor[@name='MapCameraAnimation.InstantiationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapCameraAnimation.InstantiationErrorCode']]"
			[Register (".ctor", "(Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;)V", "")]
			public unsafe InstantiationException (global::Com.Here.Sdk.Mapview.MapCameraAnimation.InstantiationErrorCode p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor is given a zero handle, so normally this is zero and the
				// Java object is created below. A handle that is already set means this wrapper is
				// bound to a Java object, and returning keeps it from being replaced.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null code is passed to the Java constructor as a null reference instead of
					// failing on the managed side.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Creation happens in two steps keyed by the constructor descriptor, with
					// GetType telling the runtime which managed type is being built. SetHandle
					// binds the new Java object to this wrapper before FinishCreateInstance, so
					// the wrapper already owns the reference when construction completes.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapCameraAnimation$InstantiationErrorCode;)V", this, __args);
				} finally {
					// Keeps p0 reachable until the JNI calls that used its raw handle have
					// returned; without this it could be collected during the call.
					global::System.GC.KeepAlive (p0);
				}
			}
		}
	}
}
