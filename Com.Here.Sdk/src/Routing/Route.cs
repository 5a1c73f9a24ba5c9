using System;

namespace Com.Here.Sdk.Routing {
	/// <summary>
	/// <para>Represents the non-updatable route of a waypoints list.</para>
	/// </summary>
	/// <java-name>
	/// com/here/sdk/routing/Route
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/here/sdk/routing/Route", DoNotGenerateAcw=true)]
	public sealed partial class Route : NativeBase {
		/// <summary>
		/// This hides the base class_ref so that code in this assembly gets the Java class handle
		/// for Route, not for NativeBase.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// com/here/sdk/routing/Route
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this table makes the inherited JNI helpers resolve members against Route.
			get {
				return _members;
			}
		}

		/// <java-name>
		/// com/here/sdk/routing/Route
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// This comes from the same table as ThresholdType, so the class handle and the managed
			// type always describe the same Java class.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <java-name>
		/// com/here/sdk/routing/Route
		/// </java-name>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap a Java Route that already exists. The transfer argument
		/// decides whether this peer takes over the given reference or leaves it to the caller.
		/// </summary>
		internal Route (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Every JNI lookup in this class goes through this table, which ties the Java class
		/// com/here/sdk/routing/Route to this managed type. The name must match the Register
		/// attribute, or ids such as "getBoundingBox.()Lcom/here/sdk/core/GeoBox;" will not resolve
		/// against this class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/here/sdk/routing/Route", typeof (Route));

		/// <summary>
		/// <para>Gets the geographic box of the whole route.</para>
		/// </summary>
		/// <returns>
		/// <para>The geographic box of the whole route. Note that the bounding box can vary depending on which route part: for example, if a part is removed or if it contains a different geometry.</para>
		/// </returns>
		/// <java-name>
		/// getBoundingBox
		/// </java-name>
		public unsafe global::Com.Here.Sdk.Core.GeoBox BoundingBox {
			[global::Android.Runtime.Register ("getBoundingBox", "()Lcom/here/sdk/core/GeoBox;", "")]
			get {
				const string __id = "getBoundingBox.()Lcom/here/sdk/core/GeoBox;";
				// Each read makes a fresh JNI call and builds a new wrapper, and the same is true
				// of every getter in this class. Cache the result when reading it often.
				// TransferLocalRef hands the returned local reference to the wrapper, so nothing
				// else has to delete it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The null-forgiving operator only silences the compiler. A zero handle from Java
				// still yields null here, because GetObject returns null for IntPtr.Zero.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoBox> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Gets the duration of the route in the current traffic condition, if the traffic information was requested and is now available.</para>
		/// </summary>
		/// <returns>
		/// <para>The duration of the route.</para>
		/// </returns>
		/// <java-name>
		/// getDuration
		/// </java-name>
		public unsafe global::Com.Here.Time.Duration Duration {
			[global::Android.Runtime.Register ("getDuration", "()Lcom/here/time/Duration;", "")]
			get {
				const string __id = "getDuration.()Lcom/here/time/Duration;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Gets the duration of the route in seconds in the current traffic condition, if the traffic information was requested and is now available.</para>
		/// </summary>
		/// <returns>
		/// <para>The duration in seconds.</para>
		/// </returns>
		/// <java-name>
		/// getDurationInSeconds
		/// </java-name>
		[global::System.Obsolete (@"deprecated")]
		public unsafe int DurationInSeconds {
			[global::Android.Runtime.Register ("getDurationInSeconds", "()I", "")]
			get {
				const string __id = "getDurationInSeconds.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// <para>Electric vehicle details, if electric routing or EV charging stations search was requested. Otherwise null.</para>
		/// </summary>
		/// <java-name>
		/// getEVDetails
		/// </java-name>
		public unsafe global::Com.Here.Sdk.Routing.EVDetails? EVDetails {
			[global::Android.Runtime.Register ("getEVDetails", "()Lcom/here/sdk/routing/EVDetails;", "")]
			get {
				const string __id = "getEVDetails.()Lcom/here/sdk/routing/EVDetails;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// This has no null-forgiving operator because Java returns null unless electric
				// routing or an EV charging station search was requested. Callers must check for
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVDetails> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets the route geometry.</para>
		/// </summary>
		/// <returns>
		/// <para>Polyline of the whole route.</para>
		/// </returns>
		/// <java-name>
		/// getGeometry
		/// </java-name>
		public unsafe global::Com.Here.Sdk.Core.GeoPolyline Geometry {
			[global::Android.Runtime.Register ("getGeometry", "()Lcom/here/sdk/core/GeoPolyline;", "")]
			get {
				const string __id = "getGeometry.()Lcom/here/sdk/core/GeoPolyline;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoPolyline> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Returns the language code used on the last update of the Route.</para>
		/// </summary>
		/// <returns>
		/// <para>The language code used on the last update of the Route or <c>null</c> if details were not requested.</para>
		/// </returns>
		/// <java-name>
		/// getLanguage
		/// </java-name>
		public unsafe global::Com.Here.Sdk.Core.LanguageCode? Language {
			[global::Android.Runtime.Register ("getLanguage", "()Lcom/here/sdk/core/LanguageCode;", "")]
			get {
				const string __id = "getLanguage.()Lcom/here/sdk/core/LanguageCode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// This returns null when details were not requested, so there is no null-forgiving
				// operator.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LanguageCode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets the route length.</para>
		/// </summary>
		/// <returns>
		/// <para>The length of the route in meters.</para>
		/// </returns>
		/// <java-name>
		/// getLengthInMeters
		/// </java-name>
		public unsafe int LengthInMeters {
			[global::Android.Runtime.Register ("getLengthInMeters", "()I", "")]
			get {
				const string __id = "getLengthInMeters.()I";
				// The length is a Java int in meters, so the largest route it can express is
				// 2,147,483,647 m, about 2.1 million km.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// <para>The optimization mode used for calculation of the route.</para>
		/// </summary>
		/// <returns>
		/// <para>Optimization mode for the route.</para>
		/// </returns>
		/// <java-name>
		/// getOptimizationMode
		/// </java-name>
		public unsafe global::Com.Here.Sdk.Routing.OptimizationMode? OptimizationMode {
			[global::Android.Runtime.Register ("getOptimizationMode", "()Lcom/here/sdk/routing/OptimizationMode;", "")]
			get {
				const string __id = "getOptimizationMode.()Lcom/here/sdk/routing/OptimizationMode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.OptimizationMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets the polyline route shape composed of subsequent coordinates.</para>
		/// </summary>
		/// <returns>
		/// <para>The list of geographical coordinates.</para>
		/// </returns>
		/// <java-name>
		/// getPolyline
		/// </java-name>
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates>? Polyline {
			[global::Android.Runtime.Register ("getPolyline", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPolyline.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Transport mode that was requested in this route. The transport mode determines which sections were calculated.</para>
		/// </summary>
		/// <returns>
		/// <para>The transport mode that was requested for this route, even if the request was partially fulfilled.</para>
		/// </returns>
		/// <java-name>
		/// getRequestedTransportMode
		/// </java-name>
		public unsafe global::Com.Here.Sdk.Transport.TransportMode? RequestedTransportMode {
			[global::Android.Runtime.Register ("getRequestedTransportMode", "()Lcom/here/sdk/transport/TransportMode;", "")]
			get {
				const string __id = "getRequestedTransportMode.()Lcom/here/sdk/transport/TransportMode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// This returns Com.Here.Sdk.Transport.TransportMode, which is a different type
				// from the Com.Here.Sdk.Routing.TransportMode returned by the TransportMode
				// property.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Transport.TransportMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>The id of the route.</para>
		/// </summary>
		/// <returns>
		/// <para>A unique handle that identifies the route.</para>
		/// </returns>
		/// <java-name>
		/// getRouteHandle
		/// </java-name>
		public unsafe global::Com.Here.Sdk.Routing.RouteHandle? RouteHandle {
			[global::Android.Runtime.Register ("getRouteHandle", "()Lcom/here/sdk/routing/RouteHandle;", "")]
			get {
				const string __id = "getRouteHandle.()Lcom/here/sdk/routing/RouteHandle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RouteHandle> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets all Sections from this route.</para>
		/// </summary>
		/// <returns>
		/// <para>The list of sections, if no sections are available an empty list. The sections are sorted in the same order they occur along the route.</para>
		/// </returns>
		/// <java-name>
		/// getSections
		/// </java-name>
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Section> Sections {
			[global::Android.Runtime.Register ("getSections", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSections.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java list is wrapped as a managed IList, and TransferLocalRef gives the
				// wrapper ownership of the local reference. Reading an element goes back through
				// JNI.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Section>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Gets the time to delay: the difference between route duration in the current traffic condition and route duration without traffic if traffic information was requested and is now available.</para>
		/// </summary>
		/// <returns>
		/// <para>The time. Zero, if no traffic information was requested in <c>com.here.sdk.routing.CalculateRouteOptions</c>. Negative, if the route is calculated in the past and traffic was decreased when compared to current one (based on ENTRY_POINT arrival time when asking for departure or DESTINATION arrival time when asking for arrival).</para>
		/// </returns>
		/// <java-name>
		/// getTrafficDelay
		/// </java-name>
		public unsafe global::Com.Here.Time.Duration TrafficDelay {
			[global::Android.Runtime.Register ("getTrafficDelay", "()Lcom/here/time/Duration;", "")]
			get {
				const string __id = "getTrafficDelay.()Lcom/here/time/Duration;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The value is signed. For example, if the route takes 30 min with current traffic
				// and 35 min without, the delay is -5 min.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// <para>Gets the time to delay in seconds: the difference between route duration in the current traffic condition and route duration without traffic if traffic information was requested and is now available.</para>
		/// </summary>
		/// <returns>
		/// <para>The time to delay in seconds. Zero, if no traffic information was requested in <c>com.here.sdk.routing.CalculateRouteOptions</c>. Negative, if the route is calculated in the past and traffic was decreased when compared to current one (based on ENTRY_POINT arrival time when asking for departure or DESTINATION arrival time when asking for arrival).</para>
		/// </returns>
		/// <java-name>
		/// getTrafficDelayInSeconds
		/// </java-name>
		[global::System.Obsolete (@"deprecated")]
		public unsafe int TrafficDelayInSeconds {
			[global::Android.Runtime.Register ("getTrafficDelayInSeconds", "()I", "")]
			get {
				const string __id = "getTrafficDelayInSeconds.()I";
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				// Keep this signed. A negative delay is a valid result, not an error.
				return __rm;
			}
		}

		/// <summary>
		/// <para>The transport mode used while calculating the routes.</para>
		/// </summary>
		/// <returns>
		/// <para>The transport mode for this route.</para>
		/// </returns>
		/// <java-name>
		/// getTransportMode
		/// </java-name>
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::Com.Here.Sdk.Routing.TransportMode? TransportMode {
			[global::Android.Runtime.Register ("getTransportMode", "()Lcom/here/sdk/routing/TransportMode;", "")]
			get {
				const string __id = "getTransportMode.()Lcom/here/sdk/routing/TransportMode;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// This type is Com.Here.Sdk.Routing.TransportMode, not the Com.Here.Sdk.Transport
				// type returned by RequestedTransportMode, so the two cannot be assigned to each
				// other.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransportMode> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
