/*
 * Wraps a Java gesture-control object, so C# code can attach one listener per gesture kind and
 * switch default gesture actions on or off. Each listener property forwards to its Java getter or
 * setter through the shared _members table. EnableDefaultAction and DisableDefaultAction pass a
 * GestureType constant to Java. Each of the seven events sits on one listener property: the first
 * handler added creates an implementor, keeps it in a weak-reference field and installs it through
 * the property setter. Later handlers join that implementor, and removing the last one sets the
 * property to null. Events and direct property assignments both end in the same Java setter call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Here.Sdk.Gestures {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']"
	[global::Android.Runtime.Register ("com/here/sdk/gestures/Gestures", DoNotGenerateAcw=true)]
	public sealed class Gestures : NativeBase {
		/// <summary>
		/// This table is tied to the Java class name of the gesture object, and the listener
		/// properties and both default-action methods find their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/gestures/Gestures", typeof (Gestures));

		/// <summary>
		/// The raw JNI class handle, which ThresholdClass also returns.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "_members.JniPeerType.GetConstructor() uses RequiresUnreferencedCode")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "_members.JniPeerType.GetConstructor() uses MakeGenericType")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets base-class code issue JNI calls against the Gestures Java class itself.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType give the base runtime this peer's Java class handle
			// and managed type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime creates instances, around an existing Java object, and this type has no
		/// public constructor.
		/// </summary>
		internal Gestures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='getDoubleTapListener' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe global::Com.Here.Sdk.Gestures.IDoubleTapListener DoubleTapListener {
			// The Register attributes on the two accessors map each one to its own Java method,
			// getDoubleTapListener and setDoubleTapListener.
			[global::Android.Runtime.Register ("getDoubleTapListener", "()Lcom/here/sdk/gestures/DoubleTapListener;", "")]
			get {
				const string __id = "getDoubleTapListener.()Lcom/here/sdk/gestures/DoubleTapListener;";
				// InvokeAbstractObjectMethod makes a virtual JNI call on this object, and null
				// means the call has no arguments.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The ! only silences the nullable warning, and no check is made on the returned
				// handle.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.IDoubleTapListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setDoubleTapListener", "(Lcom/here/sdk/gestures/DoubleTapListener;)V", "")] set {
				// This setter is used directly and also by the DoubleTap event's add and remove
				// paths, which pass an implementor or null.
				const string __id = "setDoubleTapListener.(Lcom/here/sdk/gestures/DoubleTapListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference. Any other value is cast to
					// Java.Lang.Object, so a C# listener must derive from it, or the cast throws
					// InvalidCastException before any JNI call.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// This is a virtual call to a void Java method with the single argument built
					// above.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the JNI call has returned, so its
					// Java reference is not released while Java is still using the argument.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='getLongPressListener' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe global::Com.Here.Sdk.Gestures.ILongPressListener LongPressListener {
			[global::Android.Runtime.Register ("getLongPressListener", "()Lcom/here/sdk/gestures/LongPressListener;", "")]
			get {
				const string __id = "getLongPressListener.()Lcom/here/sdk/gestures/LongPressListener;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same virtual JNI getter as DoubleTapListener, with the Java object wrapped as
				// ILongPressListener.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.ILongPressListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setLongPressListener", "(Lcom/here/sdk/gestures/LongPressListener;)V", "")] set {
				const string __id = "setLongPressListener.(Lcom/here/sdk/gestures/LongPressListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Same null-or-cast rule as the DoubleTapListener setter, and the LongPress
					// event also reaches Java through here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='getPanListener' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe global::Com.Here.Sdk.Gestures.IPanListener PanListener {
			[global::Android.Runtime.Register ("getPanListener", "()Lcom/here/sdk/gestures/PanListener;", "")]
			get {
				const string __id = "getPanListener.()Lcom/here/sdk/gestures/PanListener;";
				// Reads the current pan listener from Java, and this class keeps no wrapper of it
				// between calls.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.IPanListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPanListener", "(Lcom/here/sdk/gestures/PanListener;)V", "")] set {
				const string __id = "setPanListener.(Lcom/here/sdk/gestures/PanListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Replaces the pan listener on the Java side, and the Pan event's add and
					// remove paths call this same setter.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='getPinchRotateListener' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe global::Com.Here.Sdk.Gestures.IPinchRotateListener PinchRotateListener {
			[global::Android.Runtime.Register ("getPinchRotateListener", "()Lcom/here/sdk/gestures/PinchRotateListener;", "")]
			get {
				const string __id = "getPinchRotateListener.()Lcom/here/sdk/gestures/PinchRotateListener;";
				// Same getter pattern, wrapping the result as IPinchRotateListener.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.IPinchRotateListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setPinchRotateListener", "(Lcom/here/sdk/gestures/PinchRotateListener;)V", "")] set {
				const string __id = "setPinchRotateListener.(Lcom/here/sdk/gestures/PinchRotateListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The PinchRotate event installs its implementor through this same call, so
					// assigning this property directly hands Java a different listener by the path
					// the event uses.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='getTapListener' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe global::Com.Here.Sdk.Gestures.ITapListener TapListener {
			[global::Android.Runtime.Register ("getTapListener", "()Lcom/here/sdk/gestures/TapListener;", "")]
			get {
				const string __id = "getTapListener.()Lcom/here/sdk/gestures/TapListener;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same getter pattern, wrapping the result as ITapListener.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.ITapListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setTapListener", "(Lcom/here/sdk/gestures/TapListener;)V", "")] set {
				const string __id = "setTapListener.(Lcom/here/sdk/gestures/TapListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The cast rule is the same as in the other setters: value must be a
					// Java.Lang.Object, or be null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='getTwoFingerPanListener' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe global::Com.Here.Sdk.Gestures.ITwoFingerPanListener TwoFingerPanListener {
			[global::Android.Runtime.Register ("getTwoFingerPanListener", "()Lcom/here/sdk/gestures/TwoFingerPanListener;", "")]
			get {
				const string __id = "getTwoFingerPanListener.()Lcom/here/sdk/gestures/TwoFingerPanListener;";
				// Same getter pattern, wrapping the result as ITwoFingerPanListener.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.ITwoFingerPanListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setTwoFingerPanListener", "(Lcom/here/sdk/gestures/TwoFingerPanListener;)V", "")] set {
				const string __id = "setTwoFingerPanListener.(Lcom/here/sdk/gestures/TwoFingerPanListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// A virtual JNI call with one object argument, whose buffer lives on the stack
					// only for this call.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='getTwoFingerTapListener' and count(parameter)=0]"
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe global::Com.Here.Sdk.Gestures.ITwoFingerTapListener TwoFingerTapListener {
			[global::Android.Runtime.Register ("getTwoFingerTapListener", "()Lcom/here/sdk/gestures/TwoFingerTapListener;", "")]
			get {
				const string __id = "getTwoFingerTapListener.()Lcom/here/sdk/gestures/TwoFingerTapListener;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Gestures.ITwoFingerTapListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setTwoFingerTapListener", "(Lcom/here/sdk/gestures/TwoFingerTapListener;)V", "")] set {
				const string __id = "setTwoFingerTapListener.(Lcom/here/sdk/gestures/TwoFingerTapListener;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// This is the last of the seven listener setters, and each is wired to the
					// event with the same gesture name further down.
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='disableDefaultAction' and count(parameter)=1 and parameter[1][@type='com.here.sdk.gestures.GestureType']]"
		[global::Android.Runtime.Register ("disableDefaultAction", "(Lcom/here/sdk/gestures/GestureType;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe void DisableDefaultAction (global::Com.Here.Sdk.Gestures.GestureType p0)
		{
			// Passes one GestureType constant to Java, for example GestureType.Pan, and the Java
			// side decides what that changes. A null p0 is sent to Java as a null reference.
			const string __id = "disableDefaultAction.(Lcom/here/sdk/gestures/GestureType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's wrapper alive through the JNI call, as the setters do.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/method[@name='enableDefaultAction' and count(parameter)=1 and parameter[1][@type='com.here.sdk.gestures.GestureType']]"
		[global::Android.Runtime.Register ("enableDefaultAction", "(Lcom/here/sdk/gestures/GestureType;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Library developer opt-in")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050:RequiresDynamicCode", Justification = "Library developer opt-in")]
		public unsafe void EnableDefaultAction (global::Com.Here.Sdk.Gestures.GestureType p0)
		{
			// Same argument handling as DisableDefaultAction; only the Java method name differs.
			const string __id = "enableDefaultAction.(Lcom/here/sdk/gestures/GestureType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This factory is passed to AddEventHandler as a method group. It runs only when no live
		/// DoubleTap implementor is stored, and it gives the new implementor this Gestures
		/// instance.
		/// </summary>
		private global::Com.Here.Sdk.Gestures.IDoubleTapListenerImplementor? __CreateIDoubleTapListenerImplementor ()
		{
			return new IDoubleTapListenerImplementor (this);
		}

		/// <summary>
		/// Factory for the LongPress event's implementor, used the same way.
		/// </summary>
		private global::Com.Here.Sdk.Gestures.ILongPressListenerImplementor? __CreateILongPressListenerImplementor ()
		{
			return new ILongPressListenerImplementor (this);
		}

		/// <summary>
		/// All seven factories follow this pattern, and each one is referenced only by its own
		/// event's add accessor.
		/// </summary>
		private global::Com.Here.Sdk.Gestures.IPanListenerImplementor? __CreateIPanListenerImplementor ()
		{
			return new IPanListenerImplementor (this);
		}

		private global::Com.Here.Sdk.Gestures.IPinchRotateListenerImplementor? __CreateIPinchRotateListenerImplementor ()
		{
			return new IPinchRotateListenerImplementor (this);
		}

		private global::Com.Here.Sdk.Gestures.ITapListenerImplementor? __CreateITapListenerImplementor ()
		{
			return new ITapListenerImplementor (this);
		}

		private global::Com.Here.Sdk.Gestures.ITwoFingerPanListenerImplementor? __CreateITwoFingerPanListenerImplementor ()
		{
			return new ITwoFingerPanListenerImplementor (this);
		}

		private global::Com.Here.Sdk.Gestures.ITwoFingerTapListenerImplementor? __CreateITwoFingerTapListenerImplementor ()
		{
			return new ITwoFingerTapListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/event[@name='DoubleTap']"
		public event EventHandler<global::Com.Here.Sdk.Gestures.DoubleTapEventArgs>? DoubleTap {
			add {
				// If the weak reference still points at a live implementor, the new handler is
				// added to its Handler. Otherwise the factory builds one, the weak reference is
				// set to it, and the lambda assigns it to DoubleTapListener before the handler is
				// attached. So adding two handlers calls setDoubleTapListener once.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Gestures.IDoubleTapListener, global::Com.Here.Sdk.Gestures.IDoubleTapListenerImplementor> (
						ref weak_implementor___SetDoubleTapListener,
						__CreateIDoubleTapListenerImplementor,
						(__v) => DoubleTapListener = __v,
						(__h) => __h.Handler += value);
			}

			remove {
				// Detaches value from the stored implementor. When __IsEmpty reports no handlers
				// left, the lambda sets DoubleTapListener to null and the weak reference is
				// cleared. So removing both of two handlers calls setDoubleTapListener with null
				// once, after the second removal.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Gestures.IDoubleTapListener, global::Com.Here.Sdk.Gestures.IDoubleTapListenerImplementor> (
						ref weak_implementor___SetDoubleTapListener,
						 global::Com.Here.Sdk.Gestures.IDoubleTapListenerImplementor.__IsEmpty,
						(__v) => DoubleTapListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		/// <summary>
		/// Holds the DoubleTap implementor weakly, so this field alone does not keep it alive. It
		/// is passed by ref so that EventHelper can set and clear it. If the implementor has been
		/// collected, the next add builds and registers a new one.
		/// </summary>
		System.WeakReference? weak_implementor___SetDoubleTapListener;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/event[@name='LongPress']"
		public event EventHandler<global::Com.Here.Sdk.Gestures.LongPressEventArgs>? LongPress {
			add {
				// Same add logic as DoubleTap, installing the implementor through
				// LongPressListener, and handlers receive LongPressEventArgs.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Gestures.ILongPressListener, global::Com.Here.Sdk.Gestures.ILongPressListenerImplementor> (
						ref weak_implementor___SetLongPressListener,
						__CreateILongPressListenerImplementor,
						(__v) => LongPressListener = __v,
						(__h) => __h.Handler += value);
			}

			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Gestures.ILongPressListener, global::Com.Here.Sdk.Gestures.ILongPressListenerImplementor> (
						ref weak_implementor___SetLongPressListener,
						 global::Com.Here.Sdk.Gestures.ILongPressListenerImplementor.__IsEmpty,
						(__v) => LongPressListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		/// <summary>
		/// The weak slot for the LongPress implementor, which is set and cleared only through
		/// EventHelper.
		/// </summary>
		System.WeakReference? weak_implementor___SetLongPressListener;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/event[@name='Pan']"
		public event EventHandler<global::Com.Here.Sdk.Gestures.PanEventArgs>? Pan {
			add {
				// The first Pan subscription creates the implementor and assigns it to
				// PanListener, which is one JNI setter call.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Gestures.IPanListener, global::Com.Here.Sdk.Gestures.IPanListenerImplementor> (
						ref weak_implementor___SetPanListener,
						__CreateIPanListenerImplementor,
						(__v) => PanListener = __v,
						(__h) => __h.Handler += value);
			}

			remove {
				// Once the last Pan handler is removed, PanListener is set to null. That also
				// drops any listener that was assigned directly to the property.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Gestures.IPanListener, global::Com.Here.Sdk.Gestures.IPanListenerImplementor> (
						ref weak_implementor___SetPanListener,
						 global::Com.Here.Sdk.Gestures.IPanListenerImplementor.__IsEmpty,
						(__v) => PanListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		System.WeakReference? weak_implementor___SetPanListener;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/event[@name='PinchRotate']"
		public event EventHandler<global::Com.Here.Sdk.Gestures.PinchRotateEventArgs>? PinchRotate {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Gestures.IPinchRotateListener, global::Com.Here.Sdk.Gestures.IPinchRotateListenerImplementor> (
						ref weak_implementor___SetPinchRotateListener,
						__CreateIPinchRotateListenerImplementor,
						(__v) => PinchRotateListener = __v,
						(__h) => __h.Handler += value);
			}

			remove {
				// Removing a delegate that was never added changes nothing, so the emptiness check
				// gives the same answer as before the call.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Gestures.IPinchRotateListener, global::Com.Here.Sdk.Gestures.IPinchRotateListenerImplementor> (
						ref weak_implementor___SetPinchRotateListener,
						 global::Com.Here.Sdk.Gestures.IPinchRotateListenerImplementor.__IsEmpty,
						(__v) => PinchRotateListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		System.WeakReference? weak_implementor___SetPinchRotateListener;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/event[@name='Tap']"
		public event EventHandler<global::Com.Here.Sdk.Gestures.TapEventArgs>? Tap {
			add {
				// Subscribing to Tap when no implementor is alive calls setTapListener with the
				// new one, and later subscriptions reuse it with no JNI call.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Gestures.ITapListener, global::Com.Here.Sdk.Gestures.ITapListenerImplementor> (
						ref weak_implementor___SetTapListener,
						__CreateITapListenerImplementor,
						(__v) => TapListener = __v,
						(__h) => __h.Handler += value);
			}

			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Gestures.ITapListener, global::Com.Here.Sdk.Gestures.ITapListenerImplementor> (
						ref weak_implementor___SetTapListener,
						 global::Com.Here.Sdk.Gestures.ITapListenerImplementor.__IsEmpty,
						(__v) => TapListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		/// <summary>
		/// The weak slot for the Tap implementor.
		/// </summary>
		System.WeakReference? weak_implementor___SetTapListener;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/event[@name='TwoFingerPan']"
		public event EventHandler<global::Com.Here.Sdk.Gestures.TwoFingerPanEventArgs>? TwoFingerPan {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Gestures.ITwoFingerPanListener, global::Com.Here.Sdk.Gestures.ITwoFingerPanListenerImplementor> (
						ref weak_implementor___SetTwoFingerPanListener,
						__CreateITwoFingerPanListenerImplementor,
						(__v) => TwoFingerPanListener = __v,
						(__h) => __h.Handler += value);
			}

			remove {
				// Remove does nothing when no TwoFingerPan implementor is stored or when it has
				// been collected.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Gestures.ITwoFingerPanListener, global::Com.Here.Sdk.Gestures.ITwoFingerPanListenerImplementor> (
						ref weak_implementor___SetTwoFingerPanListener,
						 global::Com.Here.Sdk.Gestures.ITwoFingerPanListenerImplementor.__IsEmpty,
						(__v) => TwoFingerPanListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		System.WeakReference? weak_implementor___SetTwoFingerPanListener;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.gestures']/class[@name='Gestures']/event[@name='TwoFingerTap']"
		public event EventHandler<global::Com.Here.Sdk.Gestures.TwoFingerTapEventArgs>? TwoFingerTap {
			add {
				// Same add path: the factory runs and TwoFingerTapListener is assigned only when
				// the weak slot is empty or dead.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Here.Sdk.Gestures.ITwoFingerTapListener, global::Com.Here.Sdk.Gestures.ITwoFingerTapListenerImplementor> (
						ref weak_implementor___SetTwoFingerTapListener,
						__CreateITwoFingerTapListenerImplementor,
						(__v) => TwoFingerTapListener = __v,
						(__h) => __h.Handler += value);
			}

			remove {
				// Removing the last TwoFingerTap handler sets TwoFingerTapListener to null on the
				// Java side and empties the weak slot.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Here.Sdk.Gestures.ITwoFingerTapListener, global::Com.Here.Sdk.Gestures.ITwoFingerTapListenerImplementor> (
						ref weak_implementor___SetTwoFingerTapListener,
						 global::Com.Here.Sdk.Gestures.ITwoFingerTapListenerImplementor.__IsEmpty,
						(__v) => TwoFingerTapListener = null,
						(__h) => __h.Handler -= value);
			}
		}
		/// <summary>
		/// The last of the seven weak implementor slots, one per event.
		/// </summary>
		System.WeakReference? weak_implementor___SetTwoFingerTapListener;
	}
}
