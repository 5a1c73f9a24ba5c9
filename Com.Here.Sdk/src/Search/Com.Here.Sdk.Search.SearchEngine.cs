/*
 * Lets managed code drive a Java search engine object by forwarding each call through JNI. Every
 * public method fills a stack-allocated JniArgumentValue array from its arguments, using each
 * wrapped object's Handle or IntPtr.Zero for null. It then invokes the Java method named by a
 * "name.(signature)return" string through the shared static _members table, and GetObject wraps
 * the returned local reference and takes it over. String arguments become Java strings whose local
 * references are deleted afterwards, while GC.KeepAlive holds wrapper arguments until the Java
 * call returns. Every instance call uses this object's Handle, so it relies on a constructor
 * having attached a Java object first.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Search {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to an existing Java class rather than producing a
	/// Java-side wrapper, so this JNI name must match the one _members is built with below; both
	/// strings are identical.
	/// </summary>
	[global::Android.Runtime.Register ("com/here/sdk/search/SearchEngine", DoNotGenerateAcw=true)]
	public sealed class SearchEngine : global::Com.Here.Sdk.NativeBase {


		/// <summary>
		/// Hides the inherited class_ref with this type's own JNI class handle, read from _members;
		/// the reference is held by that table, so callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the per-type table makes the inherited Java.Lang.Object machinery resolve
		/// members against this class's JNI type instead of the base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding sits
		/// at; the runtime compares them with an instance's actual type when choosing how to
		/// dispatch, and both are read from _members so they cannot disagree.
		/// </summary>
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
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		internal SearchEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One table shared by every instance and by the static members above; it ties the JNI
		/// class name to typeof(SearchEngine) and resolves each constructor and method from the
		/// name and signature strings passed to it, so a typo in any of those strings shows up as a
		/// lookup failure at call time, not at compile time.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/here/sdk/search/SearchEngine", typeof (SearchEngine));


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/constructor[@name='SearchEngine' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SearchEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this wrapper; the
			// constructor then returns instead of creating a second one and overwriting the link.
			if (Handle != IntPtr.Zero)
				return;

			// Begins creating the Java object through the no-argument constructor signature "()V";
			// GetType() tells the helper which managed type is being built, and the result is a
			// local reference.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, which keeps its own
			// reference and releases the local one; from here on Handle is non-zero and __o must
			// not be used to delete anything.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the object now held in Handle, so it has to run after
			// SetHandle; it must receive the same signature string as StartCreateInstance or the
			// two halves would name different constructors.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/constructor[@name='SearchEngine' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.engine.SDKNativeEngine']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", "")]
		public unsafe SearchEngine (global::Com.Here.Sdk.Core.Engine.SDKNativeEngine? engine) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the parameterless constructor: an attached Java object is kept
			// and engine is ignored.
			if (Handle != IntPtr.Zero)
				return;

			// The try opens before the argument is built so the finally block runs however
			// construction ends, including when the cast or the Java constructor throws.
			try {
				// One slot for the single constructor argument; stackalloc memory lives only in
				// this frame, which suffices because the array is only read by the two calls
				// below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null engine becomes IntPtr.Zero, which Java receives as null; any other value
				// must be a Java.Lang.Object or the cast throws InvalidCastException before any
				// Java object exists.
				__args [0] = new JniArgumentValue ((engine == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engine).Handle);
				// Same creation path as the parameterless constructor, but the signature selects
				// the Java constructor taking one engine, whose handle comes from __args.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Receives the same __args, so the constructor run here gets the engine chosen
				// when creation started.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/here/sdk/core/engine/SDKNativeEngine;)V", this, __args);
			} finally {
				// Keeps the engine wrapper reachable until the Java constructor has returned;
				// otherwise the collector could finalize it and release its Java reference while
				// the raw handle in __args is still in use.
				global::System.GC.KeepAlive (engine);
			}
		}



		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCircle'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallback']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/core/GeoCircle;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Core.GeoCircle geoCircle, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallback searchCallback)
		{
			// Area search by GeoCircle. The Java method receives the callback object itself; what
			// it reports through it, and when, is decided on the Java side. The finally block runs
			// even if a cast or the Java call throws.
			try {
				// Three slots, filled in the parameter order of the signature string: area,
				// options, callback.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// geoCircle has no null check of its own, so null reaches Java as null and the
				// outcome is left to the Java method; a non-null value must be a Java.Lang.Object
				// for the cast to succeed.
				__args [0] = new JniArgumentValue ((geoCircle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geoCircle).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				// The callback interface is cast to Java.Lang.Object to reach its Handle, so a
				// managed implementation has to derive from Java.Lang.Object; a class that only
				// implements the interface makes this line throw InvalidCastException.
				__args [2] = new JniArgumentValue ((searchCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallback).Handle);
				// InvokeAbstractObjectMethod dispatches through the Java object's own method
				// table; the string selects this overload purely by its exact parameter types,
				// which is all that separates it from the SearchCallbackExtended variant.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/core/GeoCircle;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				// Wraps the returned local reference as an ITaskHandle and takes ownership of it,
				// so nothing here deletes __rm; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each wrapper is held until the Java call returns, because __args holds only raw
				// handles that the collector does not track.
				global::System.GC.KeepAlive (geoCircle);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCircle'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallbackExtended']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/core/GeoCircle;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Core.GeoCircle geoCircle, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallbackExtended searchCallbackExtended)
		{
			// Same flow as the ISearchCallback overload for a GeoCircle; only the callback type
			// and the signature string differ, and the two must stay in step or the lookup in
			// _members fails.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((geoCircle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geoCircle).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				// As with the plain callback, an ISearchCallbackExtended implementation must be a
				// Java.Lang.Object for this cast to succeed.
				__args [2] = new JniArgumentValue ((searchCallbackExtended == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallbackExtended).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/core/GeoCircle;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (geoCircle);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallbackExtended);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallback']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Core.GeoCoordinates geoCoordinates, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallback searchCallback)
		{
			// Point search: the first argument is a GeoCoordinates instead of an area, and the
			// remaining handling matches the GeoCircle overloads.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((geoCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geoCoordinates).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((searchCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallback).Handle);
				// The GeoCoordinates type inside the signature string is what routes this call to
				// the point-based Java overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (geoCoordinates);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.GeoCoordinates'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallbackExtended']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Core.GeoCoordinates geoCoordinates, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallbackExtended searchCallbackExtended)
		{
			// C# chooses between this and the ISearchCallback overload from the callback's static
			// type at compile time; an object implementing both interfaces makes the call
			// ambiguous unless it is cast to one of them.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((geoCoordinates == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geoCoordinates).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((searchCallbackExtended == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallbackExtended).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/core/GeoCoordinates;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (geoCoordinates);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallbackExtended);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.AddressQuery'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallback']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/search/AddressQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Search.AddressQuery addressQuery, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallback searchCallback)
		{
			// Address search with ISearchCallback; argument mapping, null handling and ownership
			// of the result match the other search overloads.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((addressQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addressQuery).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((searchCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallback).Handle);
				// The AddressQuery parameter type in the string keeps this distinct from the
				// category and text overloads with the same options and callback types.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/search/AddressQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (addressQuery);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.AddressQuery'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallbackExtended']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/search/AddressQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Search.AddressQuery addressQuery, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallbackExtended searchCallbackExtended)
		{
			// Address search with ISearchCallbackExtended; only the callback type and signature
			// differ from the overload above.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((addressQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) addressQuery).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((searchCallbackExtended == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallbackExtended).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/search/AddressQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (addressQuery);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallbackExtended);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.CategoryQuery'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallback']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/search/CategoryQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Search.CategoryQuery categoryQuery, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallback searchCallback)
		{
			// Category search with ISearchCallback, handled exactly like the other three-argument
			// search overloads.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((categoryQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryQuery).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((searchCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallback).Handle);
				// CategoryQuery in the signature selects the Java category overload; the return
				// value is again a task handle owned by the returned wrapper.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/search/CategoryQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (categoryQuery);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.CategoryQuery'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallbackExtended']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/search/CategoryQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Search.CategoryQuery categoryQuery, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallbackExtended searchCallbackExtended)
		{
			// Category search with ISearchCallbackExtended.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((categoryQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) categoryQuery).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((searchCallbackExtended == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallbackExtended).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/search/CategoryQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (categoryQuery);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallbackExtended);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.PlaceIdQuery'] and parameter[2][@type='com.here.sdk.core.LanguageCode'] and parameter[3][@type='com.here.sdk.search.PlaceIdSearchCallback']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/search/PlaceIdQuery;Lcom/here/sdk/core/LanguageCode;Lcom/here/sdk/search/PlaceIdSearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Search.PlaceIdQuery placeIdQuery, global::Com.Here.Sdk.Core.LanguageCode languageCode, global::Com.Here.Sdk.Search.IPlaceIdSearchCallback searchCallback)
		{
			// Place-id lookup: the second argument is a LanguageCode instead of SearchOptions and
			// the callback is IPlaceIdSearchCallback, so these two overloads accept none of the
			// option or callback types used by the other Search methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((placeIdQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeIdQuery).Handle);
				// LanguageCode is passed as a Java object handle like the others, so it must be a
				// Java.Lang.Object; the parameter carries no nullable annotation, yet a null value
				// would still map to IntPtr.Zero.
				__args [1] = new JniArgumentValue ((languageCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) languageCode).Handle);
				__args [2] = new JniArgumentValue ((searchCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallback).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/search/PlaceIdQuery;Lcom/here/sdk/core/LanguageCode;Lcom/here/sdk/search/PlaceIdSearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (placeIdQuery);
				global::System.GC.KeepAlive (languageCode);
				global::System.GC.KeepAlive (searchCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.PlaceIdQuery'] and parameter[2][@type='com.here.sdk.core.LanguageCode'] and parameter[3][@type='com.here.sdk.search.PlaceIdSearchCallbackExtended']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/search/PlaceIdQuery;Lcom/here/sdk/core/LanguageCode;Lcom/here/sdk/search/PlaceIdSearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Search.PlaceIdQuery placeIdQuery, global::Com.Here.Sdk.Core.LanguageCode languageCode, global::Com.Here.Sdk.Search.IPlaceIdSearchCallbackExtended searchCallback)
		{
			// Same place-id lookup with IPlaceIdSearchCallbackExtended; the parameter keeps the
			// name searchCallback, so named-argument callers use one name for both overloads.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((placeIdQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) placeIdQuery).Handle);
				__args [1] = new JniArgumentValue ((languageCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) languageCode).Handle);
				__args [2] = new JniArgumentValue ((searchCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallback).Handle);
				// Only the callback type in this string separates it from the overload above.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/search/PlaceIdQuery;Lcom/here/sdk/core/LanguageCode;Lcom/here/sdk/search/PlaceIdSearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (placeIdQuery);
				global::System.GC.KeepAlive (languageCode);
				global::System.GC.KeepAlive (searchCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.TextQuery'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallback']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Search.TextQuery textQuery, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallback searchCallback)
		{
			// Free-text search with TextQuery and ISearchCallback.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((textQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textQuery).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((searchCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallback).Handle);
				// Shares its argument types with the TextQuery Suggest overload below; the method
				// name "search" in this string is what keeps the two apart.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (textQuery);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='search' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.TextQuery'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SearchCallbackExtended']]"
		[global::Android.Runtime.Register ("search", "(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Search (global::Com.Here.Sdk.Search.TextQuery textQuery, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISearchCallbackExtended searchCallbackExtended)
		{
			// Free-text search with ISearchCallbackExtended.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((textQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textQuery).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((searchCallbackExtended == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchCallbackExtended).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("search.(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (textQuery);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (searchCallbackExtended);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.search.SearchCallback']]"
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle SendRequest (string? url, global::Com.Here.Sdk.Search.ISearchCallback? callback)
		{
			// Converts url to a new Java string local reference before the try, so a throwing
			// conversion leaves nothing to delete; a null url reaches Java as null.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The raw string reference goes straight into the slot; it has no managed wrapper,
				// which is why it is deleted explicitly below rather than kept alive.
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sendRequest.(Ljava/lang/String;Lcom/here/sdk/search/SearchCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string's local reference once the Java call has returned; local
				// references count against a limited table until their native frame ends, so
				// repeated calls would otherwise fill it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// Only callback needs KeepAlive; url was a managed string whose contents Java
				// already holds in its own string.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.here.sdk.search.SearchCallbackExtended']]"
		[global::Android.Runtime.Register ("sendRequest", "(Ljava/lang/String;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle SendRequest (string? url, global::Com.Here.Sdk.Search.ISearchCallbackExtended? callback)
		{
			// Same as the ISearchCallback SendRequest, with the extended callback type in both the
			// parameter and the signature.
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue ((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("sendRequest.(Ljava/lang/String;Lcom/here/sdk/search/SearchCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				// The extended callback wrapper is held for the same reason as above, until Java
				// has returned.
				global::System.GC.KeepAlive (callback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='setCustomOption' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setCustomOption", "(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/search/SearchError;", "")]
		public unsafe global::Com.Here.Sdk.Search.SearchError SetCustomOption (string? key, string? value)
		{
			// Both strings are converted before the try; either may be null and then reaches Java
			// as null.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				// Two slots, key first, matching the (String, String) order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				// The Java method returns a SearchError object instead of a task handle, so the
				// outcome comes back as the return value and no callback is involved.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCustomOption.(Ljava/lang/String;Ljava/lang/String;)Lcom/here/sdk/search/SearchError;", this, __args);
				// Wraps the returned reference as SearchError and takes it over; a null Java
				// result yields null, and what that means is decided on the Java side.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.SearchError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local string references are released here; no KeepAlive is needed because
				// no wrapper objects were passed.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='suggest' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.TextQuery'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SuggestCallback']]"
		[global::Android.Runtime.Register ("suggest", "(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SuggestCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Suggest (global::Com.Here.Sdk.Search.TextQuery? query, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISuggestCallback suggestCallback)
		{
			// Suggest differs from Search in its callback type, ISuggestCallback, and in declaring
			// query as nullable; a null query is sent to Java as null like any other argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((suggestCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suggestCallback).Handle);
				// "suggest" in this string selects a separate Java method from "search", even
				// though the argument types match the TextQuery search overload.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("suggest.(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SuggestCallback;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (query);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (suggestCallback);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='SearchEngine']/method[@name='suggest' and count(parameter)=3 and parameter[1][@type='com.here.sdk.search.TextQuery'] and parameter[2][@type='com.here.sdk.search.SearchOptions'] and parameter[3][@type='com.here.sdk.search.SuggestCallbackExtended']]"
		[global::Android.Runtime.Register ("suggest", "(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SuggestCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", "")]
		public unsafe global::Com.Here.Sdk.Core.Threading.ITaskHandle Suggest (global::Com.Here.Sdk.Search.TextQuery? query, global::Com.Here.Sdk.Search.SearchOptions? searchOptions, global::Com.Here.Sdk.Search.ISuggestCallbackExtended suggestCallbackExtended)
		{
			// Suggest with ISuggestCallbackExtended; handling is the same, only the callback type
			// and signature differ.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				__args [1] = new JniArgumentValue ((searchOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) searchOptions).Handle);
				__args [2] = new JniArgumentValue ((suggestCallbackExtended == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suggestCallbackExtended).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("suggest.(Lcom/here/sdk/search/TextQuery;Lcom/here/sdk/search/SearchOptions;Lcom/here/sdk/search/SuggestCallbackExtended;)Lcom/here/sdk/core/threading/TaskHandle;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.Threading.ITaskHandle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three wrappers stay reachable until the Java call has returned, as in every
				// other overload.
				global::System.GC.KeepAlive (query);
				global::System.GC.KeepAlive (searchOptions);
				global::System.GC.KeepAlive (suggestCallbackExtended);
			}
		}

	}
}
