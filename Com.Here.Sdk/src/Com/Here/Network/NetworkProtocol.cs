/*
 * Exposes a Java network class and its two nested Java types, an HTTP verb enum and a request
 * object, to managed code over JNI. Each managed call turns its arguments into JNI values, making
 * local references for strings and arrays. It then invokes the Java member through the type's
 * cached JniPeerMembers, wraps whatever comes back, and frees the local references in a finally
 * block. RegisterClient, Send and Shutdown are virtual and each has a static native callback, so
 * Java calls on a managed subclass reach the managed override. All three types need their static
 * _members field before any class_ref lookup or invocation.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']"
	[global::Android.Runtime.Register ("com/here/network/NetworkProtocol", DoNotGenerateAcw=true)]
	public class NetworkProtocol : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']"
		[global::Android.Runtime.Register ("com/here/network/NetworkProtocol$HttpVerb", DoNotGenerateAcw=true)]
		public sealed class HttpVerb : global::Java.Lang.Enum {


			/// <summary>
			/// Cached JNI field ID for the DELETE enum constant; IntPtr.Zero means it has not been
			/// looked up yet. It is filled on the first read of Delete and reused after that.
			/// </summary>
			static IntPtr DELETE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']/field[@name='DELETE']"
			[Register ("DELETE")]
			public static global::Com.Here.Network.NetworkProtocol.HttpVerb Delete {
				get {
					// The check and the assignment are not locked, so two threads may both look up
					// the ID; JNI gives the same ID for the same field, so the race only costs a
					// repeated lookup.
					if (DELETE_jfieldId == IntPtr.Zero)
						DELETE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DELETE", "Lcom/here/network/NetworkProtocol$HttpVerb;");
					// Only the field ID is cached, not the constant, so every read is a JNI call.
					// GetStaticObjectField returns a new local reference, and TransferLocalRef
					// hands it to GetObject, which takes ownership, so no DeleteLocalRef is needed
					// here.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (JNIEnv.GetStaticObjectField (class_ref, DELETE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the GET constant, filled lazily on the first read of Get, the
			/// same way as for Delete.
			/// </summary>
			static IntPtr GET_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']/field[@name='GET']"
			[Register ("GET")]
			public static global::Com.Here.Network.NetworkProtocol.HttpVerb Get {
				get {
					if (GET_jfieldId == IntPtr.Zero)
						GET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GET", "Lcom/here/network/NetworkProtocol$HttpVerb;");
					// Each read returns a wrapper for the same Java constant, so comparing the
					// wrapped objects with Equals compares the Java identities.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (JNIEnv.GetStaticObjectField (class_ref, GET_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the HEAD constant, filled on the first read of Head.
			/// </summary>
			static IntPtr HEAD_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']/field[@name='HEAD']"
			[Register ("HEAD")]
			public static global::Com.Here.Network.NetworkProtocol.HttpVerb Head {
				get {
					if (HEAD_jfieldId == IntPtr.Zero)
						HEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD", "Lcom/here/network/NetworkProtocol$HttpVerb;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (JNIEnv.GetStaticObjectField (class_ref, HEAD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the PATCH constant, filled on the first read of Patch.
			/// </summary>
			static IntPtr PATCH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']/field[@name='PATCH']"
			[Register ("PATCH")]
			public static global::Com.Here.Network.NetworkProtocol.HttpVerb Patch {
				get {
					if (PATCH_jfieldId == IntPtr.Zero)
						PATCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PATCH", "Lcom/here/network/NetworkProtocol$HttpVerb;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (JNIEnv.GetStaticObjectField (class_ref, PATCH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the POST constant, filled on the first read of Post.
			/// </summary>
			static IntPtr POST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']/field[@name='POST']"
			[Register ("POST")]
			public static global::Com.Here.Network.NetworkProtocol.HttpVerb Post {
				get {
					if (POST_jfieldId == IntPtr.Zero)
						POST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POST", "Lcom/here/network/NetworkProtocol$HttpVerb;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (JNIEnv.GetStaticObjectField (class_ref, POST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID cache for the PUT constant, filled on the first read of Put.
			/// </summary>
			static IntPtr PUT_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']/field[@name='PUT']"
			[Register ("PUT")]
			public static global::Com.Here.Network.NetworkProtocol.HttpVerb Put {
				get {
					if (PUT_jfieldId == IntPtr.Zero)
						PUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PUT", "Lcom/here/network/NetworkProtocol$HttpVerb;");
					return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (JNIEnv.GetStaticObjectField (class_ref, PUT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle of the Java enum, passed as the class argument to every static
			/// field lookup above. Reading it touches the static _members field, so that field is
			/// initialized before the handle is used.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java reference that already exists. transfer says whether this wrapper takes
			/// ownership of that reference. It is internal because instances only come from Java,
			/// through the properties and methods here.
			/// </summary>
			internal HttpVerb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/here/network/NetworkProtocol$HttpVerb;", "")]
			public static unsafe global::Com.Here.Network.NetworkProtocol.HttpVerb ValueOf (string p0)
			{
				// The key joins the Java method name and its JNI signature. StaticMethods resolves
				// the method ID once per key and caches it.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/here/network/NetworkProtocol$HttpVerb;";
				// Makes a local reference to a Java copy of the name; a null name is passed as a
				// null reference. Java's Enum valueOf throws for a name that matches no constant,
				// and that exception reaches the caller.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Static invocation on the enum class; the single argument slot holds the
					// string reference made above.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the returned local reference to GetObject, so the
					// wrapper owns it and nothing else frees it here.
					return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on both success and failure, so the string reference never leaks even
					// when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.HttpVerb']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/here/network/NetworkProtocol$HttpVerb;", "")]
			public static unsafe global::Com.Here.Network.NetworkProtocol.HttpVerb[] Values ()
			{
				const string __id = "values.()[Lcom/here/network/NetworkProtocol$HttpVerb;";
				// The Java values method returns a fresh array of every constant in declaration
				// order. GetArray copies each element into a new managed array and, with
				// TransferLocalRef, releases the Java array reference; the cast is needed because
				// GetArray returns a plain Array.
				return (global::Com.Here.Network.NetworkProtocol.HttpVerb[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Here.Network.NetworkProtocol.HttpVerb));
			}

			/// <summary>
			/// Per-type member cache keyed by the JNI class name; every field and method lookup in
			/// HttpVerb goes through it. Being static readonly, it is created once.
			/// </summary>
			private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/network/NetworkProtocol$HttpVerb", typeof (HttpVerb));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']"
		[global::Android.Runtime.Register ("com/here/network/NetworkProtocol$Request", DoNotGenerateAcw=true)]
		public class Request : global::Java.Lang.Object {
			/// <summary>
			/// JNI handle of the Java Request class, read from this type's own member cache.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Returns Request's own cache so its getters resolve against the Request class,
				// not the outer class.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Request that already exists, for example one returned from Java, or a
			/// subclass built on a reference it already has.
			/// </summary>
			protected Request (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/constructor[@name='NetworkProtocol.Request' and count(parameter)=17 and parameter[1][@type='com.here.network.NetworkProtocol'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.here.network.NetworkProtocol.HttpVerb'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='java.lang.String[]'] and parameter[9][@type='byte[]'] and parameter[10][@type='boolean'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='int'] and parameter[13][@type='int'] and parameter[14][@type='java.lang.String'] and parameter[15][@type='int'] and parameter[16][@type='java.lang.String'] and parameter[17][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/here/network/NetworkProtocol;Ljava/lang/String;Lcom/here/network/NetworkProtocol$HttpVerb;IIII[Ljava/lang/String;[BZLjava/lang/String;IILjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe Request (global::Com.Here.Network.NetworkProtocol __self, string p0, global::Com.Here.Network.NetworkProtocol.HttpVerb p1, int p2, int p3, int p4, int p5, string[] p6, byte[] p7, bool p8, string p9, int p10, int p11, string p12, int p13, string p14, string p15, string p16) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Built at run time instead of as a constant because the Java class is an inner
				// class: its constructor's first parameter is the enclosing instance, whose JNI
				// name comes from the declaring type. GetType() is the runtime type, so for a
				// managed subclass the declaring type is that subclass's.
				string __id = "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Lcom/here/network/NetworkProtocol$HttpVerb;IIII[Ljava/lang/String;[BZLjava/lang/String;IILjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
				// A non-zero handle means a Java object is already bound to this wrapper, so the
				// Java constructor must not run a second time.
				if (Handle != IntPtr.Zero)
					return;

				// Each string and array argument becomes a JNI local reference before the call; a
				// null string or array becomes a null reference. The integer and boolean arguments
				// are passed as they are, with no range checks on the managed side.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p6 = JNIEnv.NewArray (p6);
				IntPtr native_p7 = JNIEnv.NewArray (p7);
				IntPtr native_p9 = JNIEnv.NewString (p9);
				IntPtr native_p12 = JNIEnv.NewString (p12);
				IntPtr native_p14 = JNIEnv.NewString (p14);
				IntPtr native_p15 = JNIEnv.NewString (p15);
				IntPtr native_p16 = JNIEnv.NewString (p16);
				try {
					// Eighteen slots: the enclosing NetworkProtocol first, then the 17 declared
					// parameters in the order of the JNI signature. A slot out of order would
					// deliver a value to the wrong Java parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [18];
					// Casting to object before comparing with null skips any user-defined equality
					// operator; a null outer instance or verb is passed to Java as a null
					// reference.
					__args [0] = new JniArgumentValue (((object) __self) == null ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					__args [1] = new JniArgumentValue (native_p0);
					__args [2] = new JniArgumentValue (((object) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
					__args [3] = new JniArgumentValue (p2);
					__args [4] = new JniArgumentValue (p3);
					__args [5] = new JniArgumentValue (p4);
					__args [6] = new JniArgumentValue (p5);
					__args [7] = new JniArgumentValue (native_p6);
					__args [8] = new JniArgumentValue (native_p7);
					__args [9] = new JniArgumentValue (p8);
					__args [10] = new JniArgumentValue (native_p9);
					__args [11] = new JniArgumentValue (p10);
					__args [12] = new JniArgumentValue (p11);
					__args [13] = new JniArgumentValue (native_p12);
					__args [14] = new JniArgumentValue (p13);
					__args [15] = new JniArgumentValue (native_p14);
					__args [16] = new JniArgumentValue (native_p15);
					__args [17] = new JniArgumentValue (native_p16);
					// Runs the Java constructor for the runtime type. The handle must be set
					// before FinishCreateInstance, which works on this wrapper and needs the Java
					// object to be bound to it already.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The finally block releases every local reference made above, even if the
					// Java constructor throws.
					JNIEnv.DeleteLocalRef (native_p0);
					// A null array produced a null reference, so there is nothing to copy back or
					// delete. Otherwise, CopyArray writes the Java array's contents back into the
					// caller's managed array, so changes made on the Java side show up in p6 and
					// p7.
					if (p6 != null) {
						JNIEnv.CopyArray (native_p6, p6);
						JNIEnv.DeleteLocalRef (native_p6);
					}
					if (p7 != null) {
						JNIEnv.CopyArray (native_p7, p7);
						JNIEnv.DeleteLocalRef (native_p7);
					}
					JNIEnv.DeleteLocalRef (native_p9);
					JNIEnv.DeleteLocalRef (native_p12);
					JNIEnv.DeleteLocalRef (native_p14);
					JNIEnv.DeleteLocalRef (native_p15);
					JNIEnv.DeleteLocalRef (native_p16);
					// Keeps the managed wrappers and arrays reachable until the JNI call has
					// returned, so the Java objects behind the handles in __args stay alive during
					// the call.
					GC.KeepAlive (__self);
					GC.KeepAlive (p1);
					GC.KeepAlive (p6);
					GC.KeepAlive (p7);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='hasProxy' and count(parameter)=0]"
			public unsafe bool HasProxy {
				[Register ("hasProxy", "()Z", "")]
				get {
					const string __id = "hasProxy.()Z";
					// A non-virtual call runs the Java Request's own hasProxy even if the Java
					// object is a subclass. Nothing is cached, so each read of this property is a
					// JNI call.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='caCertificatePem' and count(parameter)=0]"
			[Register ("caCertificatePem", "()Ljava/lang/String;", "")]
			public unsafe string CaCertificatePem ()
			{
				const string __id = "caCertificatePem.()Ljava/lang/String;";
				// GetString with TransferLocalRef turns the returned Java string into a managed
				// string and frees the local reference; a null Java result becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='certificatePath' and count(parameter)=0]"
			[Register ("certificatePath", "()Ljava/lang/String;", "")]
			public unsafe string CertificatePath ()
			{
				const string __id = "certificatePath.()Ljava/lang/String;";
				// Same pattern as CaCertificatePem: one non-virtual call, and the returned string
				// reference is converted and released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='clientCertificatePem' and count(parameter)=0]"
			[Register ("clientCertificatePem", "()Ljava/lang/String;", "")]
			public unsafe string ClientCertificatePem ()
			{
				const string __id = "clientCertificatePem.()Ljava/lang/String;";
				// Fetches a fresh string from Java on each call; the managed side keeps no copy.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='clientId' and count(parameter)=0]"
			[Register ("clientId", "()I", "")]
			public unsafe int ClientId ()
			{
				const string __id = "clientId.()I";
				// Integer getters return the Java int unchanged; this wrapper does no range checks
				// or unit conversion.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='clientPrivateKeyPem' and count(parameter)=0]"
			[Register ("clientPrivateKeyPem", "()Ljava/lang/String;", "")]
			public unsafe string ClientPrivateKeyPem ()
			{
				const string __id = "clientPrivateKeyPem.()Ljava/lang/String;";
				// Same conversion as the other string getters, with null passed through as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='connectTimeout' and count(parameter)=0]"
			[Register ("connectTimeout", "()I", "")]
			public unsafe int ConnectTimeout ()
			{
				const string __id = "connectTimeout.()I";
				// Returns the value exactly as the Java object reports it; any meaning of zero or
				// negative values is decided on the Java side.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='headers' and count(parameter)=0]"
			[Register ("headers", "()[Ljava/lang/String;", "")]
			public unsafe string[] Headers ()
			{
				const string __id = "headers.()[Ljava/lang/String;";
				// GetArray copies each element into a new managed string array, so changing the
				// returned array does not change the Java object. A null Java array gives null.
				return (string[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='maxRetries' and count(parameter)=0]"
			[Register ("maxRetries", "()I", "")]
			public unsafe int MaxRetries ()
			{
				const string __id = "maxRetries.()I";
				// Plain non-virtual int read, the same as the other integer getters.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='noProxy' and count(parameter)=0]"
			[Register ("noProxy", "()Z", "")]
			public unsafe bool NoProxy ()
			{
				const string __id = "noProxy.()Z";
				// Non-virtual boolean call, the same as HasProxy, but exposed as a method rather
				// than a property.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='postData' and count(parameter)=0]"
			[Register ("postData", "()[B", "")]
			public unsafe byte[] PostData ()
			{
				const string __id = "postData.()[B";
				// Copies the Java byte array into a new managed array on every call, so large
				// bodies are copied each time this is called; null stays null.
				return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='proxyPort' and count(parameter)=0]"
			[Register ("proxyPort", "()I", "")]
			public unsafe int ProxyPort ()
			{
				const string __id = "proxyPort.()I";
				// Plain non-virtual int read from the Java object.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='proxyServer' and count(parameter)=0]"
			[Register ("proxyServer", "()Ljava/lang/String;", "")]
			public unsafe string ProxyServer ()
			{
				const string __id = "proxyServer.()Ljava/lang/String;";
				// String getter with the same transfer-and-release pattern as the others.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='proxyType' and count(parameter)=0]"
			[Register ("proxyType", "()Ljava/net/Proxy$Type;", "")]
			public unsafe global::Java.Net.Proxy.Type ProxyType ()
			{
				const string __id = "proxyType.()Ljava/net/Proxy$Type;";
				// Wraps the returned java.net.Proxy.Type enum constant; GetObject takes the local
				// reference, and a null result becomes null.
				return global::Java.Lang.Object.GetObject<global::Java.Net.Proxy.Type> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='requestId' and count(parameter)=0]"
			[Register ("requestId", "()I", "")]
			public unsafe int RequestId ()
			{
				const string __id = "requestId.()I";
				// Plain non-virtual int read from the Java object.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='requestTimeout' and count(parameter)=0]"
			[Register ("requestTimeout", "()I", "")]
			public unsafe int RequestTimeout ()
			{
				const string __id = "requestTimeout.()I";
				// Plain non-virtual int read from the Java object.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='url' and count(parameter)=0]"
			[Register ("url", "()Ljava/lang/String;", "")]
			public unsafe string Url ()
			{
				const string __id = "url.()Ljava/lang/String;";
				// String getter; the Java string is converted and its local reference released.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol.Request']/method[@name='verb' and count(parameter)=0]"
			[Register ("verb", "()Lcom/here/network/NetworkProtocol$HttpVerb;", "")]
			public unsafe global::Com.Here.Network.NetworkProtocol.HttpVerb Verb ()
			{
				const string __id = "verb.()Lcom/here/network/NetworkProtocol$HttpVerb;";
				// Returns a wrapper for the HttpVerb constant the Java request holds, through the
				// same GetObject path as HttpVerb.ValueOf.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Member cache for the nested Request class, used by its constructor and every getter
			/// above.
			/// </summary>
			private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/network/NetworkProtocol$Request", typeof (Request));
		}

		/// <summary>
		/// JNI handle of the outer Java class, taken from the outer _members, which is separate
		/// from the nested types' caches.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; this is also the route when Java hands a managed subclass
		/// instance back.
		/// </summary>
		protected NetworkProtocol (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/constructor[@name='NetworkProtocol' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NetworkProtocol () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructors are keyed by signature alone, so the ID here is just the parameterless
			// signature.
			const string __id = "()V";
			// Skips construction when a Java object is already bound, as when the runtime
			// activates this wrapper for an object Java created.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that, for a managed subclass, the Java object created
			// corresponds to that subclass. The handle is set before FinishCreateInstance, which
			// needs it.
			SetHandle (_members.InstanceMethods.StartCreateInstance (__id, GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the callback delegate in a static field so it is created once and is not collected
		/// while native code can still call it.
		/// </summary>
		static Delegate cb_registerClient;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the RegisterClient Register attribute. The runtime calls it when
		/// it binds the Java native method of a managed subclass that overrides RegisterClient.
		/// </summary>
		static Delegate GetRegisterClientHandler ()
		{
			if (cb_registerClient == null)
				cb_registerClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_RegisterClient);
			return cb_registerClient;
		}

		/// <summary>
		/// Java calls this with its own references. DoNotTransfer maps the existing jobject to its
		/// managed peer without taking ownership, then the virtual call runs the managed override.
		/// </summary>
		static int n_RegisterClient (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RegisterClient ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/method[@name='registerClient' and count(parameter)=0]"
		[Register ("registerClient", "()I", "GetRegisterClientHandler")]
		public virtual unsafe int RegisterClient ()
		{
			const string __id = "registerClient.()I";
			// InvokeVirtualInt32Method dispatches through Java. When an override calls
			// base.RegisterClient(), the call reaches the Java implementation rather than coming
			// back into the managed override.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for Send, kept static for the same reason as cb_registerClient.
		/// </summary>
		static Delegate cb_send_Ljava_lang_String_IIIIIarrayLjava_lang_String_arrayBZLjava_lang_String_IILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSend_Ljava_lang_String_IIIIIarrayLjava_lang_String_arrayBZLjava_lang_String_IILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_send_Ljava_lang_String_IIIIIarrayLjava_lang_String_arrayBZLjava_lang_String_IILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_send_Ljava_lang_String_IIIIIarrayLjava_lang_String_arrayBZLjava_lang_String_IILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLIIIIILLZLIILILLL_L (n_Send_Ljava_lang_String_IIIIIarrayLjava_lang_String_arrayBZLjava_lang_String_IILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_send_Ljava_lang_String_IIIIIarrayLjava_lang_String_arrayBZLjava_lang_String_IILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides Send. The references belong to the
		/// Java caller, so every conversion below uses DoNotTransfer and nothing is freed here.
		/// </summary>
		static IntPtr n_Send_Ljava_lang_String_IIIIIarrayLjava_lang_String_arrayBZLjava_lang_String_IILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, int p3, int p4, int p5, IntPtr native_p6, IntPtr native_p7, bool p8, IntPtr native_p9, int p10, int p11, IntPtr native_p12, int p13, IntPtr native_p14, IntPtr native_p15, IntPtr native_p16)
		{
			global::Com.Here.Network.NetworkProtocol __this = global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Arrays are copied into new managed arrays, so the override works on copies; the
			// copy-back after the call carries its changes to Java.
			string[] p6 = (string[]) JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (string));
			byte[] p7 = (byte[]) JNIEnv.GetArray (native_p7, JniHandleOwnership.DoNotTransfer, typeof (byte));
			string p9 = JNIEnv.GetString (native_p9, JniHandleOwnership.DoNotTransfer);
			string p12 = JNIEnv.GetString (native_p12, JniHandleOwnership.DoNotTransfer);
			string p14 = JNIEnv.GetString (native_p14, JniHandleOwnership.DoNotTransfer);
			string p15 = JNIEnv.GetString (native_p15, JniHandleOwnership.DoNotTransfer);
			string p16 = JNIEnv.GetString (native_p16, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the returned AsyncTask; a null
			// return becomes a null reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Send (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16));
			// Runs after the override returns, so any edits it made to the header or body arrays
			// reach the Java arrays the caller passed.
			if (p6 != null)
				JNIEnv.CopyArray (p6, native_p6);
			if (p7 != null)
				JNIEnv.CopyArray (p7, native_p7);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/method[@name='send' and count(parameter)=17 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='java.lang.String[]'] and parameter[8][@type='byte[]'] and parameter[9][@type='boolean'] and parameter[10][@type='java.lang.String'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='int'] and parameter[15][@type='java.lang.String'] and parameter[16][@type='java.lang.String'] and parameter[17][@type='java.lang.String']]"
		[Register ("send", "(Ljava/lang/String;IIIII[Ljava/lang/String;[BZLjava/lang/String;IILjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/AsyncTask;", "GetSend_Ljava_lang_String_IIIIIarrayLjava_lang_String_arrayBZLjava_lang_String_IILjava_lang_String_ILjava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Android.OS.AsyncTask Send (string p0, int p1, int p2, int p3, int p4, int p5, string[] p6, byte[] p7, bool p8, string p9, int p10, int p11, string p12, int p13, string p14, string p15, string p16)
		{
			// Key for the virtual send method, including its AsyncTask return type.
			const string __id = "send.(Ljava/lang/String;IIIII[Ljava/lang/String;[BZLjava/lang/String;IILjava/lang/String;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/os/AsyncTask;";
			// Local references for every string and array argument; nulls become null references,
			// and the finally block below releases them all.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p6 = JNIEnv.NewArray (p6);
			IntPtr native_p7 = JNIEnv.NewArray (p7);
			IntPtr native_p9 = JNIEnv.NewString (p9);
			IntPtr native_p12 = JNIEnv.NewString (p12);
			IntPtr native_p14 = JNIEnv.NewString (p14);
			IntPtr native_p15 = JNIEnv.NewString (p15);
			IntPtr native_p16 = JNIEnv.NewString (p16);
			try {
				// Seventeen slots, one for each Java parameter; unlike the Request constructor, no
				// outer-instance slot is needed because this is the receiver.
				JniArgumentValue* __args = stackalloc JniArgumentValue [17];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (native_p6);
				__args [7] = new JniArgumentValue (native_p7);
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (native_p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				__args [12] = new JniArgumentValue (native_p12);
				__args [13] = new JniArgumentValue (p13);
				__args [14] = new JniArgumentValue (native_p14);
				__args [15] = new JniArgumentValue (native_p15);
				__args [16] = new JniArgumentValue (native_p16);
				// Virtual dispatch, so a Java subclass's send runs if the object is one. The
				// base-call handling is the same as for RegisterClient.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned AsyncTask, taking ownership of its local reference; a null
				// result becomes null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.AsyncTask> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees every argument reference, even if send throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Copies Java-side changes back into the caller's arrays before their references
				// are deleted; null arrays are skipped because they have no reference.
				if (p6 != null) {
					JNIEnv.CopyArray (native_p6, p6);
					JNIEnv.DeleteLocalRef (native_p6);
				}
				if (p7 != null) {
					JNIEnv.CopyArray (native_p7, p7);
					JNIEnv.DeleteLocalRef (native_p7);
				}
				JNIEnv.DeleteLocalRef (native_p9);
				JNIEnv.DeleteLocalRef (native_p12);
				JNIEnv.DeleteLocalRef (native_p14);
				JNIEnv.DeleteLocalRef (native_p15);
				JNIEnv.DeleteLocalRef (native_p16);
				// Keeps both arrays reachable until the JNI call has returned and the copy-back is
				// done.
				GC.KeepAlive (p6);
				GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Cached callback delegate for Shutdown, held in a static field so native code can keep
		/// calling it.
		/// </summary>
		static Delegate cb_shutdown;
#pragma warning disable 0169
		static Delegate GetShutdownHandler ()
		{
			if (cb_shutdown == null)
				cb_shutdown = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Shutdown);
			return cb_shutdown;
		}

		static void n_Shutdown (IntPtr jnienv, IntPtr native__this)
		{
			// Maps the Java receiver to its managed peer without taking ownership, then runs the
			// managed Shutdown override.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Shutdown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/method[@name='shutdown' and count(parameter)=0]"
		[Register ("shutdown", "()V", "GetShutdownHandler")]
		public virtual unsafe void Shutdown ()
		{
			const string __id = "shutdown.()V";
			// Virtual void call with no arguments, so there are no local references to free.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/field[@name='AUTHORIZATION_ERROR']"
		[Register ("AUTHORIZATION_ERROR")]
		public const int AuthorizationError = (int) -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/field[@name='CANCELLED_ERROR']"
		[Register ("CANCELLED_ERROR")]
		public const int CancelledError = (int) -5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/field[@name='INVALID_URL_ERROR']"
		[Register ("INVALID_URL_ERROR")]
		public const int InvalidUrlError = (int) -3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/field[@name='IO_ERROR']"
		[Register ("IO_ERROR")]
		public const int IoError = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/field[@name='OFFLINE_ERROR']"
		[Register ("OFFLINE_ERROR")]
		public const int OfflineError = (int) -4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/field[@name='TIMEOUT_ERROR']"
		[Register ("TIMEOUT_ERROR")]
		public const int TimeoutError = (int) -7;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.network']/class[@name='NetworkProtocol']/method[@name='toHttpVerb' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("toHttpVerb", "(I)Lcom/here/network/NetworkProtocol$HttpVerb;", "")]
		public static unsafe global::Com.Here.Network.NetworkProtocol.HttpVerb ToHttpVerb (int p0)
		{
			// The Java method alone decides how the integer maps to a verb; no mapping is done in
			// managed code. The finally block is empty because an int argument needs no reference
			// released.
			const string __id = "toHttpVerb.(I)Lcom/here/network/NetworkProtocol$HttpVerb;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject takes the returned local reference; a null Java result becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Network.NetworkProtocol.HttpVerb> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Member cache for the outer Java class, used by its constructor and by RegisterClient,
		/// Send, Shutdown and ToHttpVerb.
		/// </summary>
		private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/network/NetworkProtocol", typeof (NetworkProtocol));
	}
}
