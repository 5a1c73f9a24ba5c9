/*
 * Wraps a Java map marker that has geographic coordinates, an image and an optional anchor. Its
 * settings are exposed as properties, and each get or set accessor makes one JNI call to a Java
 * getter or setter. Object arguments are passed as their Java handles, with IntPtr.Zero standing
 * for null. Each such argument is kept alive with GC.KeepAlive until the call returns, so its peer
 * cannot be collected mid-call. Values read back are local references wrapped by GetObject.
 * Animations are started and cancelled by passing the animation peer, plus a listener when
 * starting, to the Java marker.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Com.Here.Sdk.Core;
using Com.Here.Time;
using Com.Here.Sdk.Animation;

namespace Com.Here.Sdk.Mapview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapMarker", DoNotGenerateAcw=true)]
	public sealed class MapMarker : NativeBase {
		/// <summary>
		/// JNI member cache for the Java marker class. Every constructor, accessor and method key
		/// below resolves through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapMarker", typeof (MapMarker));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a marker that already exists on the Java side, such as one handed back from
		/// another JNI call.
		/// </summary>
		internal MapMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/constructor[@name='MapMarker' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.mapview.MapImage']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;)V", "")]
		public unsafe MapMarker (global::Com.Here.Sdk.Core.GeoCoordinates coordinatesIn, global::Com.Here.Sdk.Mapview.MapImage imageIn)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature for the two-argument constructor: GeoCoordinates first, then MapImage.
			const string __id = "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;)V";

			// Skips Java construction when the base constructor has already bound a peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each wrapper is cast to Java.Lang.Object to read its JNI handle. A null argument
				// becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (coordinatesIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinatesIn).Handle);
				__args [1] = new JniArgumentValue (imageIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageIn).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Binding the handle between the two creation phases lets FinishCreateInstance
				// operate on this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument wrappers reachable until the Java constructor has finished.
				// Only their raw handles sit in __args, so an early collection could release those
				// handles mid-call.
				GC.KeepAlive (coordinatesIn);
				GC.KeepAlive (imageIn);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/constructor[@name='MapMarker' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.mapview.MapImage'] and parameter[3][@type='com.here.sdk.core.Anchor2D']]"
		[Register (".ctor", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V", "")]
		public unsafe MapMarker (global::Com.Here.Sdk.Core.GeoCoordinates coordinatesIn, global::Com.Here.Sdk.Mapview.MapImage imageIn, global::Com.Here.Sdk.Core.Anchor2D anchorIn)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same as the two-argument constructor with an Anchor2D appended to the signature.
			const string __id = "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/mapview/MapImage;Lcom/here/sdk/core/Anchor2D;)V";

			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (coordinatesIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) coordinatesIn).Handle);
				__args [1] = new JniArgumentValue (imageIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) imageIn).Handle);
				// The anchor occupies the third slot, matching the added Anchor2D parameter.
				__args [2] = new JniArgumentValue (anchorIn == null ? IntPtr.Zero : ((global::Java.Lang.Object) anchorIn).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three argument wrappers stay reachable until construction completes.
				GC.KeepAlive (coordinatesIn);
				GC.KeepAlive (imageIn);
				GC.KeepAlive (anchorIn);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='setAnchor' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Anchor2D']]"
		public unsafe global::Com.Here.Sdk.Core.Anchor2D Anchor {
			[Register ("getAnchor", "()Lcom/here/sdk/core/Anchor2D;", "")]
			get {
				const string __id = "getAnchor.()Lcom/here/sdk/core/Anchor2D;";
				// Each read calls the Java getter again; nothing is stored in this wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference and wraps it as an
				// Anchor2D.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Anchor2D> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAnchor", "(Lcom/here/sdk/core/Anchor2D;)V", "")]
			set {
				const string __id = "setAnchor.(Lcom/here/sdk/core/Anchor2D;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null sends a Java null handle to setAnchor.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// value must stay reachable until setAnchor returns, because only its raw
					// handle is in the argument array.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='setCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinates']]"
		public unsafe global::Com.Here.Sdk.Core.GeoCoordinates Coordinates {
			[Register ("getCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;", "")]
			get {
				const string __id = "getCoordinates.()Lcom/here/sdk/core/GeoCoordinates;";
				// Coordinates are fetched from the Java marker on every read.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)V", "")]
			set {
				const string __id = "setCoordinates.(Lcom/here/sdk/core/GeoCoordinates;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same handle-or-null marshalling as the Anchor setter.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='setDrawOrder' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int DrawOrder {
			[Register ("getDrawOrder", "()I", "")]
			get {
				const string __id = "getDrawOrder.()I";
				// The result is a primitive int, so no wrapping or reference cleanup is needed.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
			[Register ("setDrawOrder", "(I)V", "")]
			set {
				const string __id = "setDrawOrder.(I)V";
				// A primitive int carries no handle, so this setter needs no try/finally or
				// KeepAlive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='setFadeDuration' and count(parameter)=1 and parameter[1][@type='com.here.time.Duration']]"
		public unsafe global::Com.Here.Time.Duration FadeDuration {
			[Register ("getFadeDuration", "()Lcom/here/time/Duration;", "")]
			get {
				const string __id = "getFadeDuration.()Lcom/here/time/Duration;";
				// Duration is a Java object, so it comes back as a local reference that GetObject
				// wraps.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFadeDuration", "(Lcom/here/time/Duration;)V", "")]
			set {
				const string __id = "setFadeDuration.(Lcom/here/time/Duration;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null duration is passed as a Java null handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='setImage' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapImage']]"
		public unsafe global::Com.Here.Sdk.Mapview.MapImage Image {
			[Register ("getImage", "()Lcom/here/sdk/mapview/MapImage;", "")]
			get {
				const string __id = "getImage.()Lcom/here/sdk/mapview/MapImage;";
				// Returns a wrapper over whatever image the Java marker currently holds.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapImage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setImage", "(Lcom/here/sdk/mapview/MapImage;)V", "")]
			set {
				const string __id = "setImage.(Lcom/here/sdk/mapview/MapImage;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The image handle stays valid for the call because value is kept alive in the
					// finally block.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='setMetadata' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Metadata']]"
		public unsafe global::Com.Here.Sdk.Core.Metadata Metadata {
			[Register ("getMetadata", "()Lcom/here/sdk/core/Metadata;", "")]
			get {
				const string __id = "getMetadata.()Lcom/here/sdk/core/Metadata;";
				// Metadata is read from the Java marker on each access and is not cached here.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Metadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMetadata", "(Lcom/here/sdk/core/Metadata;)V", "")]
			set {
				const string __id = "setMetadata.(Lcom/here/sdk/core/Metadata;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same object marshalling as the other setters; null becomes IntPtr.Zero.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='setOverlapAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
		public unsafe bool OverlapAllowed {
			[Register ("isOverlapAllowed", "()Z", "")]
			get {
				const string __id = "isOverlapAllowed.()Z";
				// The JNI boolean comes back directly as a C# bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[Register ("setOverlapAllowed", "(Z)V", "")]
			set {
				const string __id = "setOverlapAllowed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool passes by value, so this setter needs no KeepAlive.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='cancelAnimation' and count(parameter)=1 and parameter[1][@type='com.here.sdk.animation.MapMarkerAnimation']]"
		[Register ("cancelAnimation", "(Lcom/here/sdk/animation/MapMarkerAnimation;)V", "")]
		public unsafe void CancelAnimation (global::Com.Here.Sdk.Animation.MapMarkerAnimation animation)
		{
			const string __id = "cancelAnimation.(Lcom/here/sdk/animation/MapMarkerAnimation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null animation is sent as a Java null handle.
				__args [0] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
				// The Java cancelAnimation method receives the animation's handle directly.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the animation wrapper alive until cancelAnimation returns.
				GC.KeepAlive (animation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapMarker']/method[@name='startAnimation' and count(parameter)=2 and parameter[1][@type='com.here.sdk.animation.MapMarkerAnimation'] and parameter[2][@type='com.here.sdk.animation.AnimationListener']]"
		[Register ("startAnimation", "(Lcom/here/sdk/animation/MapMarkerAnimation;Lcom/here/sdk/animation/AnimationListener;)V", "")]
		public unsafe void StartAnimation (global::Com.Here.Sdk.Animation.MapMarkerAnimation animation, global::Com.Here.Sdk.Animation.IAnimationListener listener)
		{
			const string __id = "startAnimation.(Lcom/here/sdk/animation/MapMarkerAnimation;Lcom/here/sdk/animation/AnimationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The animation goes in slot 0 and the listener in slot 1.
				__args [0] = new JniArgumentValue (animation == null ? IntPtr.Zero : ((global::Java.Lang.Object) animation).Handle);
				// The listener interface is cast to Java.Lang.Object to read its handle. If the
				// listener's class does not derive from Java.Lang.Object, this cast throws.
				__args [1] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both the animation and the listener stay reachable until startAnimation returns.
				GC.KeepAlive (animation);
				GC.KeepAlive (listener);
			}
		}
	}
}
