/*
 * Exposes a Java route options object whose nine fields are read and written straight through JNI
 * on every property access, with no managed copy kept in between. Primitive fields use typed int
 * and double accessors. Object fields pass through a local reference that is created for the write
 * and deleted in a finally block. An instance comes from the no-argument constructor, the
 * nine-argument constructor or the static FromDefaultParameterConfiguration, and each path ends
 * with a Java object bound to this wrapper. ModeFilter and Modes take their types from the
 * TransitModeFilter and TransitMode wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/TransitRouteOptions", DoNotGenerateAcw=true)]
	public sealed partial class TransitRouteOptions : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='alternatives']"
		[Register ("alternatives")]
		public int Alternatives {
			// Java int field. The value is passed through as given, and no range check happens in
			// this wrapper.
			get {
				return _members.InstanceFields.GetInt32Value ("alternatives.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("alternatives.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='arrivalTime']"
		[Register ("arrivalTime")]
		public global::Java.Util.Date ArrivalTime {
			// Returns a wrapper for the Java Date currently stored in the field, and the wrapper
			// owns the returned local reference.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("arrivalTime.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Every object-typed setter in this class follows the same steps: make a local
			// reference for the value, store it in the Java field, then delete the local reference
			// in finally. The Java field keeps its own reference to the object, so deleting the
			// local one does not clear the field.
			set {
				var __id = "arrivalTime.Ljava/util/Date;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='changes']"
		[Register ("changes")]
		public global::Java.Lang.Integer Changes {
			// Stored as a boxed java.lang.Integer rather than an int, so unlike Alternatives this
			// field can hold null.
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("changes.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "changes.Ljava/lang/Integer;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='departureTime']"
		[Register ("departureTime")]
		public global::Java.Util.Date DepartureTime {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("departureTime.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "departureTime.Ljava/util/Date;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='modeFilter']"
		[Register ("modeFilter")]
		public Com.Here.Sdk.Routing.TransitModeFilter ModeFilter {
			// Holds one of the TransitModeFilter constants. The setter stores a reference to that
			// shared constant, not a new object.
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitModeFilter> (_members.InstanceFields.GetObjectValue ("modeFilter.Lcom/here/sdk/routing/TransitModeFilter;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "modeFilter.Lcom/here/sdk/routing/TransitModeFilter;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='modes']"
		[Register ("modes")]
		public System.Collections.IList Modes {
			// The Java field is a java.util.List, exposed here as a non-generic IList wrapper. Its
			// entries are TransitMode objects, matching the List<TransitMode> parameter of the
			// nine-argument constructor.
			get {
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("modes.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "modes.Ljava/util/List;";
				// Turns the managed list into a Java list reference for the field. The finally
				// block frees that local reference once the field holds the list.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='pedestrianMaxDistanceInMeters']"
		[Register ("pedestrianMaxDistanceInMeters")]
		public int PedestrianMaxDistanceInMeters {
			// Plain int field, read and written with no unit conversion or range check.
			get {
				return _members.InstanceFields.GetInt32Value ("pedestrianMaxDistanceInMeters.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("pedestrianMaxDistanceInMeters.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='pedestrianSpeedInMetersPerSecond']"
		[Register ("pedestrianSpeedInMetersPerSecond")]
		public double PedestrianSpeedInMetersPerSecond {
			// "D" is the JNI signature for double, so the double accessors are used. A mismatch
			// between the letter and the accessor would fail only at runtime.
			get {
				return _members.InstanceFields.GetDoubleValue ("pedestrianSpeedInMetersPerSecond.D", this);
			}
			set {
				_members.InstanceFields.SetValue ("pedestrianSpeedInMetersPerSecond.D", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/field[@name='textOptions']"
		[Register ("textOptions")]
		public Com.Here.Sdk.Routing.RouteTextOptions TextOptions {
			// The getter wraps the same Java object the field points to, so anything done through
			// the returned wrapper acts on the object these options hold.
			get {
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.RouteTextOptions> (_members.InstanceFields.GetObjectValue ("textOptions.Lcom/here/sdk/routing/RouteTextOptions;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				var __id = "textOptions.Lcom/here/sdk/routing/RouteTextOptions;";
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Java class handle from _members, hiding the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's field and method table.
		/// </summary>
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
		/// Wraps an existing Java object, for example the one FromDefaultParameterConfiguration
		/// returns.
		/// </summary>
		internal TransitRouteOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/constructor[@name='TransitRouteOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe TransitRouteOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so this returns early only if a handle was
			// already bound before the body ran. Otherwise a new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Creation runs in three steps, in this order. Start creates the Java object from the
			// "()V" signature, SetHandle binds it to this wrapper and takes over the local
			// reference, and Finish completes construction with the wrapper already attached.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/constructor[@name='TransitRouteOptions' and count(parameter)=9 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.Integer'] and parameter[5][@type='com.here.sdk.routing.TransitModeFilter'] and parameter[6][@type='java.util.List&lt;com.here.sdk.routing.TransitMode&gt;'] and parameter[7][@type='double'] and parameter[8][@type='int'] and parameter[9][@type='com.here.sdk.routing.RouteTextOptions']]"
		[Register (".ctor", "(Ljava/util/Date;Ljava/util/Date;ILjava/lang/Integer;Lcom/here/sdk/routing/TransitModeFilter;Ljava/util/List;DILcom/here/sdk/routing/RouteTextOptions;)V", "")]
		[Obsolete ("deprecated")]
		public unsafe TransitRouteOptions (global::Java.Util.Date p0, global::Java.Util.Date p1, int p2, global::Java.Lang.Integer p3, Com.Here.Sdk.Routing.TransitModeFilter p4, System.Collections.Generic.IList<Com.Here.Sdk.Routing.TransitMode> p5, double p6, int p7, Com.Here.Sdk.Routing.RouteTextOptions p8)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the no-argument constructor.
			if (Handle != IntPtr.Zero)
				return;

			// The list is converted before the try, so the finally can always delete its local
			// reference, even when creation throws.
			var __p5 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.TransitMode>.ToLocalJniHandle (p5);
			const string __id = "(Ljava/util/Date;Ljava/util/Date;ILjava/lang/Integer;Lcom/here/sdk/routing/TransitModeFilter;Ljava/util/List;DILcom/here/sdk/routing/RouteTextOptions;)V";
			try {
				// Nine slots, one per Java parameter in signature order: Date, Date, int, Integer,
				// TransitModeFilter, List, double, int, RouteTextOptions. The two Dates and the
				// two ints share types, so which field each one sets comes from the Java
				// constructor, not from the order of the properties above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				// A null object argument is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Primitive arguments go in by value and need no cleanup afterwards.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				__args [5] = new JniArgumentValue (__p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				__args [8] = new JniArgumentValue (p8 == null ? IntPtr.Zero : p8.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__p5);
				// GC.KeepAlive holds each managed argument wrapper until the Java call has
				// returned, so its handle cannot be released while Java is still reading it. The
				// primitives p2, p6 and p7 need no such hold.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				GC.KeepAlive (p4);
				GC.KeepAlive (p5);
				GC.KeepAlive (p8);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='TransitRouteOptions']/method[@name='fromDefaultParameterConfiguration' and count(parameter)=0]"
		[Register ("fromDefaultParameterConfiguration", "()Lcom/here/sdk/routing/TransitRouteOptions;", "")]
		public static unsafe Com.Here.Sdk.Routing.TransitRouteOptions FromDefaultParameterConfiguration ()
		{
			const string __id = "fromDefaultParameterConfiguration.()Lcom/here/sdk/routing/TransitRouteOptions;";
			try {
				// Calls the static Java factory with no arguments and wraps the returned options
				// object, with the wrapper taking over the local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<Com.Here.Sdk.Routing.TransitRouteOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds this class's accessors to the Java class by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/TransitRouteOptions", typeof (TransitRouteOptions));
	}
}
