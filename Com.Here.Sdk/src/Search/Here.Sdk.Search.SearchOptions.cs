/*
 * Holds the options for a search as a Java object whose languageCode and maxItems fields are read
 * and written directly through JNI, with no Java getter or setter involved. A caller builds one
 * with either constructor and then sets or reads the two properties. Each access crosses into
 * Java, so the Java object stays the single source of truth.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search
{
	[global::Android.Runtime.Register ("com/here/sdk/search/SearchOptions", DoNotGenerateAcw=true)]
	public sealed class SearchOptions : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/SearchOptions", typeof (SearchOptions));

		[global::Android.Runtime.Register ("languageCode")]
		public global::Com.Here.Sdk.Core.LanguageCode LanguageCode {
			get { return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (_members.InstanceFields.GetObjectValue ("languageCode.Lcom/here/sdk/core/LanguageCode;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Gets a local reference for the value's Java object, with null giving a null
				// reference that clears the field. The Java field keeps its own reference, so the
				// local one is deleted once the write is done.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("languageCode.Lcom/here/sdk/core/LanguageCode;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The field holds a boxed java.lang.Integer, so it can be null (left unset) as well as
		/// hold any int, including 0.
		/// </summary>
		[global::Android.Runtime.Register ("maxItems")]
		public global::Java.Lang.Integer MaxItems {
			get { return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceFields.GetObjectValue ("maxItems.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("maxItems.Ljava/lang/Integer;", this, new JniObjectReference (native_value));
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "This is required to ensure that the function overload resolves differently from the super constructor.")]
		internal SearchOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Creates a Java SearchOptions object with its no-argument constructor and binds this
		/// wrapper to it.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SearchOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// attached to it, so no second object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// StartCreateInstance allocates the Java object for this runtime type, and
				// SetHandle binds it before FinishCreateInstance runs the Java constructor on it.
				// FinishCreateInstance works on this wrapper's handle, so this order must hold.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::System.Obsolete ("deprecated")]
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/LanguageCode;Ljava/lang/Integer;)V", "")]
		public unsafe SearchOptions (global::Com.Here.Sdk.Core.LanguageCode p0, global::Java.Lang.Integer p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a null Java reference, so either option can be left
				// unset at construction.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/LanguageCode;Ljava/lang/Integer;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/LanguageCode;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Keeps both argument wrappers reachable until the Java constructor has returned,
				// so their Java objects cannot be released while their raw handles are in use.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
