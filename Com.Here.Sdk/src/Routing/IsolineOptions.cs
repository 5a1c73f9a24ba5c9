/*
 * Exposes the Java routing classes IsolineOptions and its nested Calculation to C# through JNI, so
 * managed code can create them and read or write their public fields. Neither wrapper stores
 * option values itself: every property get or set reads or writes the Java field directly, and the
 * only managed state is the bound handle. Each class has one static member table that resolves JNI
 * field names and constructor signatures. A constructor first creates the Java object and then
 * binds it to the C# instance. An IsolineOptions pairs a Calculation with one vehicle-option
 * object, and the constructor overload used decides which vehicle type that is.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	/// <summary>
	/// <para>Options to configure isoline calculations.</para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/routing/IsolineOptions
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/routing/IsolineOptions", DoNotGenerateAcw=true)]
	public sealed class IsolineOptions : global::Java.Lang.Object {


		/// <summary>
		/// Member table shared by every IsolineOptions instance and keyed by the JNI class name.
		/// All field reads, field writes and constructor calls below are resolved through it, so
		/// that class name must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/IsolineOptions", typeof (global::Com.Here.Sdk.Routing.IsolineOptions));

		/// <summary>
		///  Calculation options for the isoline.
		/// </summary>
		/// <java-name>
		/// calculationOptions
		/// </java-name>
		[global::Android.Runtime.Register ("calculationOptions")]
		public global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? CalculationOptions {
			// Reads the Java field, which yields a JNI local reference. TransferLocalRef gives
			// that reference to the returned wrapper, so nothing needs to be released here. The
			// string is the field name, a dot, then its JNI type descriptor; both parts must match
			// the Java field or the lookup fails at run time.
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineOptions.Calculation> (_members.InstanceFields.GetObjectValue ("calculationOptions.Lcom/here/sdk/routing/IsolineOptions$Calculation;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Takes a fresh local JNI reference to the value being assigned. The Java field
				// keeps its own reference once it is set, so this temporary one can be dropped
				// afterwards.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// Writes straight into the Java object. Any later read, from either side, sees
					// this value.
					_members.InstanceFields.SetValue ("calculationOptions.Lcom/here/sdk/routing/IsolineOptions$Calculation;", this, new JniObjectReference (native_value));
				} finally {
					// Deleting the temporary reference in finally releases it even if SetValue
					// throws. Without this, repeated assignments would fill the thread's local
					// reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		///  Options for a carRouting request. Either carOptions or truckOptions need to be set - it is not allowed to set both.
		/// </summary>
		/// <java-name>
		/// carOptions
		/// </java-name>
		[global::Android.Runtime.Register ("carOptions")]
		public global::Com.Here.Sdk.Routing.CarOptions? CarOptions {
			// Follows the same read pattern as CalculationOptions, but with the CarOptions
			// descriptor. No code here checks the rule in the summary about which vehicle option
			// may be set; any of the four fields can be written freely.
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.CarOptions> (_members.InstanceFields.GetObjectValue ("carOptions.Lcom/here/sdk/routing/CarOptions;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The local reference is created outside the try block. If the conversion itself
				// throws, there is nothing to delete yet.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("carOptions.Lcom/here/sdk/routing/CarOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		///  Options for a EV route request. Either carOptions, truckOptions, evCarOptions, nor evTruckOptions need to be set - it is not allowed to set more than one.
		/// </summary>
		/// <java-name>
		/// evCarOptions
		/// </java-name>
		[global::Android.Runtime.Register ("evCarOptions")]
		public global::Com.Here.Sdk.Routing.EVCarOptions? EvCarOptions {
			// Same read pattern, typed with the EVCarOptions descriptor. Changing the field's Java
			// type means changing both the generic argument and the descriptor string together.
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVCarOptions> (_members.InstanceFields.GetObjectValue ("evCarOptions.Lcom/here/sdk/routing/EVCarOptions;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Works like the other setters: a temporary local reference is taken, passed to
				// SetValue, then freed.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("evCarOptions.Lcom/here/sdk/routing/EVCarOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		///  Options for a EV route request. Either carOptions, truckOptions, evCarOptions, nor evTruckOptions need to be set - it is not allowed to set more than one.
		/// </summary>
		/// <java-name>
		/// evTruckOptions
		/// </java-name>
		[global::Android.Runtime.Register ("evTruckOptions")]
		public global::Com.Here.Sdk.Routing.EVTruckOptions? EvTruckOptions {
			// Same read pattern, typed with the EVTruckOptions descriptor.
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVTruckOptions> (_members.InstanceFields.GetObjectValue ("evTruckOptions.Lcom/here/sdk/routing/EVTruckOptions;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("evTruckOptions.Lcom/here/sdk/routing/EVTruckOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		///  Options for a truckRouting request. Either carOptions or truckOptions need to be set - it is not allowed to set both.
		/// </summary>
		/// <java-name>
		/// truckOptions
		/// </java-name>
		[global::Android.Runtime.Register ("truckOptions")]
		public global::Com.Here.Sdk.Routing.TruckOptions? TruckOptions {
			// Same read pattern, typed with the TruckOptions descriptor.
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TruckOptions> (_members.InstanceFields.GetObjectValue ("truckOptions.Lcom/here/sdk/routing/TruckOptions;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Works like the other setters; the reference is freed in the finally block.
				global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("truckOptions.Lcom/here/sdk/routing/TruckOptions;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the Java class taken from the member table. The new modifier hides the base
		/// class member of the same name, so code in this assembly gets this class's handle and not
		/// the base one.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Passes this class's member table to the Java.Lang.Object base class, so inherited JNI
		/// calls resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle from the member table to the binding runtime.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type recorded in the member table, which is IsolineOptions.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, without creating a new one. The transfer
		/// argument says whether the wrapper takes over the passed reference, as the getters
		/// elsewhere do with TransferLocalRef.
		/// </summary>
		internal IsolineOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/constructor[@name='IsolineOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineOptions.Calculation'] and parameter[2][@type='com.here.sdk.routing.CarOptions']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/CarOptions;)V", "")]
		public unsafe IsolineOptions (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? p0, global::Com.Here.Sdk.Routing.CarOptions? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so at this point a handle is normally
			// zero. If one is already attached, the Java object already exists and a second one
			// must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument block lives on the stack and holds one slot per constructor
				// parameter. It is valid only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed to Java as a null reference. Otherwise the
				// wrapper's raw handle is passed, and that handle only stays valid while the
				// wrapper is alive.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Creates the Java object using the constructor that has this exact JNI signature.
				// If the string does not match a Java constructor, the call fails at run time.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/CarOptions;)V", this.GetType (), __args);
				// Binds the new Java object to this instance and takes ownership of the local
				// reference. This has to happen before FinishCreateInstance, which expects the
				// peer to have a handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for the same signature and arguments used to start it.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/CarOptions;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until after the JNI calls. Otherwise they
				// could be finalized and release the handles copied into the argument block while
				// Java was still using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/constructor[@name='IsolineOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineOptions.Calculation'] and parameter[2][@type='com.here.sdk.routing.EVCarOptions']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVCarOptions;)V", "")]
		public unsafe IsolineOptions (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? p0, global::Com.Here.Sdk.Routing.EVCarOptions? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same two-step creation as the CarOptions overload. Only the second parameter type
			// and the signature string differ.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature must name EVCarOptions so that the Java overload for electric cars
				// is chosen.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVCarOptions;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVCarOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/constructor[@name='IsolineOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineOptions.Calculation'] and parameter[2][@type='com.here.sdk.routing.EVTruckOptions']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVTruckOptions;)V", "")]
		public unsafe IsolineOptions (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? p0, global::Com.Here.Sdk.Routing.EVTruckOptions? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence, for the EVTruckOptions overload.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature selects the Java constructor that takes EVTruckOptions.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVTruckOptions;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/EVTruckOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions']/constructor[@name='IsolineOptions' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineOptions.Calculation'] and parameter[2][@type='com.here.sdk.routing.TruckOptions']]"
		[Register (".ctor", "(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/TruckOptions;)V", "")]
		public unsafe IsolineOptions (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation? p0, global::Com.Here.Sdk.Routing.TruckOptions? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same creation sequence, for the TruckOptions overload.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature selects the Java constructor that takes TruckOptions.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/TruckOptions;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineOptions$Calculation;Lcom/here/sdk/routing/TruckOptions;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <java-name>
		/// com/here/sdk/routing/IsolineOptions$Calculation
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/routing/IsolineOptions$Calculation", DoNotGenerateAcw=true)]
		public sealed class Calculation : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested class. It is keyed by the JNI name, which uses
			/// a dollar sign between the outer and inner class names.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/IsolineOptions$Calculation", typeof (global::Com.Here.Sdk.Routing.IsolineOptions.Calculation));

			/// <summary>
			///  Mode used for the calculation of the isoline.
			/// </summary>
			/// <java-name>
			/// isolineCalculationMode
			/// </java-name>
			[global::Android.Runtime.Register ("isolineCalculationMode")]
			public global::Com.Here.Sdk.Routing.IsolineCalculationMode? IsolineCalculationMode {
				// Reads the mode field into a wrapper that owns the returned local reference. As
				// with every field here, nothing is cached in the wrapper.
				get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineCalculationMode> (_members.InstanceFields.GetObjectValue ("isolineCalculationMode.Lcom/here/sdk/routing/IsolineCalculationMode;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// The temporary reference is freed in finally after the write.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("isolineCalculationMode.Lcom/here/sdk/routing/IsolineCalculationMode;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			///  Direction of the waypoint to calculate the isoline from.
			/// </summary>
			/// <java-name>
			/// isolineDirection
			/// </java-name>
			[global::Android.Runtime.Register ("isolineDirection")]
			public global::Com.Here.Sdk.Routing.RoutePlaceDirection? IsolineDirection {
				// Reads the direction field. It uses the same pattern and ownership rules as the
				// other object fields.
				get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlaceDirection> (_members.InstanceFields.GetObjectValue ("isolineDirection.Lcom/here/sdk/routing/RoutePlaceDirection;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("isolineDirection.Lcom/here/sdk/routing/RoutePlaceDirection;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			///  Deprecated: This field isn't used anymore. Please use rangeValues instead.
			/// </summary>
			/// <java-name>
			/// maxPoints
			/// </java-name>
			[global::Android.Runtime.Register ("maxPoints")]
			public global::Java.Lang.Integer? MaxPoints {
				// The field type is a boxed java.lang.Integer, so the value arrives as an Integer
				// wrapper and not as a C# int.
				get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("maxPoints.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// Assigning a value stores the Integer object's reference into the Java field.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("maxPoints.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			///  Range type.
			/// </summary>
			/// <java-name>
			/// rangeType
			/// </java-name>
			[global::Android.Runtime.Register ("rangeType")]
			public global::Com.Here.Sdk.Routing.IsolineRangeType? RangeType {
				// Reads the range type field with the same ownership rules.
				get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IsolineRangeType> (_members.InstanceFields.GetObjectValue ("rangeType.Lcom/here/sdk/routing/IsolineRangeType;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("rangeType.Lcom/here/sdk/routing/IsolineRangeType;", this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			///  List of range values. The values represent time in seconds for rangeType = time, time of arrival, or energy in watt-hours for range type = energy. If both are used, the energy values will be calculated for each time value in a subsequent step.
			/// </summary>
			/// <java-name>
			/// rangeValues
			/// </java-name>
			[global::Android.Runtime.Register ("rangeValues")]
			public global::System.Collections.IList RangeValues {
				// Wraps the Java list as a non-generic IList, so elements come back as objects and
				// must be cast. The constructors below instead accept a generic list of Integer.
				get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("rangeValues.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// Converts the managed list into a local reference to a Java list. The finally
					// block deletes it once the field has been written.
					global::System.IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try { _members.InstanceFields.SetValue ("rangeValues.Ljava/util/List;", this, new JniObjectReference (local_value)); }
					finally { global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value); }
				}
			}

			/// <summary>
			/// Handle of the nested Java class. Like the outer one, it hides the base member.
			/// </summary>
			internal static new global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives the base class the nested class's member table, so inherited calls target the
			/// Calculation Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the nested class's Java class handle to the runtime.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the Calculation managed type from its member table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Binds a wrapper to an existing Java Calculation, for example when the
			/// CalculationOptions getter returns one.
			/// </summary>
			internal Calculation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;']]"
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? p0, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already attached, the Java object exists and the rest is skipped.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The list cannot be passed as a managed object handle, so it is first turned into
				// a local reference to a Java list. That reference is freed in the finally block.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					// The converted list reference goes in slot 1, matching the Ljava/util/List
					// position in the signature.
					__args [1] = new JniArgumentValue (native_p1);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;)V", this, __args);
				} finally {
					// Releases the list reference created before the try block, then keeps the
					// managed arguments alive until the JNI calls are done.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=3 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='com.here.sdk.routing.IsolineCalculationMode']]"
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? p0, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p1, global::Com.Here.Sdk.Routing.IsolineCalculationMode? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Works like the two-argument constructor, but also passes the calculation mode.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Converts the list the same way. Its reference is deleted in finally, after both
				// creation steps.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// The mode goes in slot 2. As with the other arguments, a null mode is sent to
					// Java as a null reference.
					__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=4 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='com.here.sdk.routing.IsolineCalculationMode'] and parameter[4][@type='java.lang.Integer']]"
			[Obsolete ("deprecated")]
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? p0, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p1, global::Com.Here.Sdk.Routing.IsolineCalculationMode? p2, global::Java.Lang.Integer? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This overload also passes the Integer that the Java signature declares in fourth
				// position. That position lines up with the maxPoints field.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Converts the list in the same way as the other overloads.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					// A null Integer is passed as a Java null; otherwise the handle of the boxed
					// Integer is passed.
					__args [3] = new JniArgumentValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=5 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='com.here.sdk.routing.IsolineCalculationMode'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='com.here.sdk.routing.RoutePlaceDirection']]"
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;Lcom/here/sdk/routing/RoutePlaceDirection;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? p0, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p1, global::Com.Here.Sdk.Routing.IsolineCalculationMode? p2, global::Java.Lang.Integer? p3, global::Com.Here.Sdk.Routing.RoutePlaceDirection? p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This is the longest overload: range type, list, mode, Integer and direction, in
				// the order the signature string lists them.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					__args [3] = new JniArgumentValue (p3 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
					// The direction goes in the fifth slot; the block was sized to five arguments.
					__args [4] = new JniArgumentValue (p4 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;Lcom/here/sdk/routing/RoutePlaceDirection;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/IsolineCalculationMode;Ljava/lang/Integer;Lcom/here/sdk/routing/RoutePlaceDirection;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
					global::System.GC.KeepAlive (p4);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='IsolineOptions.Calculation']/constructor[@name='IsolineOptions.Calculation' and count(parameter)=3 and parameter[1][@type='com.here.sdk.routing.IsolineRangeType'] and parameter[2][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[3][@type='com.here.sdk.routing.RoutePlaceDirection']]"
			[Register (".ctor", "(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/RoutePlaceDirection;)V", "")]
			public unsafe Calculation (global::Com.Here.Sdk.Routing.IsolineRangeType? p0, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? p1, global::Com.Here.Sdk.Routing.RoutePlaceDirection? p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This overload skips the mode and Integer and passes the direction third. It
				// selects the Java constructor that has that three-argument signature.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Converts the list before the try block, as the other overloads do.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					__args [2] = new JniArgumentValue (p2 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/RoutePlaceDirection;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/routing/IsolineRangeType;Ljava/util/List;Lcom/here/sdk/routing/RoutePlaceDirection;)V", this, __args);
				} finally {
					// Frees the list reference and then keeps all three managed arguments alive
					// past the JNI calls.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
					global::System.GC.KeepAlive (p2);
				}
			}

		}
	}
}
