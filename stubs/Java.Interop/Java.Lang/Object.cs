// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java instance. A handle is an
// entry of the in-process JavaHeap; the peer table maps it back to this object. A peer made in C#
// (new SomeListener()) gets a fresh instance of its own class.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public partial class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		public Object ()
		{
			SetHandle (JavaHeap.New (JavaHeap.JavaNameOf (GetType ())), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => typeof (Object);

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
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaHeap.GetObject (handle, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T) JavaHeap.GetObject (handle, typeof (T));

		public override string ToString ()
		{
			var instance = JavaHeap.Get (handle);
			return instance?.Value as string ?? $"{instance?.ClassName?.Replace ('/', '.') ?? GetType ().FullName}@{handle.ToInt64 ():x}";
		}

		public static implicit operator Object (int value) => new Integer (value);
	}
}
