/*
 * Declares the callback that receives the result of loading a map scene, and the managed MapScene
 * surface that forwards scene calls to its Java object. ILoadSceneCallbackInvoker wraps a Java
 * callback that has no managed peer, checks its class and calls onLoadScene through a cached
 * method ID. A managed implementation is reached from Java through the n_OnLoadScene trampoline,
 * which is named in the interface's Register connector. MapScene methods pack arguments into a
 * stack array, call Java by a name-and-signature key, and then free local references and keep the
 * arguments alive.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	public partial class MapScene {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapScene.LoadSceneCallback']"
		[Register ("com/here/sdk/mapview/MapScene$LoadSceneCallback", "", "Com.Here.Sdk.Mapview.MapScene/ILoadSceneCallbackInvoker")]
		public partial interface ILoadSceneCallback : IJavaObject, IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapScene.LoadSceneCallback']/method[@name='onLoadScene' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapError']]"
			[Register ("onLoadScene", "(Lcom/here/sdk/mapview/MapError;)V", "GetOnLoadScene_Lcom_here_sdk_mapview_MapError_Handler:Com.Here.Sdk.Mapview.MapScene/ILoadSceneCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
			void OnLoadScene (global::Com.Here.Sdk.Mapview.MapError p0);

		}

		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapScene$LoadSceneCallback", DoNotGenerateAcw=true)]
		internal partial class ILoadSceneCallbackInvoker : global::Java.Lang.Object, ILoadSceneCallback {
			/// <summary>
			/// Member table bound to the Java callback interface; java_class_ref reads its handle
			/// for the type check in Validate.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapScene$LoadSceneCallback", typeof (ILoadSceneCallbackInvoker));

			/// <summary>
			/// Handle of the interface class itself, used only to test that a wrapped object
			/// implements the callback.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Gives the base class this invoker's member table for its peer bookkeeping.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the other wrappers in this document, this returns the per-instance class_ref,
			/// which is the concrete Java class of the wrapped object and not the interface.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. The constructor sets it and
			/// Dispose releases it; the OnLoadScene method ID is looked up against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Maps a raw Java handle to an ILoadSceneCallback, reusing an existing managed peer
			/// when there is one; transfer decides whether the handle is taken over.
			/// </summary>
			public static ILoadSceneCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return Java.Lang.Object.GetObject<ILoadSceneCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement the callback interface is rejected with an InvalidCastException that names
			/// its actual Java class, and it is never wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.here.sdk.mapview.MapScene.LoadSceneCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference before the base disposal runs. Zeroing the field
			/// afterwards makes a second Dispose skip the delete, so the same reference is not
			/// freed twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate is called inside the base-constructor argument, so the type check finishes
			/// before any handle is attached to this wrapper.
			/// </summary>
			public ILoadSceneCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which stays valid only within the
				// current JNI frame.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				// Promotes it to a global reference so class_ref remains usable in later calls,
				// from any thread, until Dispose deletes it.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				// The local copy is no longer needed, and deleting it at once keeps the local
				// reference table from growing.
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Static cache for the native callback delegate, shared by every invoker and built on
			/// first request.
			/// </summary>
			static Delegate? cb_onLoadScene_Lcom_here_sdk_mapview_MapError_;
#pragma warning disable 0169
			static Delegate GetOnLoadScene_Lcom_here_sdk_mapview_MapError_Handler ()
			{
				if (cb_onLoadScene_Lcom_here_sdk_mapview_MapError_ == null)
					cb_onLoadScene_Lcom_here_sdk_mapview_MapError_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLoadScene_Lcom_here_sdk_mapview_MapError_);
				return cb_onLoadScene_Lcom_here_sdk_mapview_MapError_;
			}

			/// <summary>
			/// Runs when Java calls onLoadScene on an object backed by a managed implementation. It
			/// turns both raw handles into managed peers and then forwards the call to that
			/// implementation's OnLoadScene.
			/// </summary>
			static void n_OnLoadScene_Lcom_here_sdk_mapview_MapError_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer is used because both references belong to the calling Java frame,
				// and the managed wrappers must not delete them.
				ILoadSceneCallback __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene.ILoadSceneCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A zero native_p0 gives a null p0; the null-forgiving operator only quiets the
				// compiler and checks nothing.
				global::Com.Here.Sdk.Mapview.MapError p0 = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapError> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnLoadScene (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker on the first call. It is resolved against class_ref, so
			/// it belongs to this object's concrete Java class.
			/// </summary>
			IntPtr id_onLoadScene_Lcom_here_sdk_mapview_MapError_;
			/// <summary>
			/// Managed-to-Java direction: used when managed code calls OnLoadScene on a callback
			/// object that lives in Java.
			/// </summary>
			public unsafe void OnLoadScene (global::Com.Here.Sdk.Mapview.MapError p0)
			{
				if (id_onLoadScene_Lcom_here_sdk_mapview_MapError_ == IntPtr.Zero)
					id_onLoadScene_Lcom_here_sdk_mapview_MapError_ = JNIEnv.GetMethodID (class_ref, "onLoadScene", "(Lcom/here/sdk/mapview/MapError;)V");
				// One stack slot for the single MapError argument, so nothing has to be freed
				// afterwards.
				JValue* __args = stackalloc JValue [1];
				// A null p0 is sent as a zero handle, which Java receives as null.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// CallVoidMethod dispatches virtually, so the Java object's own onLoadScene
				// implementation runs.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onLoadScene_Lcom_here_sdk_mapview_MapError_, __args);
			}

		}

		/// <summary>
		/// Member table for the Java MapScene class. Each method below finds its Java method by a
		/// "name.signature" key; for example, "addMapArrow.(Lcom/here/sdk/mapview/MapArrow;)V" is
		/// addMapArrow taking one MapArrow and returning void.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapScene", typeof (MapScene));
		/// <summary>
		/// Handle of the Java MapScene class, read from the shared table; it hides the base member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the MapScene member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports MapScene's own Java class and managed type to the base runtime as its reference
		/// class and type.
		/// </summary>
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
		/// The only constructor, and it is internal: a MapScene wraps a Java scene obtained
		/// elsewhere and never creates one. Transfer decides whether the handle is taken over.
		/// </summary>
		internal MapScene (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='addMapArrow' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapArrow']]"
		[Register ("addMapArrow", "(Lcom/here/sdk/mapview/MapArrow;)V", "")]
		public unsafe void AddMapArrow (global::Com.Here.Sdk.Mapview.MapArrow p0)
		{
			// The add and remove methods share this shape: put the argument in a stack-allocated
			// JNI array, run the Java method on the wrapped object, and keep the argument alive
			// until it returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed as a zero handle, so Java receives null; how that is
				// handled is left to the Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Makes a virtual call on the Java object, resolving the method by its key on
				// first use and reusing the cached lookup afterwards.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapArrow.(Lcom/here/sdk/mapview/MapArrow;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so the managed wrapper, and with
				// it the Java object it refers to, cannot be collected while Java is still using
				// the handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='addMapMarker' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarker']]"
		[Register ("addMapMarker", "(Lcom/here/sdk/mapview/MapMarker;)V", "")]
		public unsafe void AddMapMarker (global::Com.Here.Sdk.Mapview.MapMarker p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern as AddMapArrow, with a MapMarker argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapMarker.(Lcom/here/sdk/mapview/MapMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='addMapMarker3d' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarker3D']]"
		[Register ("addMapMarker3d", "(Lcom/here/sdk/mapview/MapMarker3D;)V", "")]
		public unsafe void AddMapMarker3d (global::Com.Here.Sdk.Mapview.MapMarker3D p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java name is spelled addMapMarker3d while the parameter class is
				// MapMarker3D, and the key must match both spellings exactly or the lookup fails.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapMarker3d.(Lcom/here/sdk/mapview/MapMarker3D;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='addMapMarkerCluster' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarkerCluster']]"
		[Register ("addMapMarkerCluster", "(Lcom/here/sdk/mapview/MapMarkerCluster;)V", "")]
		public unsafe void AddMapMarkerCluster (global::Com.Here.Sdk.Mapview.MapMarkerCluster p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern, with a cluster argument passed as one handle.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapMarkerCluster.(Lcom/here/sdk/mapview/MapMarkerCluster;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='addMapMarkers' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.here.sdk.mapview.MapMarker&gt;']]"
		[Register ("addMapMarkers", "(Ljava/util/List;)V", "")]
		public unsafe void AddMapMarkers (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMarker> p0)
		{
			// Converts the managed list into a Java list and returns a local reference to it,
			// which the Java method receives in place of p0.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMarker>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The array slot holds the converted list reference, not the managed list.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapMarkers.(Ljava/util/List;)V", this, __args);
			} finally {
				// Frees the list's local reference whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
				// Also keeps the managed list, and through it the markers it holds, reachable for
				// the length of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='addMapPolygon' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapPolygon']]"
		[Register ("addMapPolygon", "(Lcom/here/sdk/mapview/MapPolygon;)V", "")]
		public unsafe void AddMapPolygon (global::Com.Here.Sdk.Mapview.MapPolygon p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern as the other add methods, with a MapPolygon argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapPolygon.(Lcom/here/sdk/mapview/MapPolygon;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='addMapPolyline' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapPolyline']]"
		[Register ("addMapPolyline", "(Lcom/here/sdk/mapview/MapPolyline;)V", "")]
		public unsafe void AddMapPolyline (global::Com.Here.Sdk.Mapview.MapPolyline p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern, with a MapPolyline argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addMapPolyline.(Lcom/here/sdk/mapview/MapPolyline;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='loadScene' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.MapScheme'] and parameter[2][@type='com.here.sdk.mapview.MapScene.LoadSceneCallback']]"
		[Register ("loadScene", "(Lcom/here/sdk/mapview/MapScheme;Lcom/here/sdk/mapview/MapScene$LoadSceneCallback;)V", "")]
		public unsafe void LoadScene (global::Com.Here.Sdk.Mapview.MapScheme? p0, global::Com.Here.Sdk.Mapview.MapScene.ILoadSceneCallback p1)
		{
			// Overload that takes a MapScheme object. Both arguments may be null and are then sent
			// as zero handles.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The signature in the key picks the MapScheme overload of Java loadScene; the
				// Java method is chosen by this key and not by the managed overload.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadScene.(Lcom/here/sdk/mapview/MapScheme;Lcom/here/sdk/mapview/MapScene$LoadSceneCallback;)V", this, __args);
			} finally {
				// Both the scheme and the callback wrappers stay reachable until Java returns.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='loadScene' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.mapview.MapScene.LoadSceneCallback']]"
		[Register ("loadScene", "(Ljava/lang/String;Lcom/here/sdk/mapview/MapScene$LoadSceneCallback;)V", "")]
		public unsafe void LoadScene (string? p0, global::Com.Here.Sdk.Mapview.MapScene.ILoadSceneCallback p1)
		{
			// Creates a Java string local reference from p0; a null p0 yields a zero handle.
			// Freeing it in finally takes the place of KeepAlive for this argument, because a .NET
			// string has no Java peer.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The String-typed key selects the Java overload that takes a scene name or path
				// string.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadScene.(Ljava/lang/String;Lcom/here/sdk/mapview/MapScene$LoadSceneCallback;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='loadScene' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.mapview.WatermarkStyle'] and parameter[3][@type='com.here.sdk.mapview.MapScene.LoadSceneCallback']]"
		[Register ("loadScene", "(Ljava/lang/String;Lcom/here/sdk/mapview/WatermarkStyle;Lcom/here/sdk/mapview/MapScene$LoadSceneCallback;)V", "")]
		public unsafe void LoadScene (string? p0, global::Com.Here.Sdk.Mapview.WatermarkStyle p1, global::Com.Here.Sdk.Mapview.MapScene.ILoadSceneCallback p2)
		{
			// Same string handling as the two-argument overload; the watermark style goes in slot
			// 1 and the callback in slot 2, in the order of the signature.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("loadScene.(Ljava/lang/String;Lcom/here/sdk/mapview/WatermarkStyle;Lcom/here/sdk/mapview/MapScene$LoadSceneCallback;)V", this, __args);
			} finally {
				// Frees the string, then keeps the two peer arguments alive until the call has
				// completed.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='removeMapArrow' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapArrow']]"
		[Register ("removeMapArrow", "(Lcom/here/sdk/mapview/MapArrow;)V", "")]
		public unsafe void RemoveMapArrow (global::Com.Here.Sdk.Mapview.MapArrow p0)
		{
			// The remove methods mirror the add methods, with the same argument conversion and
			// lifetime handling.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapArrow.(Lcom/here/sdk/mapview/MapArrow;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='removeMapMarker' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarker']]"
		[Register ("removeMapMarker", "(Lcom/here/sdk/mapview/MapMarker;)V", "")]
		public unsafe void RemoveMapMarker (global::Com.Here.Sdk.Mapview.MapMarker p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern, with a MapMarker argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapMarker.(Lcom/here/sdk/mapview/MapMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='removeMapMarker3d' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarker3D']]"
		[Register ("removeMapMarker3d", "(Lcom/here/sdk/mapview/MapMarker3D;)V", "")]
		public unsafe void RemoveMapMarker3d (global::Com.Here.Sdk.Mapview.MapMarker3D p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key again uses the lower-case "3d" in the Java method name and MapMarker3D
				// in the parameter type.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapMarker3d.(Lcom/here/sdk/mapview/MapMarker3D;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='removeMapMarkerCluster' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapMarkerCluster']]"
		[Register ("removeMapMarkerCluster", "(Lcom/here/sdk/mapview/MapMarkerCluster;)V", "")]
		public unsafe void RemoveMapMarkerCluster (global::Com.Here.Sdk.Mapview.MapMarkerCluster p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapMarkerCluster.(Lcom/here/sdk/mapview/MapMarkerCluster;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='removeMapMarkers' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.here.sdk.mapview.MapMarker&gt;']]"
		[Register ("removeMapMarkers", "(Ljava/util/List;)V", "")]
		public unsafe void RemoveMapMarkers (global::System.Collections.Generic.IList<global::Com.Here.Sdk.Mapview.MapMarker> p0)
		{
			// Same list conversion as AddMapMarkers; the local reference is freed in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Mapview.MapMarker>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapMarkers.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='removeMapPolygon' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapPolygon']]"
		[Register ("removeMapPolygon", "(Lcom/here/sdk/mapview/MapPolygon;)V", "")]
		public unsafe void RemoveMapPolygon (global::Com.Here.Sdk.Mapview.MapPolygon p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern, with a MapPolygon argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapPolygon.(Lcom/here/sdk/mapview/MapPolygon;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='removeMapPolyline' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapPolyline']]"
		[Register ("removeMapPolyline", "(Lcom/here/sdk/mapview/MapPolyline;)V", "")]
		public unsafe void RemoveMapPolyline (global::Com.Here.Sdk.Mapview.MapPolyline p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same pattern, with a MapPolyline argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeMapPolyline.(Lcom/here/sdk/mapview/MapPolyline;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.LayerState']"
		[global::Android.Runtime.Register ("com/here/sdk/mapview/MapScene$LayerState", DoNotGenerateAcw=true)]
		[global::System.Obsolete ("This class is obsoleted in this android platform")]
		public sealed partial class LayerState : global::Java.Lang.Enum {


			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.LayerState']/field[@name='HIDDEN']"
			[Register ("HIDDEN")]
			public static global::Com.Here.Sdk.Mapview.MapScene.LayerState Hidden {
				get {
					// Reads the static HIDDEN field on every access, with nothing cached here.
					// TransferLocalRef gives the returned reference to the wrapper, and GetObject
					// may return an existing peer for the same Java constant.
					var __field = _members.StaticFields.GetObjectValue ("HIDDEN.Lcom/here/sdk/mapview/MapScene$LayerState;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene.LayerState> (__field.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.LayerState']/field[@name='value']"
			[Register ("value")]
			public int Value {
				get {
					// Key "value.I" names the instance field value with JNI type I, a 32-bit int.
					const string __id = "value.I";
					try {
						// Reads the int directly from the Java object on each get.
						return _members.InstanceFields.GetInt32Value (__id, this);
					} finally {
					}
				}
				set {
					const string __id = "value.I";
					try {
						// Writes the Java field directly. Each enum constant is a single Java
						// object, so the change is seen by every holder of that constant.
						_members.InstanceFields.SetValue (__id, this, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.LayerState']/field[@name='VISIBLE']"
			[Register ("VISIBLE")]
			public static global::Com.Here.Sdk.Mapview.MapScene.LayerState Visible {
				get {
					// Same as Hidden, for the VISIBLE constant.
					var __field = _members.StaticFields.GetObjectValue ("VISIBLE.Lcom/here/sdk/mapview/MapScene$LayerState;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene.LayerState> (__field.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// Member table for the Java enum class, used by both static-field properties, the
			/// value field and the static methods below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapScene$LayerState", typeof (LayerState));

			internal new static IntPtr class_ref {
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
			/// Internal only: wrappers are made for existing Java constants, never for new ones.
			/// </summary>
			internal LayerState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.LayerState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapScene$LayerState;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapScene.LayerState? ValueOf (string? p0)
			{
				// Converts the name to a Java string local reference, which is released in
				// finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's valueOf matches the exact constant name, for example "VISIBLE", and
					// throws IllegalArgumentException for any other name.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapScene$LayerState;", __args);
					// The wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapScene.LayerState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene.LayerState']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/sdk/mapview/MapScene$LayerState;", "")]
			public static unsafe global::Com.Here.Sdk.Mapview.MapScene.LayerState[] Values ()
			{
				const string __id = "values.()[Lcom/here/sdk/mapview/MapScene$LayerState;";
				try {
					// Each call gets a new Java array holding all the constants. GetArray turns it
					// into a managed LayerState array and takes over the array's local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Here.Sdk.Mapview.MapScene.LayerState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Mapview.MapScene.LayerState));
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='setLayerState' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.mapview.MapScene.LayerState']]"
		[Register ("setLayerState", "(Ljava/lang/String;Lcom/here/sdk/mapview/MapScene$LayerState;)V", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe void SetLayerState (string? p0, global::Com.Here.Sdk.Mapview.MapScene.LayerState p1)
		{
			// p0 is a layer name such as Layers.TrafficFlow; it becomes a Java string local
			// reference that is freed in finally, while p1 is an enum peer that only needs
			// KeepAlive.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Calls the Java setLayerState with the name and the state handle; a null state is
				// sent as a zero handle.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setLayerState.(Ljava/lang/String;Lcom/here/sdk/mapview/MapScene$LayerState;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapScene']/method[@name='setLayerVisibility' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.mapview.VisibilityState']]"
		[Register ("setLayerVisibility", "(Ljava/lang/String;Lcom/here/sdk/mapview/VisibilityState;)V", "")]
		public unsafe void SetLayerVisibility (string? p0, global::Com.Here.Sdk.Mapview.VisibilityState p1)
		{
			// Takes a layer name from the Layers constants; for example,
			// SetLayerVisibility(Layers.TrafficFlow, state) passes the TrafficFlow string as a
			// Java string local reference.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Java receives the name and the VisibilityState handle in that order; a null
				// state is sent as a zero handle.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setLayerVisibility.(Ljava/lang/String;Lcom/here/sdk/mapview/VisibilityState;)V", this, __args);
			} finally {
				// Frees the name string whether or not the Java call threw, then keeps the state
				// wrapper alive until this point.
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
