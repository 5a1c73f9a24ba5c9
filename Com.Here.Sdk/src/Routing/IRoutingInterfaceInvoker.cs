/*
 * Lets managed code call a Java object that implements the Java RoutingInterface, and lets Java
 * call into a managed implementation of it. The nine calculateRoute overloads and returnToRoute
 * each have two paths. A public method looks up the Java method ID, packs the arguments into
 * JValues and calls Java. A static n_ bridge, reached through a lazily created delegate, unwraps
 * Java references and calls the managed interface. The constructor checks the handle's type and
 * keeps a global reference to the object's class, which every method ID lookup uses until Dispose
 * releases it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/RoutingInterface", DoNotGenerateAcw=true)]
	internal class IRoutingInterfaceInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Routing.IRoutingInterface {
		/// <summary>
		/// Member table shared by every instance of this invoker, keyed by the Java interface name
		/// and this class. JniPeerMembers returns it, and java_class_ref reads the interface's
		/// class handle from it, so the interface class is resolved once for all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/RoutingInterface", typeof (IRoutingInterfaceInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. It is taken in the
		/// constructor and released in Dispose, and IntPtr.Zero means released. Every GetMethodID
		/// call below passes it, so method IDs are resolved against that concrete class rather than
		/// against the interface.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Class handle of the Java interface itself, not of the instance's class. Validate uses it
		/// only for the instance-of check, which must run before any instance exists.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object the shared member table, so member lookups made through
		/// the base resolve against the Java interface type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		/// <summary>
		/// Reports this instance's own class reference to the base type as its threshold class. It
		/// is the same global reference the method ID lookups use, so it holds a usable value only
		/// between construction and Dispose.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return class_ref; }
		}

		/// <summary>
		/// Managed threshold type, read from the shared member table. It pairs with ThresholdClass
		/// above when the base type inspects this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw JNI handle into the managed interface view through the runtime's peer
		/// lookup. transfer tells that lookup whether it takes over the caller's reference. A zero
		/// handle yields null.
		/// </summary>
		public static global::Com.Here.Sdk.Routing.IRoutingInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor initializer. A handle whose Java object does not implement
		/// the interface is therefore rejected with InvalidCastException before the base
		/// constructor wraps it. On success the handle is passed through unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The message puts the object's actual Java class next to the interface name. For
			// example, a handle to a plain java.lang.Object would report java.lang.Object as the
			// type that could not be converted.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.routing.RoutingInterface"));
			return handle;
		}

		/// <summary>
		/// Releases this class's own JNI reference first, then lets the base type dispose the
		/// wrapped object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check lets Dispose run more than once. After the first call class_ref is
			// zero, so no second DeleteGlobalRef is issued on a reference that is already freed.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared on every path, so ThresholdClass and any later Dispose see the released
			// state.
			this.class_ref = IntPtr.Zero;
			// The base call comes last so that the object handle is still intact while the class
			// reference is being freed.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Wraps an existing Java object. Validate runs first, then the base constructor stores the
		/// handle according to transfer. Only after that can the body ask JNI for the class,
		/// because it reads the stored Handle.
		/// </summary>
		public IRoutingInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame, so it cannot be kept in a field as is.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference, so method IDs resolved against it in later calls,
			// possibly on other threads, refer to a class kept reachable until Dispose.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is redundant once the global reference exists. Deleting it frees its
			// slot in the local reference table, which is limited per native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Process-wide cache of the delegate through which Java reaches n_CalculateRoute for the
		/// BicycleOptions overload. It is static, so it is shared by all instances and reused once
		/// created.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached delegate and creates it on first request. The cast picks a marshaling
		/// delegate shaped like n_CalculateRoute: environment pointer, receiver, three object
		/// references, returning one reference. JNINativeWrapper.CreateDelegate wraps the target so
		/// that a managed exception thrown inside is handled at the boundary instead of unwinding
		/// through Java frames.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			// The null test makes creation lazy; every later request returns the same delegate
			// instance.
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Entry point for calls coming from Java. jnienv and native__this are the JNI environment
		/// and the receiver; native_p0 to native_p2 are the waypoint list, the options and the
		/// callback. Each is wrapped with DoNotTransfer because the Java caller still owns those
		/// references. The managed CalculateRoute is then invoked, and its result becomes a new
		/// local reference returned to Java.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// Finds the managed object behind the receiver. The trailing ! only silences nullable
			// warnings; it does not check that a peer exists.
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Presents the Java list as an IList of Waypoint without taking ownership of
			// native_p0.
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Options or callback may arrive as null Java references. GetObject then yields null,
			// and the ! does not turn that into an error.
			global::Com.Here.Sdk.Routing.BicycleOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.BicycleOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The task handle returned by the managed implementation is turned into a fresh local
			// reference, which becomes the Java return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the calculateRoute method ID; zero means not looked up yet.
		/// Because the lookup uses class_ref, the ID belongs to this instance's runtime class.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Calls the Java calculateRoute overload that takes BicycleOptions. It resolves the method
		/// ID once, converts the waypoint list to a Java list reference, packs three JValue
		/// arguments, and calls Java. It then wraps the returned object as ITaskHandle and frees
		/// the list reference it created.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.BicycleOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// The JNI signature selects the overload. All nine calculateRoute variants share the
			// name and differ only in the class of the second parameter, here BicycleOptions, so
			// (List, BicycleOptions, CalculateRouteCallback) maps to a TaskHandle result.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Produces a local Java list reference that belongs to this method and must be deleted
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			// Stack space for the three arguments, in signature order. It lives until the method
			// returns, which covers the call because CallObjectMethod does not return until Java
			// does.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			// A null options or callback is sent as IntPtr.Zero, which Java receives as null.
			// Otherwise the existing peer's handle is passed, and that peer keeps ownership of it.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
			// ITaskHandle wrapper, so this method must not delete it; the ! adds no null check on
			// the result.
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Deleted only after the call returns, since Java reads the list during the call.
			// Moving this earlier would hand Java a freed reference.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into the BusOptions variant, shared and filled lazily in
		/// the same way as the bicycle cache.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the bicycle handler, but bound to the BusOptions bridge below.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for the BusOptions variant. Only the type used to wrap native_p1
		/// differs from the bicycle bridge, and ownership of all three references stays with Java.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.BusOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.BusOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The call goes through the interface, so C# overload resolution on the BusOptions
			// argument selects the matching managed CalculateRoute of whatever object implements
			// it.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate method ID cache for this overload, because each JNI overload has its own method
		/// ID even though the name is shared.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into the Java BusOptions overload. Its steps and the ownership of each
		/// reference match the bicycle version.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.BusOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// Differs from the bicycle lookup only in the BusOptions class in the signature. A
			// mismatch with the Java method would surface when GetMethodID fails at the first
			// call, not at compile time.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Frees the list reference created at the top of this method, after Java has finished
			// with it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into the CarOptions variant.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the marshaling delegate for the CarOptions bridge; it has the same
		/// three-reference shape as the other calculateRoute handlers.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for the CarOptions variant. It borrows the receiver, list,
		/// options and callback references without owning them.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.CarOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.CarOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// The returned task handle leaves as a new local reference, which Java takes over as
			// the method's result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the CarOptions overload, resolved on this instance's first call to it.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into the Java CarOptions overload. It converts the list, passes null
		/// options or callback as IntPtr.Zero, and frees only the list reference afterwards.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.CarOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// The CarOptions class in the signature is what tells this overload apart from the
			// other calculateRoute variants.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// The returned local reference is owned by the new ITaskHandle wrapper from here on.
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// List reference released after the call, on the normal return path.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into the EVCarOptions variant.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the EVCarOptions bridge delegate on first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for the EVCarOptions variant. Its argument handling is the same
		/// as for CarOptions, with the options wrapped as EVCarOptions.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.EVCarOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVCarOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the EVCarOptions overload. It is a separate field because this overload has
		/// its own JNI method ID.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into the Java EVCarOptions overload, following the same reference ownership
		/// as the other calculateRoute wrappers.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.EVCarOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// The signature names EVCarOptions as the second parameter, distinct from CarOptions.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Frees the list reference this call created; the task handle reference stays with its
			// wrapper.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into the EVTruckOptions variant.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the EVTruckOptions bridge delegate, creating and caching it on first use.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for the EVTruckOptions variant. All incoming references are
		/// borrowed, and only the returned reference is newly created.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.EVTruckOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVTruckOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the EVTruckOptions overload.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into the Java EVTruckOptions overload: ID lookup, list conversion, three
		/// arguments, call, wrap, free the list.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.EVTruckOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// EVTruckOptions in the signature selects this overload.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// List reference released once Java has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into the PedestrianOptions variant.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the PedestrianOptions bridge delegate and keeps it for every later
		/// request.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for the PedestrianOptions variant. Null options from Java arrive
		/// as a null p1.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.PedestrianOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.PedestrianOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the PedestrianOptions overload.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into the Java PedestrianOptions overload, with the same null handling for
		/// options and callback as its siblings.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.PedestrianOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// PedestrianOptions in the signature selects this overload.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Frees the list reference created for this call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into the ScooterOptions variant.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the cached ScooterOptions bridge delegate, building it on the first call.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for the ScooterOptions variant, which borrows all of its incoming
		/// references.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ScooterOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ScooterOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the ScooterOptions overload.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into the Java ScooterOptions overload; the list reference is the only one
		/// this method creates and frees.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.ScooterOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// ScooterOptions in the signature selects this overload.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// List reference released after the Java call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into the TaxiOptions variant.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the TaxiOptions bridge delegate.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for the TaxiOptions variant, converting the three references the
		/// same way as the other bridges.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.TaxiOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TaxiOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the TaxiOptions overload.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into the Java TaxiOptions overload, with the same steps as the other
		/// calculateRoute wrappers.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.TaxiOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// TaxiOptions in the signature selects this overload.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Frees the list reference after Java returns.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into the TruckOptions variant, the last of the nine
		/// calculateRoute overloads.
		/// </summary>
		static Delegate cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the TruckOptions bridge delegate, creating it once.
		/// </summary>
		static Delegate GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			if (cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for the TruckOptions variant.
		/// </summary>
		static IntPtr n_CalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint>? p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.TruckOptions? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TruckOptions> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CalculateRoute (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of the TruckOptions overload, kept apart from the EVTruckOptions one.
		/// </summary>
		IntPtr id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into the Java TruckOptions overload.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Waypoint> p0, global::Com.Here.Sdk.Routing.TruckOptions? p1, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p2)
		{
			// TruckOptions in the signature selects this overload; EVTruckOptions is a separate
			// entry.
			if (id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Waypoint>.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_calculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			// List reference released after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		/// <summary>
		/// Delegate cache for Java calls into returnToRoute, the only method here whose parameters
		/// include a primitive.
		/// </summary>
		static Delegate cb_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the returnToRoute bridge delegate and returns it on every later request.
		/// </summary>
		static Delegate GetReturnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_Handler ()
		{
			// This delegate shape adds a double: environment, receiver, two references, a double
			// and a reference, returning a reference. It matches n_ReturnToRoute exactly.
			if (cb_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_ == null)
				cb_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLDL_L) n_ReturnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_);
			return cb_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_;
		}

		/// <summary>
		/// Java-to-managed bridge for returnToRoute. The route, waypoint and callback references
		/// are borrowed and wrapped, while p2 arrives as a plain double and needs no conversion.
		/// </summary>
		static IntPtr n_ReturnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2, IntPtr native_p3)
		{
			global::Com.Here.Sdk.Routing.IRoutingInterface __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.IRoutingInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java route yields a null p0, which is passed to ReturnToRoute unchanged.
			global::Com.Here.Sdk.Routing.Route? p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.Route> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Here.Sdk.Routing.Waypoint? p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.Waypoint> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// The callback is the fourth JNI argument, so it is named p3 after the double in slot
			// p2.
			global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.ICalculateRouteCallback> (native_p3, JniHandleOwnership.DoNotTransfer)!;
			// The managed result goes back to Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReturnToRoute (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of returnToRoute, resolved against this instance's class on first call.
		/// </summary>
		IntPtr id_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_;
		/// <summary>
		/// Managed call into Java returnToRoute. Every argument is either an existing peer handle
		/// or a value, so unlike calculateRoute there is no list conversion and nothing to free.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle ReturnToRoute (global::Com.Here.Sdk.Routing.Route? p0, global::Com.Here.Sdk.Routing.Waypoint? p1, double p2, global::Com.Here.Sdk.Routing.ICalculateRouteCallback? p3)
		{
			// The signature reads Route, Waypoint, D for double, then CalculateRouteCallback,
			// returning TaskHandle.
			if (id_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_ == IntPtr.Zero)
				id_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_ = JNIEnv.GetMethodID (class_ref, "returnToRoute", "(Lcom/here/sdk/routing/Route;Lcom/here/sdk/routing/Waypoint;DLcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;");
			// Four slots, one per parameter in signature order: route, waypoint, double, callback.
			JValue* __args = stackalloc JValue [4];
			// Null route or waypoint is passed as IntPtr.Zero, and Java receives it as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// The double is stored by value, filling the D slot of the signature.
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			// The returned local reference passes to the ITaskHandle wrapper through
			// TransferLocalRef. No local references were created before the call, so none are
			// deleted after it.
			global::Com.Here.Sdk.Core.Threading.ITaskHandle __ret = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_returnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

	}
}
