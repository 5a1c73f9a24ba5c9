/*
 * Gives managed code access to a Java map-layer builder and its nested error types, and each
 * member passes its call through JNI to the Java object it wraps. A caller creates a
 * MapLayerBuilder, sets options through ForMap and the With methods, and then calls Build to get a
 * MapLayer. Each With method calls the matching Java method and wraps the builder reference that
 * Java returns. InstantiationErrorCode wraps a Java enum, InstantiationErrorDetails pairs such a
 * code with a text description, and InstantiationException carries those details. Each class finds
 * its Java class, fields and methods through its own static _members table.
 */
using System;
using System.Diagnostics.Contracts;
using Android.Runtime;
using Com.Here.Sdk.Mapview;
using Java.Interop;

namespace Com.Here.Sdk.Mapview
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']"
	[global::Android.Runtime.Register("com/here/sdk/mapview/MapLayerBuilder", DoNotGenerateAcw=true)]
	public sealed class MapLayerBuilder : NativeBase {
		/// <summary>
		/// Raw handle of the Java class that _members resolved, for use by other code in this
		/// assembly that needs the class reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's own member table, so lookups by signature string are
		/// resolved against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the Android runtime base which Java class this wrapper binds to, and ThresholdType
		/// below gives the matching managed type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, and no Java constructor runs; transfer says
		/// whether the wrapper takes over a local or global reference or leaves it with the caller.
		/// </summary>
		internal MapLayerBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']/constructor[@name='MapLayerBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapLayerBuilder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base is given a zero handle, so Handle is normally still zero here; if a peer is
			// already attached, the constructor returns and does not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the no-argument constructor signature, and passing
			// GetType() lets the runtime choose the Java class for the actual managed type.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle has to be attached before FinishCreateInstance, so that the Java
			// constructor runs on the object this wrapper now holds; TransferLocalRef moves the
			// local reference into the wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/here/sdk/mapview/MapLayer;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayer Build ()
		{
			// Calls Java build() on this builder and wraps the MapLayer reference it returns;
			// TransferLocalRef lets GetObject take over and release that local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayer> (_members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/here/sdk/mapview/MapLayer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']/method[@name='forMap' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.HereMap']]"
		[Register ("forMap", "(Lcom/here/sdk/mapview/HereMap;)Lcom/here/sdk/mapview/MapLayerBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerBuilder ForMap (global::Com.Here.Sdk.Mapview.HereMap p0)
		{
			// The try/finally makes GC.KeepAlive run even when the Java call throws.
			try {
				// One argument slot on the stack, which lasts only for this call and needs no heap
				// allocation or pinning.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null map is sent as a null Java reference, so what happens then is decided on
				// the Java side; otherwise the raw handle of the map's wrapper is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The string has the form "name.(arguments)return", and _members resolves it to
				// the Java method on this builder.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("forMap.(Lcom/here/sdk/mapview/HereMap;)Lcom/here/sdk/mapview/MapLayerBuilder;", this, __args);
				// Wraps the builder reference that Java returns, so chained calls continue on that
				// result.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the map wrapper alive until the call has finished, because only its raw
				// handle sits in __args and the collector would not otherwise see it as in use.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']/method[@name='withDataSource' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.mapview.MapContentType']]"
		[Register ("withDataSource", "(Ljava/lang/String;Lcom/here/sdk/mapview/MapContentType;)Lcom/here/sdk/mapview/MapLayerBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerBuilder WithDataSource (string p0, global::Com.Here.Sdk.Mapview.MapContentType p1)
		{
			// Copies the managed string into a new Java string and gets back a local reference
			// that this method owns and has to free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// MapContentType is passed by handle like the other object arguments, and null
				// becomes a null Java reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Both arguments go in the order of the Java signature: the string first, then the
				// content type.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withDataSource.(Ljava/lang/String;Lcom/here/sdk/mapview/MapContentType;)Lcom/here/sdk/mapview/MapLayerBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The Java string is deleted in finally, so repeated calls do not pile up entries
				// in the JNI local reference table, even when the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// As in ForMap, this keeps the content-type wrapper reachable until the Java call
				// has returned.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']/method[@name='withLoadPriority' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("withLoadPriority", "(D)Lcom/here/sdk/mapview/MapLayerBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerBuilder WithLoadPriority (double p0)
		{
			// A double is passed by value in its slot, with no reference to create or free, so
			// this method needs neither try/finally nor GC.KeepAlive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder> (_members.InstanceMethods.InvokeAbstractObjectMethod ("withLoadPriority.(D)Lcom/here/sdk/mapview/MapLayerBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']/method[@name='withName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withName", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerBuilder WithName (string p0)
		{
			// Same string handling as WithDataSource: a new Java string local reference that is
			// freed in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withName.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name is the only reference this method creates, so it is the only thing
				// freed here.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']/method[@name='withPriority' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapLayerPriority']]"
		[Register ("withPriority", "(Lcom/here/sdk/mapview/MapLayerPriority;)Lcom/here/sdk/mapview/MapLayerBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerBuilder WithPriority (global::Com.Here.Sdk.Mapview.MapLayerPriority p0)
		{
			// Same pattern as ForMap: a handle argument, with the wrapper kept alive until the
			// call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null priority is sent as a null Java reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withPriority.(Lcom/here/sdk/mapview/MapLayerPriority;)Lcom/here/sdk/mapview/MapLayerBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder']/method[@name='withVisibilityRange' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapLayerVisibilityRange']]"
		[Register ("withVisibilityRange", "(Lcom/here/sdk/mapview/MapLayerVisibilityRange;)Lcom/here/sdk/mapview/MapLayerBuilder;", "")]
		public unsafe global::Com.Here.Sdk.Mapview.MapLayerBuilder WithVisibilityRange (global::Com.Here.Sdk.Mapview.MapLayerVisibilityRange p0)
		{
			// Same pattern as WithPriority, applied to the visibility-range object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("withVisibilityRange.(Lcom/here/sdk/mapview/MapLayerVisibilityRange;)Lcom/here/sdk/mapview/MapLayerBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the range wrapper reachable for the whole Java call.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Created once for this type; it maps the JNI class name to the managed type and resolves
		/// the signature strings used above to fields and methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerBuilder", typeof (global::Com.Here.Sdk.Mapview.MapLayerBuilder));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorCode']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorCode : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorCode']/field[@name='MISSING_MANDATORY_PARAMETER']"
			[Register ("MISSING_MANDATORY_PARAMETER")]
			public static global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode MissingMandatoryParameter {
				get {
					// Reads the Java static enum constant through JNI on each access and wraps it;
					// nothing is cached on the managed side.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("MISSING_MANDATORY_PARAMETER.Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorCode']/field[@name='UNSUPPORTED_CONTENT_TYPE']"
			[Register ("UNSUPPORTED_CONTENT_TYPE")]
			public static global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode UnsupportedContentType {
				get {
					// Same lookup as MissingMandatoryParameter, applied to the other constant.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode> (_members.StaticFields.GetObjectValue ("UNSUPPORTED_CONTENT_TYPE.Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorCode']/field[@name='value']"
			[Register ("value")]
			public int Value {
				get {
					// Reads the Java int instance field "value" from this enum constant.
					return _members.InstanceFields.GetInt32Value ("value.I", this);
				}
				set {
					// Writes the Java field directly, and because a Java enum constant is a single
					// shared instance, the change is seen wherever that constant is used.
					_members.InstanceFields.SetValue ("value.I", this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java enum reference and creates nothing new; constants are reached
			/// through the static properties, ValueOf or Values.
			/// </summary>
			internal InstantiationErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode ValueOf (string p0)
			{
				// Converts the name to a Java string; the Java valueOf of an enum throws for null
				// or for a name that matches no constant.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// A static call on the enum class, so no instance is passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java name string whether valueOf returned or threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode[] Values ()
			{
				// Java values() returns a new array on each call; GetArray copies its elements
				// into a managed InstantiationErrorCode array, and TransferLocalRef releases the
				// Java array reference.
				return (global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode));
			}

			/// <summary>
			/// This nested type's own table, which hides the outer _members; the nested Java class
			/// name uses '$'.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode", typeof (global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode));

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorDetails']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerBuilder$InstantiationErrorDetails", DoNotGenerateAcw=true)]
		public sealed class InstantiationErrorDetails : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorDetails']/field[@name='errorCode']"
			[Register ("errorCode")]
			public global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode ErrorCode {
				get {
					// Reads the Java errorCode field and wraps the enum constant it refers to.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode> (_members.InstanceFields.GetObjectValue ("errorCode.Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Makes a local reference to the value's Java object; the field keeps the
					// object itself and not this reference, so the reference can be deleted
					// afterwards.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("errorCode.Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;", this, new JniObjectReference (native_value));
					} finally {
						// Frees the temporary reference even if setting the field throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorDetails']/field[@name='errorDescription']"
			[Register ("errorDescription")]
			public string ErrorDescription {
				get {
					// Converts the Java errorDescription string into a managed string, with
					// TransferLocalRef freeing the field's local reference.
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("errorDescription.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A new Java string holds the value only while it is stored in the field.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("errorDescription.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						// The field keeps the Java string itself, so this temporary local
						// reference can be freed.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle of the details type, resolved through this nested type's own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java details object; no Java constructor runs.
			/// </summary>
			internal InstantiationErrorDetails (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationErrorDetails']/constructor[@name='MapLayerBuilder.InstantiationErrorDetails' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.MapLayerBuilder.InstantiationErrorCode'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;Ljava/lang/String;)V", "")]
			public unsafe InstantiationErrorDetails (global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorCode p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a peer is already attached, as in the MapLayerBuilder
				// constructor.
				if (Handle != IntPtr.Zero)
					return;

				// The description is converted before the try, so the finally below always frees
				// it.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// The code goes first and is passed by handle, with null becoming a null Java
					// reference.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// Both creation steps get the same argument block, because the Java
					// constructor runs in FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;Ljava/lang/String;)V", GetType (), __args);
					// The handle is attached before the constructor runs, in the same order as the
					// builder constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorCode;Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					// Frees the Java description string and keeps the code wrapper alive until
					// creation has finished.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Own table of the details type, keyed by its '$' nested Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerBuilder$InstantiationErrorDetails", typeof (global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorDetails));

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationException']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerBuilder$InstantiationException", DoNotGenerateAcw=true)]
		public sealed class InstantiationException : global::Java.Lang.Exception {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationException']/field[@name='error']"
			[Register ("error")]
			public global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorDetails Error {
				get {
					// Reads the Java error field of the exception and wraps the details object it
					// holds.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorDetails> (_members.InstanceFields.GetObjectValue ("error.Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorDetails;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Same temporary local reference handling as the ErrorCode setter.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("error.Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorDetails;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Class handle of the exception type, resolved through its own _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java exception object, for example one that surfaces from a
			/// failing Java call.
			/// </summary>
			internal InstantiationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerBuilder.InstantiationException']/constructor[@name='MapLayerBuilder.InstantiationException' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapLayerBuilder.InstantiationErrorDetails']]"
			[Register (".ctor", "(Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorDetails;)V", "")]
			public unsafe InstantiationException (global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationErrorDetails p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early if a peer is already attached.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Details are passed by handle, and null gives a null Java reference.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorDetails;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object whose handle was attached just
					// before.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/mapview/MapLayerBuilder$InstantiationErrorDetails;)V", this, __args);
				} finally {
					// Keeps the details wrapper alive through both creation steps.
					GC.KeepAlive (p0);
				}
			}

			/// <summary>
			/// Own table of the exception type, keyed by its '$' nested Java class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerBuilder$InstantiationException", typeof (global::Com.Here.Sdk.Mapview.MapLayerBuilder.InstantiationException));

		}
	}
}
