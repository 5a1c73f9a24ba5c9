/*
 * Binds the Java class com/here/time/Duration and its static factory ofSeconds. OfSeconds sends
 * the count to Java unchanged as a long and wraps the returned Java object; the managed class has
 * no members that read the value back.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Time {

	/// <summary>
	/// Managed peer of com.here.time.Duration, the SDK's own time span (not System.TimeSpan).
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.time']/class[@name='Duration']"
	[global::Android.Runtime.Register ("com/here/time/Duration", DoNotGenerateAcw=true)]
	public sealed class Duration : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/time/Duration", typeof (Duration));

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		internal Duration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("ofSeconds", "(J)Lcom/here/time/Duration;", "")]
		public static unsafe global::Com.Here.Time.Duration OfSeconds (long seconds)
		{
			// Method name plus JNI signature: (J) is one Java long parameter and the return type
			// is com/here/time/Duration, so OfSeconds(90) calls ofSeconds(90L).
			const string __id = "ofSeconds.(J)Lcom/here/time/Duration;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (seconds);
				// GetObject takes over the returned local reference and reuses or creates the
				// managed wrapper; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
