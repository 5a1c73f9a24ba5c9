/*
 * Wraps the Java OptionsReader, which reads SDK options from an Android Context, along with its
 * nested ActionOnCacheLock enum and MetaDataNotFoundException type. Managed calls reach Java
 * through each type's own _members table. For the two virtual getters the reverse path also
 * exists: when Java calls one on an object with a managed subclass, a lazily built delegate and a
 * static n_ callback turn the JNI handles back into managed objects and run the override. Each
 * Context argument goes across as its raw handle and is kept alive with GC.KeepAlive until the
 * Java call returns.
 */
using System;
using Android.Runtime;
using Android.Content;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine
{

	/// <summary>
	/// <para>Utility class to parse <c>AndroidManifest.xml</c> file.</para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/core/engine/OptionsReader
	/// </java-name>
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/OptionsReader", DoNotGenerateAcw=true)]
	public class OptionsReader : global::Java.Lang.Object
	{

		/// <summary>
		/// <ul>
		/// <li>Do nothing while trying to access resource that is being locked by different running application. Used to prevent different instance from corrupting or removing the resource.</li>
		/// </ul>
		/// <ul>
		/// <li>Caller application can decide to wait or kill the locking application. Used to override resources with new content.</li>
		/// </ul>
		/// </summary>
		/// <java-name>
		/// com/here/sdk/core/engine/OptionsReader$ActionOnCacheLock
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/core/engine/OptionsReader$ActionOnCacheLock", DoNotGenerateAcw=true)]
		public sealed class ActionOnCacheLock : global::Java.Lang.Enum
		{

			/// <java-name>
			/// KILL_LOCKING_APP
			/// </java-name>
			[global::Android.Runtime.Register ("KILL_LOCKING_APP")]
			public static global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock? KillLockingApp {
				// Reads the Java static constant afresh on each access and wraps the local
				// reference, which the wrapper takes over and releases.
				get {
					var __v = _members.StaticFields.GetObjectValue ("KILL_LOCKING_APP.Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// NO_ACTION
			/// </java-name>
			[global::Android.Runtime.Register ("NO_ACTION")]
			public static global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock? NoAction {
				get {
					var __v = _members.StaticFields.GetObjectValue ("NO_ACTION.Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <java-name>
			/// WAIT_LOCKING_APP_FINISH
			/// </java-name>
			[global::Android.Runtime.Register ("WAIT_LOCKING_APP_FINISH")]
			public static global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock? WaitLockingAppFinish {
				get {
					var __v = _members.StaticFields.GetObjectValue ("WAIT_LOCKING_APP_FINISH.Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Table for the nested class, named with '$' as in its Java binary name; it is
			/// separate from the outer OptionsReader table, so members of one cannot be looked up
			/// through the other.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/OptionsReader$ActionOnCacheLock", typeof (global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock));

			/// <summary>
			/// Raw handle of the nested Java class, for callers that need a jclass.
			/// </summary>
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
			/// Used by the runtime to wrap an existing Java constant; there is no public
			/// constructor, so values come only from the getters, ValueOf and Values.
			/// </summary>
			internal ActionOnCacheLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;", "")]
			public static unsafe global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock? ValueOf (string? p0)
			{
				// Names must match exactly, e.g. "NO_ACTION"; an unknown name or null makes Java's
				// valueOf throw, and the finally block still deletes the temporary string
				// reference.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;", "")]
			public static unsafe global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock[]? Values ()
			{
				// Each call gets a new Java array and copies it into a new managed array, so
				// callers may change the result freely.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;", null);
				return (global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock));
			}
		}

		/// <summary>
		/// <para>Thrown when a metadata feature is not defined. for instance, auto-cache is not defined. </para>
		/// </summary>
		/// <java-name>
		/// com/here/sdk/core/engine/OptionsReader$MetaDataNotFoundException
		/// </java-name>
		[global::Android.Runtime.Register ("com/here/sdk/core/engine/OptionsReader$MetaDataNotFoundException", DoNotGenerateAcw=true)]
		public class MetaDataNotFoundException : global::Java.Lang.Exception
		{

			/// <summary>
			/// Member table for the exception type; its constructors below look up the Java
			/// constructors through it by signature.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/OptionsReader$MetaDataNotFoundException", typeof (global::Com.Here.Sdk.Core.Engine.OptionsReader.MetaDataNotFoundException));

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
			/// Protected so subclasses can also be wrapped around existing Java references, for
			/// example when a thrown Java exception is brought across to managed code.
			/// </summary>
			protected MetaDataNotFoundException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Exception;)V", "")]
			public unsafe MetaDataNotFoundException (global::Java.Lang.Exception? p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle is already present when the Java side created this object and the
				// runtime is only attaching the managed peer; in that case no second Java instance
				// is made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null cause goes across as a null Java reference instead of failing on the
					// managed side.
					__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
					// StartCreateInstance creates the Java object for GetType(), so a managed
					// subclass maps to its own Java class; SetHandle must bind it to this wrapper
					// before FinishCreateInstance completes construction on it.
					var __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Exception;)V", GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Exception;)V", this, __args);
				} finally {
					// Keeps the managed cause reachable until the JNI calls using its raw handle
					// are done, so the collector cannot release its Java reference mid-call.
					global::System.GC.KeepAlive (p0);
				}
			}

			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe MetaDataNotFoundException (string? p0)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// A null message becomes a null Java string; the local string reference is deleted
				// in finally whether or not construction succeeds.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// <para>Access key ID used to authenticate the SDK instance.</para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.access_key_id
		/// </java-name>
		[global::Android.Runtime.Register ("accessKeyIdName")]
		public const string AccessKeyIdName = "com.here.sdk.access_key_id";

		/// <summary>
		/// <para>Access key secret used to authenticate the SDK instance. </para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.access_key_secret
		/// </java-name>
		[global::Android.Runtime.Register ("accessKeySecretName")]
		public const string AccessKeySecretName = "com.here.sdk.access_key_secret";

		/// <summary>
		/// <para>Enable or disable auto-activation of cache.</para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.auto_update_of_online_cache
		/// </java-name>
		[global::Android.Runtime.Register ("autoUpdateOnlineCache")]
		public const string AutoUpdateOnlineCache = "com.here.sdk.auto_update_of_online_cache";

		/// <summary>
		/// <para>The file system path where the cache is stored.</para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.cache_path
		/// </java-name>
		[global::Android.Runtime.Register ("cachePathKeyName")]
		public const string CachePathKeyName = "com.here.sdk.cache_path";

		/// <summary>
		/// <para>Size of the cache in bytes. </para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.cache_size_in_bytes
		/// </java-name>
		[global::Android.Runtime.Register ("cacheSizeKeyName")]
		public const string CacheSizeKeyName = "com.here.sdk.cache_size_in_bytes";

		/// <summary>
		/// <para>Enable or disable data migration from SDK 3.</para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.enable_migration
		/// </java-name>
		[global::Android.Runtime.Register ("enableMigrationKeyName")]
		public const string EnableMigrationKeyName = "com.here.sdk.enable_migration";

		/// <summary>
		/// <para>Mode to use either NORMAL or ADVANCED Android API Loading.</para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.feature_configuration
		/// </java-name>
		[global::Android.Runtime.Register ("featureConfigurationKeyName")]
		public const string FeatureConfigurationKeyName = "com.here.sdk.feature_configuration";

		/// <summary>
		/// <para>The file-system path where persistent map data is stored. </para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.persistent_map_storage_path
		/// </java-name>
		[global::Android.Runtime.Register ("persistentMapStoragePathKeyName")]
		public const string PersistentMapStoragePathKeyName = "com.here.sdk.persistent_map_storage_path";

		/// <summary>
		/// <para>This political view will be used by the SDK. Several places are affected by the political view, such as the cartographic display style that is loaded. </para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.political_view
		/// </java-name>
		[global::Android.Runtime.Register ("politicalViewKeyName")]
		public const string PoliticalViewKeyName = "com.here.sdk.political_view";

		/// <summary>
		/// <para>The base url string value for routing in the SDK.</para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.routing_engine_baseurl
		/// </java-name>
		[global::Android.Runtime.Register ("routingEngineBaseURL")]
		public const string RoutingEngineBaseURL = "com.here.sdk.routing_engine_baseurl";

		/// <summary>
		/// <para>The base url string value for search in the SDK.</para>
		/// </summary>
		/// <java-name>
		///  com.here.sdk.search_engine_baseurl
		/// </java-name>
		[global::Android.Runtime.Register ("searchEngineBaseURL")]
		public const string SearchEngineBaseURL = "com.here.sdk.search_engine_baseurl";

		/// <summary>
		/// Member table for OptionsReader itself; both getters and the constructor look up their
		/// Java methods here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/OptionsReader", typeof (global::Com.Here.Sdk.Core.Engine.OptionsReader));

		/// <summary>
		/// Raw handle of the Java class, for callers that need a jclass rather than a wrapper.
		/// </summary>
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
		/// Wraps an existing Java OptionsReader; protected so managed subclasses can be wrapped the
		/// same way.
		/// </summary>
		protected OptionsReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe OptionsReader ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the runtime has already attached one, as happens
			// when Java constructs a managed subclass.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor is used, so null is passed as the argument list.
			var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getActionOnCacheLock; the runtime finds the
		/// handler below through the name given in the method's Register attribute when it
		/// registers a managed subclass with Java.
		/// </summary>
		static Delegate cb_getActionOnCacheLock_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it afterwards; CreateDelegate wraps the
		/// callback so a managed exception is handled at the JNI boundary instead of unwinding into
		/// Java.
		/// </summary>
		static Delegate GetGetActionOnCacheLock_Landroid_content_Context_Handler ()
		{
			if (cb_getActionOnCacheLock_Landroid_content_Context_ == null)
				cb_getActionOnCacheLock_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetActionOnCacheLock_Landroid_content_Context_);
			return cb_getActionOnCacheLock_Landroid_content_Context_;
		}

		/// <summary>
		/// Called when Java invokes getActionOnCacheLock on an object with a managed peer: converts
		/// this and the Context from handles without taking ownership, since those references
		/// belong to the Java caller, then calls the virtual method so any override runs.
		/// </summary>
		static IntPtr n_GetActionOnCacheLock_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Core.Engine.OptionsReader __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.OptionsReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the result, or a null handle
			// when the method returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetActionOnCacheLock (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getOptionsFromManifestFile, found through
		/// the handler name in that method's Register attribute.
		/// </summary>
		static Delegate cb_getOptionsFromManifestFile_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy creation as the getActionOnCacheLock handler, built once and then reused.
		/// </summary>
		static Delegate GetGetOptionsFromManifestFile_Landroid_content_Context_Handler ()
		{
			if (cb_getOptionsFromManifestFile_Landroid_content_Context_ == null)
				cb_getOptionsFromManifestFile_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetOptionsFromManifestFile_Landroid_content_Context_);
			return cb_getOptionsFromManifestFile_Landroid_content_Context_;
		}

		/// <summary>
		/// Converts the JNI handles without taking ownership, calls the virtual method so an
		/// override runs, and returns a new local reference to the SDKOptions result.
		/// </summary>
		static IntPtr n_GetOptionsFromManifestFile_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Here.Sdk.Core.Engine.OptionsReader __this = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.OptionsReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOptionsFromManifestFile (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='OptionsReader']/method[@name='getActionOnCacheLock' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getActionOnCacheLock", "(Landroid/content/Context;)Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;", "GetGetActionOnCacheLock_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock? GetActionOnCacheLock (global::Android.Content.Context? p0)
		{
			// Passes the Context as a raw handle, with null sent as a null reference, and wraps
			// the returned constant.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeVirtualObjectMethod compares this object's type with the declaring type to
				// choose a virtual or non-virtual Java call, so an override that calls base
				// reaches the Java implementation instead of looping back through
				// n_GetActionOnCacheLock.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionOnCacheLock.(Landroid/content/Context;)Lcom/here/sdk/core/engine/OptionsReader$ActionOnCacheLock;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.OptionsReader.ActionOnCacheLock> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper reachable until the Java call that uses its handle has
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='OptionsReader']/method[@name='getOptionsFromManifestFile' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getOptionsFromManifestFile", "(Landroid/content/Context;)Lcom/here/sdk/core/engine/SDKOptions;", "GetGetOptionsFromManifestFile_Landroid_content_Context_Handler")]
		public virtual unsafe global::Com.Here.Sdk.Core.Engine.SDKOptions? GetOptionsFromManifestFile (global::Android.Content.Context? p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Wraps the Java SDKOptions result through its registered wrapper type; a null
				// Java result gives null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOptionsFromManifestFile.(Landroid/content/Context;)Lcom/here/sdk/core/engine/SDKOptions;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.SDKOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Context wrapper reachable until the Java call that uses its handle has
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
