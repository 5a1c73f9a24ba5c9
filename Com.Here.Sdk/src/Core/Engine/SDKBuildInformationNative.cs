/*
 * Exposes the Java SDKBuildInformation class, whose only public method here is a static call that
 * returns the SDK version as a wrapped SDKVersion object. It derives from NativeBase rather than
 * directly from Java.Lang.Object, and it has only an internal constructor for wrapping existing
 * Java references, so it is used through the static method.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core.Engine
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKBuildInformation']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/SDKBuildInformation", DoNotGenerateAcw=true)]
	public sealed class SDKBuildInformation : global::Com.Here.Sdk.Core.Engine.NativeBase
	{
		/// <summary>
		/// Member table through which the static sdkVersion method is looked up by name and
		/// signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/SDKBuildInformation", typeof (global::Com.Here.Sdk.Core.Engine.SDKBuildInformation));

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
		/// Used by the runtime to wrap an existing Java reference; callers cannot create instances.
		/// </summary>
		internal SDKBuildInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/class[@name='SDKBuildInformation']/method[@name='sdkVersion' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sdkVersion", "()Lcom/here/sdk/core/engine/SDKVersion;", "")]
		public static unsafe global::Com.Here.Sdk.Core.Engine.SDKVersion? SdkVersion ()
		{
			// The method takes no arguments, so null is passed; the returned local reference is
			// handed to the wrapper, and a null Java result gives null.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("sdkVersion.()Lcom/here/sdk/core/engine/SDKVersion;", null);
			return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Engine.SDKVersion> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
