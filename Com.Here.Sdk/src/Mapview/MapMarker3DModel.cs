/*
 * Exposes a Java 3D map-marker model class, together with its nested error-code enum and
 * exception, to .NET through Java.Interop peer wrappers. Each public constructor turns its managed
 * arguments into JNI argument values, asks the runtime to create the Java object through the
 * constructor with the matching JNI signature, and attaches the returned handle to the managed
 * peer. Each of the three classes keeps its own static JniPeerMembers. That object caches the Java
 * class reference and member lookups, and the class's overrides, fields and methods all go through
 * it. Strings become JNI local references that are deleted in finally blocks, and object arguments
 * are kept alive until the call that uses their handles has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Here.Sdk.Core;

namespace Com.Here.Sdk.Mapview
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to an existing Java class, so no Android callable
	/// wrapper class is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker3DModel", DoNotGenerateAcw=true)]
	public sealed class MapMarker3DModel : NativeBase {
		/// <summary>
		/// Hides NativeBase's class_ref with this class's own Java class handle, which _members
		/// resolves.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's cache makes lookups made by the base class resolve against the
		/// MapMarker3DModel Java class rather than the base's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both report this binding's own Java class and managed
		/// type, which the runtime uses as the boundary between this binding and any managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from Java; transfer says
		/// whether this peer takes over the given reference.
		/// </summary>
		internal MapMarker3DModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Register attribute ties this constructor to the Java constructor taking a single
		/// Mesh.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/mapview/Mesh;)V", "")]
		public MapMarker3DModel (global::Com.Here.Sdk.Mapview.Mesh p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Mesh is passed to Java as a null reference; the Java constructor
					// decides how to treat it.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// Creation is split in two steps, and SetHandle runs between them, so the Java
					// object is tied to this managed instance before FinishCreateInstance
					// completes construction.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/Mesh;)V", GetType (), __args);
					// TransferLocalRef hands the returned local reference to the peer, which then
					// owns and manages it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/Mesh;)V", this, __args);
				}
			} finally {
				// Keeps the Mesh wrapper, and with it the handle copied into __args, valid until
				// the JNI calls above have returned.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;)V", "")]
		public MapMarker3DModel (global::Com.Here.Sdk.Mapview.Mesh p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// NewString creates a JNI local reference for the Java string; the finally block
			// deletes it whether construction succeeds or throws.
			var p1_JniRef = JNIEnv.NewString (p1);
			try {
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1_JniRef);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;)V", this, __args);
				}
			} finally {
				JNIEnv.DeleteLocalRef (p1_JniRef);
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", "")]
		public MapMarker3DModel (global::Com.Here.Sdk.Mapview.Mesh p0, string p1, global::Com.Here.Sdk.Core.Color p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var p1_JniRef = JNIEnv.NewString (p1);
			try {
				unsafe {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (p1_JniRef);
					// A null Color is passed to Java as a null reference, the same way as a null
					// Mesh.
					__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/Mesh;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", this, __args);
				}
			} finally {
				JNIEnv.DeleteLocalRef (p1_JniRef);
				GC.KeepAlive (p0);
				// Both object arguments are kept alive; the string needs no KeepAlive because its
				// local reference is owned and freed here.
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe MapMarker3DModel (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// With no object arguments in this overload, the only cleanup is deleting the string's
			// local reference.
			var p0_JniRef = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0_JniRef);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_JniRef);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe MapMarker3DModel (string p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var p0_JniRef = JNIEnv.NewString (p0);
			var p1_JniRef = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0_JniRef);
				__args [1] = new JniArgumentValue (p1_JniRef);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_JniRef);
				JNIEnv.DeleteLocalRef (p1_JniRef);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", "")]
		public unsafe MapMarker3DModel (string p0, string p1, global::Com.Here.Sdk.Core.Color p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted before the try, and each local reference is deleted
			// separately in the finally block.
			var p0_JniRef = JNIEnv.NewString (p0);
			var p1_JniRef = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0_JniRef);
				__args [1] = new JniArgumentValue (p1_JniRef);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/here/sdk/core/Color;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (p0_JniRef);
				JNIEnv.DeleteLocalRef (p1_JniRef);
				// Only the Color is an object wrapper here, so it is the only argument kept alive.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Created at type initialisation from the JNI class name and the managed type; every
		/// handle, field and method access in the outer class depends on it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapMarker3DModel", typeof (MapMarker3DModel));

		/// <summary>
		/// Wraps a Java enum whose constants come from Java, so no public constructor is exposed.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorCode : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("MISSING_TEXTURE_COORDINATES")]
			public static global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode MissingTextureCoordinates {
				get {
					// The static field is read again on every access, using the "name.descriptor"
					// form, and GetObject returns the managed peer for the Java constant.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MISSING_TEXTURE_COORDINATES.Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Reads and writes the Java int field "value" directly through JNI; because enum
			/// constants are shared, a set changes the field on that constant everywhere it is
			/// used.
			/// </summary>
			[global::Android.Runtime.Register ("value")]
			public int Value {
				get {
					return _members.InstanceFields.GetInt32Value ("value.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("value.I", this, value);
				}
			}
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Calls Java's static valueOf; a name that matches no constant makes Java's valueOf
			/// throw.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode ValueOf (string p0)
			{
				var p0_JniRef = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0_JniRef);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (p0_JniRef);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode[] Values ()
			{
				// values() returns a new Java array, and JNIEnv.GetArray converts it into a
				// managed array of peers, taking over the local reference.
				return (global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode));
			}
			/// <summary>
			/// The nested class keeps its own cache, keyed by the JNI name with "$" marking
			/// nesting, and it hides the outer _members inside this class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode", typeof (InstantiationErrorCode));
		}


		/// <summary>
		/// Wraps the Java exception that carries an InstantiationErrorCode.
		/// </summary>
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker3DModel$InstantiationException", DoNotGenerateAcw=true)]
		public sealed class InstantiationException : global::Java.Lang.Exception {

			[global::Android.Runtime.Register ("error")]
			public global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode Error {
				get {
					// Each read fetches the field from the Java object again, so it reflects any
					// change made on the Java side.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode> (_members.InstanceFields.GetObjectValue ("error.Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// ToLocalJniHandle creates a temporary local reference for the new value,
					// which is deleted once SetValue has stored it in the field.
					var __v = JNIEnv.ToLocalJniHandle (value);
					try {
					_members.InstanceFields.SetValue ("error.Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;", this, new JniObjectReference (__v));
					} finally {
						JNIEnv.DeleteLocalRef (__v);
					}
				}
			}
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Creates the Java exception with the given error code, following the same two-step
			/// creation and KeepAlive pattern as the outer constructors.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;)V", "")]
			public unsafe InstantiationException (global::Com.Here.Sdk.Mapview.MapMarker3DModel.InstantiationErrorCode p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapMarker3DModel$InstantiationErrorCode;)V", this, __args);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// This cache is keyed by the exception's JNI name and is separate from those of the
			/// outer class and the enum.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/mapview/MapMarker3DModel$InstantiationException", typeof (InstantiationException));
		}
	}
}
