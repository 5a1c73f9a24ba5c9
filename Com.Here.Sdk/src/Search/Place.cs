using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Here.Sdk.Core;
using Java.Interop;
using Java.Lang;

namespace Com.Here.Sdk.Search
{
	/// <summary>
	/// <para>An immutable data type that holds common set of information returned by Search API
	/// requests.</para>
	/// </summary>
	/// <related android-name="com.here.sdk.search.Details" />
	/// <related android-name="com.here.sdk.search.PlaceCategory" />
	/// <related android-name="com.here.sdk.search.PlaceType" />
	/// <since version="4.7.1.0" />
	[global::Android.Runtime.Register ("com/here/sdk/search/Place", DoNotGenerateAcw=true)]
	public sealed partial class Place : NativeBase {
		/// <summary>
		/// Handle of the Java class com/here/sdk/search/Place, taken from the shared member table.
		/// The "new" hides the base type's class_ref so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every method lookup in this type goes through _members. Returning it here makes
		/// base-class helpers resolve against the Place Java class rather than a parent class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2055:Either the type on which the MakeGenericType is called can't be statically determined, or the type parameters to be used for generic type can't be statically determined.", Justification = "Type is preserved by the Java(TM)Implementor and surfaced via JniPeerMembers.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The Java class the runtime compares against when choosing how to dispatch calls on
			// this wrapper. It comes from the same _members as ThresholdType, so the two stay in
			// step.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java Place. The transfer value says whether this
		/// wrapper takes over the reference and must release it. No public constructor is declared,
		/// so a Place only reaches managed code from Java.
		/// </summary>
		internal Place (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>Returns access points of the place.</summary>
		/// <since version="3.20" />
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates> AccessPoints {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getAccessPoints' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAccessPoints", "()Ljava/util/List;", "")]
			get {
				// The id is "javaName.descriptor" and must match the Java method exactly. A typo
				// is not caught at compile time and only fails when the getter first runs.
				const string __id = "getAccessPoints.()Ljava/util/List;";

				// The abstract invoke dispatches virtually, on the object's actual Java class. The
				// result is a JNI local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, which releases it.
				// Deleting it here as well would free it twice.
				var __rcst = global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>
		/// <para>Gets the address where the place is located. Should be present in every Place object in
		/// responses for Search API queries. When an address cannot be found, for example in an
		/// autosuggestion request that only has a category query, then only <c>addressText</c> is available.</para>
		/// </summary>
		/// <since version="3.20" />
		public unsafe global::Com.Here.Sdk.Search.Address? Address {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getAddress' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAddress", "()Lcom/here/sdk/search/Address;", "")]
			get {
				const string __id = "getAddress.()Lcom/here/sdk/search/Address;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The property is declared nullable, so a Java null comes back as a null wrapper
				// rather than an exception.
				var __rcst = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.Address> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>
		/// <para>Gets bounding box of the Place.</para>
		/// </summary>
		/// <since version="3.20" />
		public unsafe global::Com.Here.Sdk.Core.GeoBox? BoundingBox {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getBoundingBox' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBoundingBox", "()Lcom/here/sdk/core/GeoBox;", "")]
			get {
				const string __id = "getBoundingBox.()Lcom/here/sdk/core/GeoBox;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __rcst = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>
		/// <para>Returns details of the place if they were requested in search options through a call to
		/// <c>SearchOptions.setDetailsEnabled(boolean)</c>.</para>
		/// </summary>
		/// <since version="3.20" />
		public unsafe global::Com.Here.Sdk.Search.Details? Details {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getDetails' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDetails", "()Lcom/here/sdk/search/Details;", "")]
			get {
				const string __id = "getDetails.()Lcom/here/sdk/search/Details;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Details are filled only when requested in the search options. Expect null
				// otherwise.
				var __rcst = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.Details> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>Gets the distance in meters between the source point of the search and place. This is
		/// relevant for almost all the queries to Search API. For more information check
		/// <c>getGeoCoordinates</c></summary>
		/// <related android-name="Place.getGeoCoordinates()" />
		/// <since version="3.20" />
		public unsafe global::Java.Lang.Integer? DistanceInMeters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getDistanceInMeters' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDistanceInMeters", "()Ljava/lang/Integer;", "")]
			get {
				const string __id = "getDistanceInMeters.()Ljava/lang/Integer;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A boxed Integer rather than int, so a missing distance can arrive as null,
				// distinct from a real distance of 0 meters.
				var __rcst = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>Gets the position of the place on the map.</summary>
		/// <since version="3.20" />
		public unsafe global::Com.Here.Sdk.Core.GeoCoordinates GeoCoordinates {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getGeoCoordinates' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getGeoCoordinates", "()Lcom/here/sdk/core/GeoCoordinates;", "")]
			get {
				const string __id = "getGeoCoordinates.()Lcom/here/sdk/core/GeoCoordinates;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __rcst = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoCoordinates> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>
		/// <para>Returns <c>Place</c>'s id. Some id formats:</para>
		/// <list>
		/// <item>
		/// <term>heres123</term>
		/// <description> HERE place id (always prefixed with "here")</description>
		/// </item>
		/// <item>
		/// <term>osm:node:12345</term>
		/// <description> OpenStreetMap id, formatted as osm:&lt;type&gt;:&lt;id&gt;</description>
		/// </item>
		/// <item>
		/// <term>tomtom:9876543</term>
		/// <description> TomTom id</description>
		/// </item>
		/// <item>
		/// <term>here:af:streetsection:abc</term>
		/// <description> HERE Map Content place id for address features</description>
		/// </item>
		/// <item>
		/// <term>here:pds:place:723gf7d-756be4916cc946519e6d2cd0
		/// 					                d57e396</term>
		/// <description> HERE Map Content place id</description>
		/// </item>
		/// </list>
		/// </summary>
		/// <since version="3.20" />
		public unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the Java string and releases its local reference in one step.
				var __rcst = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>Returns whether the coordinates of this place is estimated (not precise).
		/// 
		/// If you intend to place a marker (<c>com.here.sdk.mapview.MapMarker</c>) on map for
		/// each place in the response of a search request using their coordinates, then we
		/// recommend to exclude such places from the response. In case it is used, it is
		/// recommended to indicate that the coordinates returned is estimated.
		/// 
		/// Please note 
		/// - Some of our APIs may not provide information about interpolation inside
		/// <c>com.here.sdk.search.Place</c>. If the API in use does not return interpolated
		/// information, the <c>com.here.sdk.search.Place</c> will contain <c>false</c> by default.
		/// Onboard search does not provide information if places are interpolated or not. 
		/// - This flag is valid only for Place objects.</summary>
		/// <related android-name="GeoCoordinates" />
		/// <since version="3.20" />
		public unsafe bool IsCoordinatesInterpolated {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='isCoordinatesInterpolated' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isCoordinatesInterpolated", "()Z", "")]
			get {
				const string __id = "isCoordinatesInterpolated.()Z";

				// The result is a primitive boolean, so there is no reference to release.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>Returns the type of the place.</summary>
		/// <since version="3.20" />
		public unsafe global::Com.Here.Sdk.Search.PlaceType PlaceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getPlaceType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPlaceType", "()Lcom/here/sdk/search/PlaceType;", "")]
			get {
				const string __id = "getPlaceType.()Lcom/here/sdk/search/PlaceType;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __rcst = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.PlaceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>
		/// <para>Returns the political view that was indicated in the search request.</para>
		/// </summary>
		/// <since version="3.20" />
		public unsafe string PoliticalView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getPoliticalView' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPoliticalView", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPoliticalView.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __rcst = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		/// <summary>Gets the title of the place.</summary>
		/// <since version="3.20" />
		public unsafe string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='getTitle' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTitle.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				var __rcst = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.search']/class[@name='Place']/method[@name='deserialize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("deserialize", "(Ljava/lang/String;)Lcom/here/sdk/search/Place;", "")]
		public static unsafe global::Com.Here.Sdk.Search.Place? Deserialize (string p0)
		{
			// Local reference for the argument. It is deleted in finally, so it is released even
			// when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One argument slot on the stack. The pointer is valid only until this method
				// returns, which is after the call that reads it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call on the Place class. The intended input is a string produced by
				// SerializeCompact, and a null result wraps to null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deserialize.(Ljava/lang/String;)Lcom/here/sdk/search/Place;", __args);
				var __rcst = global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Search.Place> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rcst;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// <para>Gets a string representation of this place that can be used later to restore it.
		/// A GeoUri string looks as follows: geo:&lt;lat&gt;,&lt;long&gt;;u=&lt;uncertainty&gt;; [&lt;name&gt;]?params[&amp;...]
		/// For more details see: https://tools.ietf.org/html/rfc5870 <c>deserialize(String)</c></para>
		/// </summary>
		/// <returns>A serialized string of this place.</returns>
		/// <since version="4.0" />
		[global::Android.Runtime.Register ("serializeCompact", "()Ljava/lang/String;", "")]
		public unsafe string SerializeCompact ()
		{
			const string __id = "serializeCompact.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned string is the input Deserialize expects, so the pair round-trips a
			// place through storage.
			var __rsval = JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}

		/// <summary>
		/// Cached per-type member table. The class name must match the Java class, because every id
		/// in this type is looked up inside it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/search/Place", typeof (Place));


	}
}
