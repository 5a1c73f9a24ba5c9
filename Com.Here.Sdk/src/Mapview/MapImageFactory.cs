/*
 * Exposes one static Java method that turns an Android Bitmap into a MapImage. The member table
 * resolves the Java class and its methods once. The threshold properties tie inherited calls to
 * this class. FromBitmap passes the bitmap's handle, or a null reference, as a single JNI argument
 * and calls the static method by its signature. It wraps the result as a MapImage, taking over the
 * local reference the call returned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	/// <summary>
	/// Managed peer of com.here.sdk.mapview.MapImageFactory: makes marker images.
	/// </summary>
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapImageFactory']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapImageFactory", DoNotGenerateAcw=true)]
	public sealed class MapImageFactory : global::Java.Lang.Object {
		/// <summary>
		/// Must name the same Java class as the Register attribute, or the method lookup in
		/// FromBitmap fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapImageFactory", typeof (MapImageFactory));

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

		internal MapImageFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("fromBitmap", "(Landroid/graphics/Bitmap;)Lcom/here/sdk/mapview/MapImage;", "")]
		public static unsafe global::Com.Here.Sdk.Mapview.MapImage FromBitmap (global::Android.Graphics.Bitmap bitmap)
		{
			// The name and JNI signature must match the Register attribute and the Java method; a
			// change to either breaks the lookup at call time.
			const string __id = "fromBitmap.(Landroid/graphics/Bitmap;)Lcom/here/sdk/mapview/MapImage;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null bitmap is passed on as a null Java reference, and the Java side decides
				// how to handle it.
				__args [0] = new JniArgumentValue (bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object) bitmap).Handle);
				// TransferLocalRef lets the returned wrapper free the local reference; if Java
				// returns null, the result is null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Mapview.MapImage> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the bitmap wrapper alive until the Java call ends, so its handle stays
				// valid while Java reads it.
				GC.KeepAlive (bitmap);
			}
		}
	}
}
