/*
 * Exposes two static Java entry points that each take an Android Context, Initialize and
 * StartAsyncPathLoader. Both send the Context's handle, or a null reference when it is null, to a
 * static void Java method and keep the managed Context alive until that call returns. The class
 * has only an internal constructor for wrapping existing Java references, so callers use it
 * through these statics alone.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{

	/// <summary>
	/// <para>Helper class to initialize <c>PlatformUtils</c>. </para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/core/engine/PlatformUtilsInitializer
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/PlatformUtilsInitializer", DoNotGenerateAcw=true)]
	public sealed class PlatformUtilsInitializer : global::Java.Lang.Object
	{

		/// <summary>
		/// Member table through which both static methods are looked up by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/PlatformUtilsInitializer", typeof (global::Com.Here.Sdk.Core.Engine.PlatformUtilsInitializer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only by the runtime to wrap an existing Java reference; it gives callers no way to
		/// create instances.
		/// </summary>
		internal PlatformUtilsInitializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='PlatformUtilsInitializer']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("initialize", "(Landroid/content/Context;)V", "")]
		public static unsafe void Initialize (global::Android.Content.Context? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Any Java exception thrown by initialize surfaces here as a managed exception;
				// the finally block keeps p0 alive up to that point either way.
				_members.StaticMethods.InvokeVoidMethod ("initialize.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='PlatformUtilsInitializer']/method[@name='startAsyncPathLoader' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("startAsyncPathLoader", "(Landroid/content/Context;)V", "")]
		public static unsafe void StartAsyncPathLoader (global::Android.Content.Context? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same argument handling as Initialize; this wrapper returns as soon as the static
				// Java method returns and passes no result back.
				_members.StaticMethods.InvokeVoidMethod ("startAsyncPathLoader.(Landroid/content/Context;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
