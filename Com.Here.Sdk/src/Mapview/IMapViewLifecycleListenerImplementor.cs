/*
 * Adapts the Java MapView lifecycle listener interface to C# events. A Java-side listener object
 * forwards the attach, detach, pause, resume and destroy callbacks, and each callback calls the
 * matching handler field with the stored sender. AttachEventArgs and DetachEventArgs carry the
 * view that Java passed, while the other three callbacks send empty EventArgs. __IsEmpty reports
 * when no handler is set on any callback.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// Carries the view that was attached (MapView.Attach).
	/// </summary>
	public partial class AttachEventArgs : global::System.EventArgs {
		public AttachEventArgs (global::Com.Here.Sdk.Mapview.IMapViewBase? p0)
		{
			this.p0 = p0;
		}

		global::Com.Here.Sdk.Mapview.IMapViewBase? p0;
		public global::Com.Here.Sdk.Mapview.IMapViewBase? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Carries the view that was detached (MapView.Detach).
	/// </summary>
	public partial class DetachEventArgs : global::System.EventArgs {
		public DetachEventArgs (global::Com.Here.Sdk.Mapview.IMapViewBase? p0)
		{
			this.p0 = p0;
		}

		global::Com.Here.Sdk.Mapview.IMapViewBase? p0;
		public global::Com.Here.Sdk.Mapview.IMapViewBase? P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Java listener object behind the MapView lifecycle events: each Java callback raises the
	/// matching C# event, with the view that subscribed as sender.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/here/sdk/mapview/MapViewLifecycleListenerImplementor")]
	internal sealed partial class IMapViewLifecycleListenerImplementor : global::Java.Lang.Object, IMapViewLifecycleListener {

		/// <summary>
		/// Object given as sender to every handler, fixed at construction.
		/// </summary>
		object sender;

		/// <summary>
		/// Builds the Java listener object through its no-argument constructor and adopts its
		/// handle, then stores sender for the handlers.
		/// </summary>
		public IMapViewLifecycleListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/here/sdk/mapview/MapViewLifecycleListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<AttachEventArgs>? OnAttachHandler;

		public void OnAttach (global::Com.Here.Sdk.Mapview.IMapViewBase? p0)
		{
			// The handler is copied to a local first, so a handler removed on another thread
			// between the null check and the call cannot cause a null dereference.
			var __h = OnAttachHandler;
			if (__h != null)
				__h (sender, new AttachEventArgs (p0));
		}

		public EventHandler? OnDestroyHandler;

		public void OnDestroy ()
		{
			var __h = OnDestroyHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<DetachEventArgs>? OnDetachHandler;

		public void OnDetach (global::Com.Here.Sdk.Mapview.IMapViewBase? p0)
		{
			var __h = OnDetachHandler;
			if (__h != null)
				__h (sender, new DetachEventArgs (p0));
		}

		public EventHandler? OnPauseHandler;

		public void OnPause ()
		{
			var __h = OnPauseHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler? OnResumeHandler;

		public void OnResume ()
		{
			var __h = OnResumeHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True only when all five handler fields are null. It checks the fields here, not whether
		/// the Java listener is still registered anywhere.
		/// </summary>
		internal static bool __IsEmpty (IMapViewLifecycleListenerImplementor value)
		{
			return value.OnAttachHandler == null && value.OnDestroyHandler == null && value.OnDetachHandler == null &&
				value.OnPauseHandler == null && value.OnResumeHandler == null;
		}
	}
}
