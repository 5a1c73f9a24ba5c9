/*
 * Wraps a Java object of class com/here/sdk/mapview/MapViewBase as a managed IMapViewBase and
 * forwards every property and method to it through JNI. The constructor first checks that the
 * handle is an instance of that class, then keeps a global reference to the object's runtime
 * class. Each member looks up its Java method ID against that class on first use, caches it per
 * instance, packs any arguments into a stack JValue buffer and wraps any returned object
 * reference. In the opposite direction, each static Get...Handler method builds and caches a
 * delegate around an n_ method, which resolves the managed IMapViewBase from a JNI receiver handle
 * and calls the matching member. Dispose releases the cached class reference before the base
 * object is disposed.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	///  Base class of the map view, which provides properties for the components needed for map rendering and a space for rendering.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase", DoNotGenerateAcw=true)]
	internal class IMapViewBaseInvoker : global::Java.Lang.Object, global::Com.Here.Sdk.Mapview.IMapViewBase {
	
		/// <summary>
		/// Peer-member table keyed by the Java class name and this managed type. JniPeerMembers
		/// returns it directly, ThresholdType reads its managed peer type, and java_class_ref reads
		/// its Java class handle.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/here/sdk/mapview/MapViewBase", typeof (IMapViewBaseInvoker));

		/// <summary>
		/// Handle of the Java class named in _members. Validate tests incoming handles against it.
		/// It differs from class_ref, which is the runtime class of the wrapped object and can be a
		/// subclass of this one.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own class. The constructor sets it, Dispose
		/// deletes and zeroes it, and every GetMethodID call below resolves against it, so method
		/// lookups depend on the constructor having run and Dispose not having run yet.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the per-instance class_ref rather than the static java_class_ref, so the class
		/// reported for this peer is the object's actual runtime class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type is taken from _members, which was built with
		/// typeof(IMapViewBaseInvoker).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}


		/// <summary>
		/// Wraps a raw JNI handle as an IMapViewBase, hiding the base GetObject through new. The
		/// transfer argument decides whether the wrapper takes over the given reference or leaves
		/// it with the caller. The trailing ! only silences the nullable warning and adds no
		/// runtime check.
		/// </summary>
		public static new global::Com.Here.Sdk.Mapview.IMapViewBase GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (handle, transfer)!;
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so it executes before any base construction.
		/// A handle whose object is not a MapViewBase throws InvalidCastException naming the actual
		/// class and the expected one, and no wrapper is built. Otherwise the handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapViewBase"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference only when one is held, and then zeroes it. A second
		/// Dispose therefore skips the delete instead of releasing the same reference twice. Base
		/// disposal of the object handle comes last.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor has already validated and stored the handle. GetObjectClass returns
		/// a local reference, which is valid only within the current JNI frame. It is promoted to a
		/// global reference so later calls can use it, and the local one is deleted at once so
		/// local references do not pile up.
		/// </summary>
		public IMapViewBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the getCamera callback. It stays null until GetGetCameraHandler
		/// first runs; the same lazy pattern is used by every cb_ field below.
		/// </summary>
		static Delegate? cb_getCamera;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and hands back the stored instance on later
		/// calls.
		/// </summary>
		static Delegate GetGetCameraHandler ()
		{
			if (cb_getCamera == null)
				cb_getCamera = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCamera);
			return cb_getCamera;
		}

		/// <summary>
		/// The receiver is looked up with DoNotTransfer, so the reference passed in stays owned by
		/// the JNI caller. The managed Camera result is turned into a new local JNI handle, which
		/// is what the Java side receives.
		/// </summary>
		static IntPtr n_GetCamera (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Camera);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCamera, where zero means not yet looked up. Each id_ field below
		/// follows the same rule and is cached per instance, not shared statically.
		/// </summary>
		IntPtr id_getCamera;
		/// <summary>
		/// On first access, resolves getCamera by name and the signature ()MapCamera, then calls it
		/// on Handle. The returned local reference is wrapped with TransferLocalRef, so the new
		/// MapCamera wrapper owns it and the reference is not released here.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Mapview.MapCamera Camera {
			get {
				if (id_getCamera == IntPtr.Zero)
					id_getCamera = JNIEnv.GetMethodID (class_ref, "getCamera", "()Lcom/here/sdk/mapview/MapCamera;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapCamera> (JNIEnv.CallObjectMethod  (Handle, id_getCamera), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getFrameRate callback.
		/// </summary>
		static Delegate? cb_getFrameRate;
#pragma warning disable 0169
		static Delegate GetGetFrameRateHandler ()
		{
			if (cb_getFrameRate == null)
				cb_getFrameRate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetFrameRate);
			return cb_getFrameRate;
		}

		/// <summary>
		/// The int comes back from the managed FrameRate getter and is returned as is, with no
		/// handle conversion because it is a primitive.
		/// </summary>
		static int n_GetFrameRate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FrameRate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setFrameRate callback, whose delegate type takes the receiver
		/// plus one int.
		/// </summary>
		static Delegate? cb_setFrameRate_I;
#pragma warning disable 0169
		static Delegate GetSetFrameRate_IHandler ()
		{
			if (cb_setFrameRate_I == null)
				cb_setFrameRate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetFrameRate_I);
			return cb_setFrameRate_I;
		}

		/// <summary>
		/// Assigns the int from Java straight to the managed FrameRate setter on the resolved
		/// receiver.
		/// </summary>
		static void n_SetFrameRate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FrameRate = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter each keep their own method ID, and each ID is resolved only when
		/// its accessor is first used.
		/// </summary>
		IntPtr id_getFrameRate;
		IntPtr id_setFrameRate_I;
		public unsafe int FrameRate {
			get {
				if (id_getFrameRate == IntPtr.Zero)
					id_getFrameRate = JNIEnv.GetMethodID (class_ref, "getFrameRate", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFrameRate);
			}
			set {
				if (id_setFrameRate_I == IntPtr.Zero)
					id_setFrameRate_I = JNIEnv.GetMethodID (class_ref, "setFrameRate", "(I)V");
				// The argument buffer is on the stack and lives only for this call. Its length
				// must equal the number of parameters in the JNI signature, which is one here.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setFrameRate_I, __args);
			}
		}

		/// <summary>
		/// Cached delegate for the getGestures callback.
		/// </summary>
		static Delegate? cb_getGestures;
#pragma warning disable 0169
		static Delegate GetGetGesturesHandler ()
		{
			if (cb_getGestures == null)
				cb_getGestures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGestures);
			return cb_getGestures;
		}

		/// <summary>
		/// Same flow as n_GetCamera: resolve the receiver without taking ownership, read Gestures,
		/// return it as a new local handle.
		/// </summary>
		static IntPtr n_GetGestures (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Gestures);
		}
#pragma warning restore 0169

		IntPtr id_getGestures;
		/// <summary>
		/// Resolves getGestures, whose return type is in the gestures package rather than mapview,
		/// and wraps the result with TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Gestures.Gestures Gestures {
			get {
				if (id_getGestures == IntPtr.Zero)
					id_getGestures = JNIEnv.GetMethodID (class_ref, "getGestures", "()Lcom/here/sdk/gestures/Gestures;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.Gestures> (JNIEnv.CallObjectMethod  (Handle, id_getGestures), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getHereMap callback.
		/// </summary>
		static Delegate? cb_getHereMap;
#pragma warning disable 0169
		static Delegate GetGetHereMapHandler ()
		{
			if (cb_getHereMap == null)
				cb_getHereMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHereMap);
			return cb_getHereMap;
		}

		/// <summary>
		/// Reads HereMap from the managed receiver and returns it to Java as a local handle.
		/// </summary>
		static IntPtr n_GetHereMap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.HereMap);
		}
#pragma warning restore 0169

		IntPtr id_getHereMap;
		/// <summary>
		/// Resolves getHereMap on first access and wraps the returned reference as a HereMap that
		/// owns it.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Mapview.HereMap HereMap {
			get {
				if (id_getHereMap == IntPtr.Zero)
					id_getHereMap = JNIEnv.GetMethodID (class_ref, "getHereMap", "()Lcom/here/sdk/mapview/HereMap;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.HereMap> (JNIEnv.CallObjectMethod  (Handle, id_getHereMap), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getMapContext callback.
		/// </summary>
		static Delegate? cb_getMapContext;
#pragma warning disable 0169
		static Delegate GetGetMapContextHandler ()
		{
			if (cb_getMapContext == null)
				cb_getMapContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapContext);
			return cb_getMapContext;
		}

		/// <summary>
		/// Reads MapContext from the managed receiver and converts it to a local handle for the
		/// caller.
		/// </summary>
		static IntPtr n_GetMapContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapContext);
		}
#pragma warning restore 0169

		IntPtr id_getMapContext;
		/// <summary>
		/// Same lookup-then-call pattern, returning a MapContext wrapper that owns the local
		/// reference.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Mapview.MapContext MapContext {
			get {
				if (id_getMapContext == IntPtr.Zero)
					id_getMapContext = JNIEnv.GetMethodID (class_ref, "getMapContext", "()Lcom/here/sdk/mapview/MapContext;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapContext> (JNIEnv.CallObjectMethod  (Handle, id_getMapContext), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getMapScene callback.
		/// </summary>
		static Delegate? cb_getMapScene;
#pragma warning disable 0169
		static Delegate GetGetMapSceneHandler ()
		{
			if (cb_getMapScene == null)
				cb_getMapScene = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapScene);
			return cb_getMapScene;
		}

		/// <summary>
		/// Reads MapScene from the managed receiver and returns it as a local handle.
		/// </summary>
		static IntPtr n_GetMapScene (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MapScene);
		}
#pragma warning restore 0169

		IntPtr id_getMapScene;
		/// <summary>
		/// Resolves getMapScene with signature ()MapScene and wraps the result with
		/// TransferLocalRef.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Mapview.MapScene MapScene {
			get {
				if (id_getMapScene == IntPtr.Zero)
					id_getMapScene = JNIEnv.GetMethodID (class_ref, "getMapScene", "()Lcom/here/sdk/mapview/MapScene;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene> (JNIEnv.CallObjectMethod  (Handle, id_getMapScene), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for getPixelScale, whose delegate type returns a double.
		/// </summary>
		static Delegate? cb_getPixelScale;
#pragma warning disable 0169
		static Delegate GetGetPixelScaleHandler ()
		{
			if (cb_getPixelScale == null)
				cb_getPixelScale = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetPixelScale);
			return cb_getPixelScale;
		}

		/// <summary>
		/// The double is returned directly, since primitives need no handle conversion.
		/// </summary>
		static double n_GetPixelScale (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PixelScale;
		}
#pragma warning restore 0169

		IntPtr id_getPixelScale;
		/// <summary>
		/// Uses CallDoubleMethod to match the D return type in the signature ()D, so no object
		/// wrapping is involved.
		/// </summary>
		public unsafe double PixelScale {
			get {
				if (id_getPixelScale == IntPtr.Zero)
					id_getPixelScale = JNIEnv.GetMethodID (class_ref, "getPixelScale", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getPixelScale);
			}
		}

		/// <summary>
		/// Cached delegate for the getViewportSize callback.
		/// </summary>
		static Delegate? cb_getViewportSize;
#pragma warning disable 0169
		static Delegate GetGetViewportSizeHandler ()
		{
			if (cb_getViewportSize == null)
				cb_getViewportSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetViewportSize);
			return cb_getViewportSize;
		}

		/// <summary>
		/// Reads ViewportSize and returns the Size2D as a new local handle.
		/// </summary>
		static IntPtr n_GetViewportSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewportSize);
		}
#pragma warning restore 0169

		IntPtr id_getViewportSize;
		/// <summary>
		/// The return type comes from the core package. The result is wrapped as a Size2D that
		/// takes over the local reference from CallObjectMethod.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Size2D ViewportSize {
			get {
				if (id_getViewportSize == IntPtr.Zero)
					id_getViewportSize = JNIEnv.GetMethodID (class_ref, "getViewportSize", "()Lcom/here/sdk/core/Size2D;");
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Size2D> (JNIEnv.CallObjectMethod  (Handle, id_getViewportSize), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the addLifecycleListener callback, taking the receiver and one
		/// object handle.
		/// </summary>
		static Delegate? cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
		static Delegate GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
		{
			if (cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
				cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
			return cb_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		}

		/// <summary>
		/// Both the receiver and the listener are looked up with DoNotTransfer, so neither
		/// reference changes owner. The managed AddLifecycleListener then gets the wrapped
		/// listener.
		/// </summary>
		static void n_AddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddLifecycleListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addLifecycleListener, resolved on the first call.
		/// </summary>
		IntPtr id_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		/// <summary>
		/// The listener parameter is nullable in this signature. It is placed in the single JValue
		/// slot and passed to a void Java method, so nothing is returned here.
		/// </summary>
		public unsafe void AddLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0)
		{
			if (id_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == IntPtr.Zero)
				id_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "addLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_, __args);
		}

		/// <summary>
		/// Cached delegate for the geoToViewCoordinates callback. It takes one object argument and
		/// returns an object handle.
		/// </summary>
		static Delegate? cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
#pragma warning disable 0169
		static Delegate GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler ()
		{
			if (cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == null)
				cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_);
			return cb_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
		}

		/// <summary>
		/// Wraps the incoming GeoCoordinates without taking ownership, calls the managed
		/// conversion, and returns the resulting Point2D as a new local handle.
		/// </summary>
		static IntPtr n_GeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GeoToViewCoordinates (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for geoToViewCoordinates, resolved on the first call.
		/// </summary>
		IntPtr id_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_;
		/// <summary>
		/// The signature takes GeoCoordinates and returns Point2D. The argument goes in one JValue
		/// slot, and the returned local reference is wrapped as a Point2D that owns it.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.Point2D GeoToViewCoordinates (global::Com.Here.Sdk.Core.GeoCoordinates p0)
		{
			if (id_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ == IntPtr.Zero)
				id_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_ = JNIEnv.GetMethodID (class_ref, "geoToViewCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (JNIEnv.CallObjectMethod  (Handle, id_geoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for the pickMapContent callback, taking the receiver plus two object
		/// handles.
		/// </summary>
		static Delegate? cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
#pragma warning disable 0169
		static Delegate GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler ()
		{
			if (cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ == null)
				cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_);
			return cb_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
		}

		/// <summary>
		/// Wraps the Rectangle2D and the callback with DoNotTransfer, in the same order as the Java
		/// signature, then forwards both to PickMapContent.
		/// </summary>
		static void n_PickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.PickMapContent (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for pickMapContent, resolved on the first call.
		/// </summary>
		IntPtr id_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_;
		/// <summary>
		/// The Java method returns void, so results can reach the caller only through the callback
		/// object passed as p1. The $ in the signature marks PickMapContentCallback as a nested
		/// type of MapViewBase. Argument slots 0 and 1 must stay in signature order: rectangle
		/// first, callback second.
		/// </summary>
		public unsafe void PickMapContent (global::Com.Here.Sdk.Core.Rectangle2D p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback p1)
		{
			if (id_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ == IntPtr.Zero)
				id_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_ = JNIEnv.GetMethodID (class_ref, "pickMapContent", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_pickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_, __args);
		}

		/// <summary>
		/// Cached delegate for the pickMapFeatures callback.
		/// </summary>
		static Delegate? cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_;
#pragma warning disable 0169
		/// <summary>
		/// This handler and its n_ method carry the Obsolete attribute, so any code that references
		/// them gets an obsolete warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetPickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_Handler ()
		{
			if (cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ == null)
				cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_PickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_);
			return cb_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_;
		}

		/// <summary>
		/// Same shape as the pickMapContent callback, but it wraps the callback as
		/// IMapViewBasePickMapFeaturesCallback.
		/// </summary>
		[global::System.Obsolete]
		static void n_PickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Rectangle2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.PickMapFeatures (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for pickMapFeatures, resolved on the first call.
		/// </summary>
		IntPtr id_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_;
		/// <summary>
		/// Passes the rectangle and a PickMapFeaturesCallback in two slots to a void Java method
		/// with its own signature. It does not share the method ID used for pickMapContent.
		/// </summary>
		public unsafe void PickMapFeatures (global::Com.Here.Sdk.Core.Rectangle2D p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback p1)
		{
			if (id_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ == IntPtr.Zero)
				id_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_ = JNIEnv.GetMethodID (class_ref, "pickMapFeatures", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_pickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_, __args);
		}

		/// <summary>
		/// Cached delegate for pickMapItems. Its delegate type mixes handles and a double in the
		/// exact parameter order of the native signature.
		/// </summary>
		static Delegate? cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
#pragma warning disable 0169
		static Delegate GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler ()
		{
			if (cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ == null)
				cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, double, IntPtr>) n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_);
			return cb_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
		}

		/// <summary>
		/// Only the object arguments, the point and the callback, are wrapped. The double p1 passes
		/// through unchanged between them.
		/// </summary>
		static void n_PickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, double p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.PickMapItems (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for pickMapItems, resolved on the first call.
		/// </summary>
		IntPtr id_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_;
		/// <summary>
		/// The signature is Point2D, then D for the double, then the nested callback type,
		/// returning void. A call with a point, 10.0 and a callback fills slot 0 with the point,
		/// slot 1 with JValue(10.0) and slot 2 with the callback. Reordering the slots would no
		/// longer match the signature used to look up the method.
		/// </summary>
		public unsafe void PickMapItems (global::Com.Here.Sdk.Core.Point2D p0, double p1, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback p2)
		{
			if (id_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ == IntPtr.Zero)
				id_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_ = JNIEnv.GetMethodID (class_ref, "pickMapItems", "(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_pickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_, __args);
		}

		/// <summary>
		/// Cached delegate for the removeLifecycleListener callback.
		/// </summary>
		static Delegate? cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
#pragma warning disable 0169
		static Delegate GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler ()
		{
			if (cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == null)
				cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_);
			return cb_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		}

		/// <summary>
		/// Mirrors the add callback: both references are wrapped without taking ownership, then
		/// forwarded to RemoveLifecycleListener.
		/// </summary>
		static void n_RemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLifecycleListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeLifecycleListener, separate from the one used to add listeners.
		/// </summary>
		IntPtr id_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_;
		/// <summary>
		/// Like AddLifecycleListener, it takes a nullable listener in one slot and calls a void
		/// Java method.
		/// </summary>
		public unsafe void RemoveLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener? p0)
		{
			if (id_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ == IntPtr.Zero)
				id_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_ = JNIEnv.GetMethodID (class_ref, "removeLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_, __args);
		}

		/// <summary>
		/// Cached delegate for setWatermarkPlacement, taking an object handle plus an int.
		/// </summary>
		static Delegate? cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I;
#pragma warning disable 0169
		static Delegate GetSetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_IHandler ()
		{
			if (cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I == null)
				cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_SetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I);
			return cb_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I;
		}

		/// <summary>
		/// Wraps the WatermarkPlacement handle, passes the int through unchanged, and forwards both
		/// to SetWatermarkPlacement.
		/// </summary>
		static void n_SetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.WatermarkPlacement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWatermarkPlacement (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setWatermarkPlacement, resolved on the first call.
		/// </summary>
		IntPtr id_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I;
		/// <summary>
		/// The signature ends in I, so the second argument travels as a 32-bit int in slot 1, after
		/// the placement object in slot 0.
		/// </summary>
		public unsafe void SetWatermarkPlacement (global::Com.Here.Sdk.Mapview.WatermarkPlacement p0, int p1)
		{
			if (id_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I == IntPtr.Zero)
				id_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I = JNIEnv.GetMethodID (class_ref, "setWatermarkPlacement", "(Lcom/here/sdk/mapview/WatermarkPlacement;I)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_I, __args);
		}

		/// <summary>
		/// Cached delegate for setWatermarkPosition, taking an object handle plus a long.
		/// </summary>
		static Delegate? cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J;
#pragma warning disable 0169
		/// <summary>
		/// The handler and n_ method for setWatermarkPosition carry the Obsolete attribute.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetSetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_JHandler ()
		{
			if (cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J == null)
				cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long>) n_SetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J);
			return cb_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J;
		}

		/// <summary>
		/// Same flow as the placement callback, except that the second value is a long.
		/// </summary>
		[global::System.Obsolete]
		static void n_SetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.WatermarkPlacement> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetWatermarkPosition (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setWatermarkPosition, kept separate from the placement setter's ID.
		/// </summary>
		IntPtr id_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J;
		/// <summary>
		/// The signature ends in J, so the second argument is a 64-bit long. JValue(long) fills the
		/// matching slot; passing an int-typed JValue here would not match the resolved signature.
		/// </summary>
		public unsafe void SetWatermarkPosition (global::Com.Here.Sdk.Mapview.WatermarkPlacement p0, long p1)
		{
			if (id_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J == IntPtr.Zero)
				id_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J = JNIEnv.GetMethodID (class_ref, "setWatermarkPosition", "(Lcom/here/sdk/mapview/WatermarkPlacement;J)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_setWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_J, __args);
		}

		/// <summary>
		/// Cached delegate for the viewToGeoCoordinates callback.
		/// </summary>
		static Delegate? cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
#pragma warning disable 0169
		static Delegate GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler ()
		{
			if (cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ == null)
				cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_);
			return cb_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
		}

		/// <summary>
		/// Wraps the incoming Point2D without taking ownership, calls the managed
		/// ViewToGeoCoordinates, and returns the GeoCoordinates result as a new local handle.
		/// </summary>
		static IntPtr n_ViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.IMapViewBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Point2D> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ViewToGeoCoordinates (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for viewToGeoCoordinates, resolved on the first call.
		/// </summary>
		IntPtr id_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_;
		/// <summary>
		/// Takes a Point2D and returns GeoCoordinates, the reverse of the types used by
		/// GeoToViewCoordinates. The point fills the single slot, and the returned local reference
		/// is wrapped as a GeoCoordinates that owns it.
		/// </summary>
		public unsafe global::Com.Here.Sdk.Core.GeoCoordinates ViewToGeoCoordinates (global::Com.Here.Sdk.Core.Point2D p0)
		{
			if (id_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ == IntPtr.Zero)
				id_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_ = JNIEnv.GetMethodID (class_ref, "viewToGeoCoordinates", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (JNIEnv.CallObjectMethod  (Handle, id_viewToGeoCoordinates_Lcom_here_sdk_core_Point2D_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
