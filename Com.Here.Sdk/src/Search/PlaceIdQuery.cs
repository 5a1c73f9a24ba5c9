/*
 * Wraps the Java class com/here/sdk/search/PlaceIdQuery: the object itself lives on the Java side
 * and every read, write or construction goes through JNI using the static _members lookup table.
 * The Id property reads and writes the Java field "id" directly by its signature instead of
 * calling accessor methods, and the public constructor creates the Java instance from a string.
 */
using System;
using Android.Runtime;
using Com.Here.Sdk.Core;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Search
{
	/// <summary>
	/// <para>A query type to get place details based on a place id.</para>
	/// </summary>
	/// <since version="3.20" />
	[global::Android.Runtime.Register ("com/here/sdk/search/PlaceIdQuery", DoNotGenerateAcw=true)]
	public sealed partial class PlaceIdQuery : global::Java.Lang.Object {
		/// <summary>
		/// <para>HERE place id is a required field. Other fields are optional.</para>
		/// </summary>
		/// <since version="3.20" />
		[global::Android.Runtime.Register ("id")]
		public string Id {
			get {
				// GetObjectValue hands back a local reference to the Java string; GetString with
				// TransferLocalRef converts it to a managed string and releases that reference, so
				// nothing is left to free here.
				var __v = _members.InstanceFields.GetObjectValue ("id.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The managed value is copied into a new Java local reference, which the finally
				// block deletes whether or not SetValue throws, so repeated writes do not pile up
				// local references.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("id.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic type can't be statically determined.", Justification = "Type is preserved by the Java(TM)Implementor and surfaced via JniPeerMembers.")]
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
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes
		/// ownership of the reference.
		/// </summary>
		internal PlaceIdQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='PlaceIdQuery']/constructor[@name='PlaceIdQuery' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PlaceIdQuery (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object already exists, so a second one is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor with the same
				// arguments; that call works on this wrapper's handle, so the handle has to be set
				// first.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((global::System.Object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the JNI class and the member lookups keyed by the signature strings above; it is
		/// shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/PlaceIdQuery", typeof (PlaceIdQuery));


	}
}
