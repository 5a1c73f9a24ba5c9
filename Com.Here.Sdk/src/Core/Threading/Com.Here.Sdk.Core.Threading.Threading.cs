/*
 * Gives managed code access to the static platform-threading hook on the Java Threading class. The
 * PlatformThreading property's getter calls getPlatformThreading and wraps the returned object as
 * IPlatformThreading. Its setter passes the given object's Java handle, or a null reference, to
 * setPlatformThreading. Both go through the shared peer members by name and signature, with no
 * cached method IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Threading {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='Threading']"
	[Register ("com/here/sdk/core/threading/Threading", DoNotGenerateAcw=true)]
	public sealed partial class Threading : global::Com.Here.Sdk.NativeBase {

		/// <summary>
		/// Hides the base class_ref so lookups use the Threading class itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/threading/Threading", typeof (Threading));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal Threading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::Com.Here.Sdk.Core.Threading.IPlatformThreading? PlatformThreading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='Threading']/method[@name='getPlatformThreading' and count(parameter)=0]"
			[Register ("getPlatformThreading", "()Lcom/here/sdk/core/threading/PlatformThreading;", "")]
			get {
				const string __id = "getPlatformThreading.()Lcom/here/sdk/core/threading/PlatformThreading;";
				try {
					// getPlatformThreading takes no arguments, hence the null argument pointer.
					// The returned local reference is owned by the resulting wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.IPlatformThreading> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/class[@name='Threading']/method[@name='setPlatformThreading' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.threading.PlatformThreading']]"
			[Register ("setPlatformThreading", "(Lcom/here/sdk/core/threading/PlatformThreading;)V", "")]
			set {
				const string __id = "setPlatformThreading.(Lcom/here/sdk/core/threading/PlatformThreading;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference. Otherwise the managed
					// peer's handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Keeps the managed peer reachable until the Java call has returned, so its
					// handle cannot be released while the call is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
