/*
 * Wraps the Java class com/here/sdk/core/engine/SDKOptions: each property reads or writes one Java
 * field directly over JNI, and six constructor overloads create the Java object from one to six
 * arguments. Properties keep nothing in managed code, so every get asks Java again, and a change
 * made on the Java side shows up on the next read. String and map values cross as short-lived JNI
 * local references that are deleted in finally blocks, while the Java field or object keeps
 * whatever it stores. Each constructor allocates the Java object, binds it to this wrapper and
 * only then runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Core.Engine {
	[Register ("com/here/sdk/core/engine/SDKOptions", DoNotGenerateAcw = true)]
	public sealed class SDKOptions : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java class and its field and constructor IDs; each property
		/// below resolves its field by a "name.signature" string, where the part after the dot is
		/// the JNI type code.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/core/engine/SDKOptions", typeof (SDKOptions));

		[Register ("accessKeyId")]
		public string AccessKeyId {
			get {
				// GetObjectValue returns a local reference, and GetString with TransferLocalRef
				// turns it into a .NET string and frees that reference; a null Java field reads as
				// a null string.
				var __v = _members.InstanceFields.GetObjectValue ("accessKeyId.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed string into a new Java string held by a local reference,
				// which must be released once the field has been set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// The Java field keeps its own reference to the string, so deleting the local
					// reference in finally does not clear the field.
					_members.InstanceFields.SetValue ("accessKeyId.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("accessKeySecret")]
		public string AccessKeySecret {
			get {
				// Same read pattern as AccessKeyId: read a local reference, convert it, free it.
				var __v = _members.InstanceFields.GetObjectValue ("accessKeySecret.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("accessKeySecret.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("autoUpdateOfOnlineCache")]
		public bool AutoUpdateOfOnlineCache {
			get {
				// "Z" is the JNI code for boolean; primitive fields carry no references, so getter
				// and setter need no cleanup.
				return _members.InstanceFields.GetBooleanValue ("autoUpdateOfOnlineCache.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("autoUpdateOfOnlineCache.Z", this, value);
			}
		}

		[Register ("cachePath")]
		public string CachePath {
			get {
				// Read on every access; the path is whatever the Java field holds at that moment,
				// including any value set from Java.
				var __v = _members.InstanceFields.GetObjectValue ("cachePath.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("cachePath.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("cacheSizeInBytes")]
		public long CacheSizeInBytes {
			get {
				// "J" is the JNI code for a 64-bit Java long, which matches the C# long one to one
				// with no range conversion.
				return _members.InstanceFields.GetInt64Value ("cacheSizeInBytes.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("cacheSizeInBytes.J", this, value);
			}
		}

		[Register ("customEngineBaseUrls")]
		public global::System.Collections.IDictionary CustomEngineBaseUrls {
			get {
				// The Java Map comes back wrapped as a JavaDictionary, read from the field again
				// on every access rather than cached.
				var __v = _members.InstanceFields.GetObjectValue ("customEngineBaseUrls.Ljava/util/Map;", this);
				return JavaDictionary.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Builds a Java Map local reference from the managed dictionary; the finally block
				// frees that local reference after the field stores the map.
				IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("customEngineBaseUrls.Ljava/util/Map;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("persistentMapStoragePath")]
		public string PersistentMapStoragePath {
			get {
				// Same string field pattern; a get after a set returns the value now held by the
				// Java field.
				var __v = _members.InstanceFields.GetObjectValue ("persistentMapStoragePath.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("persistentMapStoragePath.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("politicalView")]
		public string PoliticalView {
			get {
				// A null value written through the setter is read back here as a null string.
				var __v = _members.InstanceFields.GetObjectValue ("politicalView.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("politicalView.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("scope")]
		public string Scope {
			get {
				// Like the other string properties, this reads the Java field and does not call
				// the engine's SetAccessScope.
				var __v = _members.InstanceFields.GetObjectValue ("scope.Ljava/lang/String;", this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("scope.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Handle of the cached Java class reference, also returned by ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SDKOptions, for example one returned by SDKNativeEngine.Options;
		/// transfer tells whether this wrapper takes over the given reference.
		/// </summary>
		internal SDKOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SDKOptions (string accessKeyId) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The chained constructor passes IntPtr.Zero, so this is normally zero; when a peer is
			// already attached, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_accessKeyId = JNIEnv.NewString (accessKeyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_accessKeyId);
				// Allocates the Java object, binds it with SetHandle, and only then runs the Java
				// constructor, so a callback during construction can already find this wrapper.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleted only after FinishCreateInstance, because the Java constructor still
				// reads the argument; if it stores the string, its own field keeps it alive.
				JNIEnv.DeleteLocalRef (native_accessKeyId);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SDKOptions (string accessKeyId, string accessKeySecret) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_accessKeyId = JNIEnv.NewString (accessKeyId);
			IntPtr native_accessKeySecret = JNIEnv.NewString (accessKeySecret);
			try {
				// Argument slots must follow the order in the signature string: slot 0 is
				// accessKeyId and slot 1 is accessKeySecret.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accessKeyId);
				__args [1] = new JniArgumentValue (native_accessKeySecret);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessKeyId);
				JNIEnv.DeleteLocalRef (native_accessKeySecret);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SDKOptions (string accessKeyId, string accessKeySecret, string cachePath) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_accessKeyId = JNIEnv.NewString (accessKeyId);
			IntPtr native_accessKeySecret = JNIEnv.NewString (accessKeySecret);
			IntPtr native_cachePath = JNIEnv.NewString (cachePath);
			try {
				// Three slots for three strings; the three local references are freed together in
				// the finally block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_accessKeyId);
				__args [1] = new JniArgumentValue (native_accessKeySecret);
				__args [2] = new JniArgumentValue (native_cachePath);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessKeyId);
				JNIEnv.DeleteLocalRef (native_accessKeySecret);
				JNIEnv.DeleteLocalRef (native_cachePath);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public unsafe SDKOptions (string accessKeyId, string accessKeySecret, string cachePath, long cacheSizeInBytes) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_accessKeyId = JNIEnv.NewString (accessKeyId);
			IntPtr native_accessKeySecret = JNIEnv.NewString (accessKeySecret);
			IntPtr native_cachePath = JNIEnv.NewString (cachePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_accessKeyId);
				__args [1] = new JniArgumentValue (native_accessKeySecret);
				__args [2] = new JniArgumentValue (native_cachePath);
				// The long goes in by value with no JNI reference, so only the three strings at
				// slots 0 to 2 are freed: four arguments, three deletions.
				__args [3] = new JniArgumentValue (cacheSizeInBytes);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessKeyId);
				JNIEnv.DeleteLocalRef (native_accessKeySecret);
				JNIEnv.DeleteLocalRef (native_cachePath);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", "")]
		public unsafe SDKOptions (string accessKeyId, string accessKeySecret, string cachePath, long cacheSizeInBytes, string persistentMapStoragePath) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_accessKeyId = JNIEnv.NewString (accessKeyId);
			IntPtr native_accessKeySecret = JNIEnv.NewString (accessKeySecret);
			IntPtr native_cachePath = JNIEnv.NewString (cachePath);
			IntPtr native_persistentMapStoragePath = JNIEnv.NewString (persistentMapStoragePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_accessKeyId);
				__args [1] = new JniArgumentValue (native_accessKeySecret);
				__args [2] = new JniArgumentValue (native_cachePath);
				// Slot 3 holds the long, so persistentMapStoragePath moves to slot 4, matching the
				// "JLjava/lang/String;" tail of the signature.
				__args [3] = new JniArgumentValue (cacheSizeInBytes);
				__args [4] = new JniArgumentValue (native_persistentMapStoragePath);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessKeyId);
				JNIEnv.DeleteLocalRef (native_accessKeySecret);
				JNIEnv.DeleteLocalRef (native_cachePath);
				JNIEnv.DeleteLocalRef (native_persistentMapStoragePath);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe SDKOptions (string accessKeyId, string accessKeySecret, string cachePath, long cacheSizeInBytes, string persistentMapStoragePath, string scope) : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_accessKeyId = JNIEnv.NewString (accessKeyId);
			IntPtr native_accessKeySecret = JNIEnv.NewString (accessKeySecret);
			IntPtr native_cachePath = JNIEnv.NewString (cachePath);
			IntPtr native_persistentMapStoragePath = JNIEnv.NewString (persistentMapStoragePath);
			IntPtr native_scope = JNIEnv.NewString (scope);
			try {
				// Six slots: four strings before and after the long at slot 3, then scope at slot
				// 5, and each of the five string local references is deleted in finally.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_accessKeyId);
				__args [1] = new JniArgumentValue (native_accessKeySecret);
				__args [2] = new JniArgumentValue (native_cachePath);
				__args [3] = new JniArgumentValue (cacheSizeInBytes);
				__args [4] = new JniArgumentValue (native_persistentMapStoragePath);
				__args [5] = new JniArgumentValue (native_scope);
				// The signature string alone picks which Java constructor runs, so its type codes
				// must match the slots filled above exactly.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;JLjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessKeyId);
				JNIEnv.DeleteLocalRef (native_accessKeySecret);
				JNIEnv.DeleteLocalRef (native_cachePath);
				JNIEnv.DeleteLocalRef (native_persistentMapStoragePath);
				JNIEnv.DeleteLocalRef (native_scope);
			}
		}
	}
}
