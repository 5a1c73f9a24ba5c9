// Stand-in for Mono.Android's Java.Lang.Throwable and Java.Lang.Exception: a Java exception peer that
// is also a System.Exception (it is thrown and reported as one).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		IntPtr handle;

		public Throwable ()
		{
			SetHandle (JavaHeap.New (JavaHeap.JavaNameOf (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (string message) : base (message)
		{
			SetHandle (JavaHeap.New (JavaHeap.JavaNameOf (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Throwable);

		/// <summary>
		/// The transfer argument is ignored in this stub; in Mono.Android it decides whether the
		/// given local reference is replaced by a global one and released.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaHeap.AddPeer (value, this);
		}

		public void Dispose ()
		{
			Dispose (true);
			JavaHeap.RemovePeer (handle, this);
			handle = IntPtr.Zero;
		}

		protected virtual void Dispose (bool disposing)
		{
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception ()
		{
		}

		public Exception (string message) : base (message)
		{
		}

		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
