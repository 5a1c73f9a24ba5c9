/*
 * Wraps a Java map-layer priority builder so managed code can drive it through JNI. Each method
 * packs its arguments into a stack-allocated JniArgumentValue array and invokes the Java method by
 * its name-plus-signature key through the shared _members table. The local reference that comes
 * back is wrapped in a managed peer. The parameterless constructor creates the Java builder, and
 * the rendered* and WithCategory calls each return a builder, so calls can be chained until Build
 * returns a MapLayerPriority. String arguments are copied into Java strings whose local references
 * are released in finally blocks, whether or not the call throws.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Mapview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapLayerPriorityBuilder", DoNotGenerateAcw=true)]
	public sealed class MapLayerPriorityBuilder : NativeBase {
		/// <summary>
		/// Per-type JNI cache keyed on the Java class name. Every constructor and method below
		/// resolves its JNI ids through it, so the string must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/mapview/MapLayerPriorityBuilder", typeof (MapLayerPriorityBuilder));

		/// <summary>
		/// Raw JNI class handle, read from the same peer type that ThresholdClass reports.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class JNI helpers the shared member table, so their lookups resolve against
		/// this Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's own Java handle and managed type to
		/// the binding base.
		/// </summary>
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

		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the given reference or leaves it with the caller. The runtime uses this form
		/// when it activates a peer for a returned builder.
		/// </summary>
		internal MapLayerPriorityBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/constructor[@name='MapLayerPriorityBuilder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapLayerPriorityBuilder ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature for a constructor that takes no arguments and returns void.
			const string __id = "()V";

			// A handle is already set when the base constructor has bound an existing Java peer;
			// in that case the Java constructor is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Creation happens in two phases. StartCreateInstance yields the new Java reference,
			// the handle is bound to it, and then FinishCreateInstance completes construction with
			// the same signature and a null argument array.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef makes this wrapper own the local reference returned by
			// StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/here/sdk/mapview/MapLayerPriority;", "")]
		public unsafe MapLayerPriority Build ()
		{
			// The lookup key is the Java method name, a dot, and then its JNI signature. A
			// mismatch surfaces only when the method is first invoked.
			const string __id = "build.()Lcom/here/sdk/mapview/MapLayerPriority;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetObject wraps the returned local reference as a MapLayerPriority and takes
			// ownership of it. A null Java result yields a null wrapper.
			return global::Java.Lang.Object.GetObject<MapLayerPriority> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedAfterLayer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("renderedAfterLayer", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe MapLayerPriorityBuilder RenderedAfterLayer (string layerName)
		{
			const string __id = "renderedAfterLayer.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;";
			// NewString creates a Java string as a local reference, which this method owns until
			// the finally block.
			IntPtr native_layerName = JNIEnv.NewString (layerName);
			try {
				// The array has one slot per Java parameter. Because it is stack-allocated, it
				// stays valid only for the duration of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_layerName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned builder so the caller can chain the next rendered*,
				// WithCategory or Build call.
				return global::Java.Lang.Object.GetObject<MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Local references per JNI frame are limited, so the string created above is
				// deleted even when the call throws.
				JNIEnv.DeleteLocalRef (native_layerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedAfterLayer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("renderedAfterLayer", "(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe MapLayerPriorityBuilder RenderedAfterLayer (string categoryName, string layerName)
		{
			const string __id = "renderedAfterLayer.(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;";
			// Argument order must match the signature: the category string is created and passed
			// first, then the layer name.
			IntPtr native_categoryName = JNIEnv.NewString (categoryName);
			IntPtr native_layerName = JNIEnv.NewString (layerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 carries the category and slot 1 carries the layer, mirroring the
				// (String;String;) order in the signature.
				__args [0] = new JniArgumentValue (native_categoryName);
				__args [1] = new JniArgumentValue (native_layerName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both created strings are deleted once the call returns or throws.
				JNIEnv.DeleteLocalRef (native_categoryName);
				JNIEnv.DeleteLocalRef (native_layerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedBeforeLayer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("renderedBeforeLayer", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe MapLayerPriorityBuilder RenderedBeforeLayer (string layerName)
		{
			const string __id = "renderedBeforeLayer.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;";
			// Uses the same marshalling as RenderedAfterLayer(string); only the Java method name
			// in the key differs.
			IntPtr native_layerName = JNIEnv.NewString (layerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_layerName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_layerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedBeforeLayer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("renderedBeforeLayer", "(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe MapLayerPriorityBuilder RenderedBeforeLayer (string categoryName, string layerName)
		{
			const string __id = "renderedBeforeLayer.(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;";
			// Mirrors RenderedAfterLayer(string, string): the category goes in slot 0 and the
			// layer in slot 1.
			IntPtr native_categoryName = JNIEnv.NewString (categoryName);
			IntPtr native_layerName = JNIEnv.NewString (layerName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_categoryName);
				__args [1] = new JniArgumentValue (native_layerName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_categoryName);
				JNIEnv.DeleteLocalRef (native_layerName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedFirst' and count(parameter)=0]"
		[Register ("renderedFirst", "()Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe MapLayerPriorityBuilder RenderedFirst ()
		{
			const string __id = "renderedFirst.()Lcom/here/sdk/mapview/MapLayerPriorityBuilder;";
			// Null is passed in place of an argument array because the Java method takes no
			// parameters.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='renderedLast' and count(parameter)=0]"
		[Register ("renderedLast", "()Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe MapLayerPriorityBuilder RenderedLast ()
		{
			// Identical to RenderedFirst except for the Java method named in the key.
			const string __id = "renderedLast.()Lcom/here/sdk/mapview/MapLayerPriorityBuilder;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapLayerPriorityBuilder']/method[@name='withCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("withCategory", "(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;", "")]
		public unsafe MapLayerPriorityBuilder WithCategory (string categoryName)
		{
			const string __id = "withCategory.(Ljava/lang/String;)Lcom/here/sdk/mapview/MapLayerPriorityBuilder;";
			// The category string is marshalled exactly like the layer name in
			// RenderedAfterLayer(string).
			IntPtr native_categoryName = JNIEnv.NewString (categoryName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categoryName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<MapLayerPriorityBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the category string whether or not withCategory succeeded.
				JNIEnv.DeleteLocalRef (native_categoryName);
			}
		}
	}
}
