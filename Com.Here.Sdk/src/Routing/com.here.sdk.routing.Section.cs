/*
 * Gives read-only access to a Java route section object, turning each of its getters into a
 * property. Every property calls the Java getter through the shared _members table by name and JNI
 * signature. Single objects are wrapped with GetObject, lists with JavaList.FromJniHandle, and
 * ints are returned as they come. The managed side keeps no state, so each property read is a
 * fresh JNI call and can return a new wrapper. The class declares only the internal constructor,
 * which wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']"
	[global::Android.Runtime.Register ("com/here/sdk/routing/Section", DoNotGenerateAcw=true)]
	public sealed partial class Section : NativeBase {

		/// <summary>
		/// Returns the JNI class handle from _members. `new` hides the base class member of the
		/// same name.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Binds this type to its Java class by JNI name. Every getter id below is resolved against
		/// this table, so the name must match.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/here/sdk/routing/Section", typeof (Section));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this type's member table, so method ids resolve against Section
			// and not the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			// Reports this type's Java class handle to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type paired with the Java class in _members.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer states how the given reference is owned
		/// afterwards.
		/// </summary>
		internal Section (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getArrivalLocationTime' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.LocationTime? ArrivalLocationTime {
			// Register on the getter ties it to the Java method getArrivalLocationTime, which
			// takes no arguments and returns a LocationTime.
			[global::Android.Runtime.Register ("getArrivalLocationTime", "()Lcom/here/sdk/core/LocationTime;", "")]
			get {
				// The id is the method name, a dot, then the JNI signature. Both must match the
				// Java method exactly, or the call fails at run time.
				const string __id = "getArrivalLocationTime.()Lcom/here/sdk/core/LocationTime;";
		
				// Calls the Java method with virtual dispatch on the object behind this peer. The
				// argument pointer is null because the getter takes none.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference. A null Java result becomes
				// null, as the nullable type allows.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocationTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getArrivalPlace' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.RoutePlace? ArrivalPlace {
			[global::Android.Runtime.Register ("getArrivalPlace", "()Lcom/here/sdk/routing/RoutePlace;", "")]
			get {
				const string __id = "getArrivalPlace.()Lcom/here/sdk/routing/RoutePlace;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// A null Java return becomes null, as with ArrivalLocationTime.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getArrivalTime' and count(parameter)=0]"
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::Java.Util.Date? ArrivalTime {
			[global::Android.Runtime.Register ("getArrivalTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getArrivalTime.()Ljava/util/Date;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns a Java Date peer, not a .NET DateTime. Any conversion is left to the
				// caller.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getBoundingBox' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.GeoBox? BoundingBox {
			[global::Android.Runtime.Register ("getBoundingBox", "()Lcom/here/sdk/core/GeoBox;", "")]
			get {
				const string __id = "getBoundingBox.()Lcom/here/sdk/core/GeoBox;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same call pattern, returning the section's GeoBox peer.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoBox> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getDepartureLocationTime' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.LocationTime? DepartureLocationTime {
			[global::Android.Runtime.Register ("getDepartureLocationTime", "()Lcom/here/sdk/core/LocationTime;", "")]
			get {
				const string __id = "getDepartureLocationTime.()Lcom/here/sdk/core/LocationTime;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same call pattern as ArrivalLocationTime, for the departure side.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.LocationTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getDeparturePlace' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.RoutePlace? DeparturePlace {
			[global::Android.Runtime.Register ("getDeparturePlace", "()Lcom/here/sdk/routing/RoutePlace;", "")]
			get {
				const string __id = "getDeparturePlace.()Lcom/here/sdk/routing/RoutePlace;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.RoutePlace> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getDepartureTime' and count(parameter)=0]"
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::Java.Util.Date? DepartureTime {
			[global::Android.Runtime.Register ("getDepartureTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getDepartureTime.()Ljava/util/Date;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Returns a Java Date peer, like ArrivalTime.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getDuration' and count(parameter)=0]"
		public unsafe global::Com.Here.Time.Duration Duration {
			[global::Android.Runtime.Register ("getDuration", "()Lcom/here/time/Duration;", "")]
			get {
				const string __id = "getDuration.()Lcom/here/time/Duration;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The null-forgiving operator only silences the nullability warning and adds no
				// check, so the result is whatever the Java getter returns.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getDurationInSeconds' and count(parameter)=0]"
		[global::System.Obsolete (@"deprecated")]
		public unsafe int DurationInSeconds {
			[global::Android.Runtime.Register ("getDurationInSeconds", "()I", "")]
			get {
				const string __id = "getDurationInSeconds.()I";
		
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getEvDetails' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.EVDetails? EvDetails {
			[global::Android.Runtime.Register ("getEvDetails", "()Lcom/here/sdk/routing/EVDetails;", "")]
			get {
				const string __id = "getEvDetails.()Lcom/here/sdk/routing/EVDetails;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Nullable, so a null Java result reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.EVDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getGeometry' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Core.GeoPolyline Geometry {
			[global::Android.Runtime.Register ("getGeometry", "()Lcom/here/sdk/core/GeoPolyline;", "")]
			get {
				const string __id = "getGeometry.()Lcom/here/sdk/core/GeoPolyline;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Non-nullable type, but as with Duration the ! adds no run-time check.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Core.GeoPolyline> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getLengthInMeters' and count(parameter)=0]"
		public unsafe int LengthInMeters {
			[global::Android.Runtime.Register ("getLengthInMeters", "()I", "")]
			get {
				const string __id = "getLengthInMeters.()I";
		
				// A 32-bit Java int read with the Int32 variant of the call.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getManeuvers' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Maneuver> Maneuvers {
			[global::Android.Runtime.Register ("getManeuvers", "()Ljava/util/List;", "")]
			get {
				const string __id = "getManeuvers.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// FromJniHandle takes over the local reference and returns an IList backed by the
				// Java list. Each element read goes through JNI and is wrapped as a Maneuver peer.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Maneuver>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getPolyline' and count(parameter)=0]"
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Core.GeoCoordinates> Polyline {
			// Uses the short attribute name, resolved through the using Android.Runtime directive.
			// It is the same attribute as the fully qualified one elsewhere.
			[Register ("getPolyline", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPolyline.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned java.util.List as an IList of GeoCoordinates peers. The
				// signature only says List, so the element type is fixed here on the C# side.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Core.GeoCoordinates>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getPostActions' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.PostAction> PostActions {
			[global::Android.Runtime.Register ("getPostActions", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPostActions.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// As with Maneuvers, the JNI signature does not carry the element type. The
				// PostAction type argument must match what the Java list really holds.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.PostAction>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getPreActions' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.PreAction> PreActions {
			[global::Android.Runtime.Register ("getPreActions", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPreActions.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same list wrapping, with PreAction as the element type.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.PreAction>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getSectionNotices' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.SectionNotice> SectionNotices {
			[global::Android.Runtime.Register ("getSectionNotices", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSectionNotices.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same list wrapping, with SectionNotice as the element type.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.SectionNotice>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getSectionTransportMode' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.SectionTransportMode? SectionTransportMode {
			[global::Android.Runtime.Register ("getSectionTransportMode", "()Lcom/here/sdk/routing/SectionTransportMode;", "")]
			get {
				const string __id = "getSectionTransportMode.()Lcom/here/sdk/routing/SectionTransportMode;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Nullable result wrapped with GetObject. A null Java return becomes null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.SectionTransportMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getSpans' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Span> Spans {
			[global::Android.Runtime.Register ("getSpans", "()Ljava/util/List;", "")]
			get {
				const string __id = "getSpans.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same list wrapping, with Span as the element type.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Span>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getTolls' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.Toll> Tolls {
			[global::Android.Runtime.Register ("getTolls", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTolls.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same list wrapping, with Toll as the element type.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.Toll>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getTrafficDelay' and count(parameter)=0]"
		public unsafe global::Com.Here.Time.Duration TrafficDelay {
			[global::Android.Runtime.Register ("getTrafficDelay", "()Lcom/here/time/Duration;", "")]
			get {
				const string __id = "getTrafficDelay.()Lcom/here/time/Duration;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same Duration wrapping as the Duration property. The ! does not check for null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Time.Duration> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getTrafficDelayInSeconds' and count(parameter)=0]"
		[global::System.Obsolete (@"deprecated")]
		public unsafe int TrafficDelayInSeconds {
			[global::Android.Runtime.Register ("getTrafficDelayInSeconds", "()I", "")]
			get {
				const string __id = "getTrafficDelayInSeconds.()I";
		
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getTrafficIncidents' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.TrafficIncidentOnRoute> TrafficIncidents {
			[global::Android.Runtime.Register ("getTrafficIncidents", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTrafficIncidents.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same list wrapping, with TrafficIncidentOnRoute as the element type.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.TrafficIncidentOnRoute>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getTrafficSpeeds' and count(parameter)=0]"
		[global::System.Obsolete (@"deprecated")]
		public unsafe global::System.Collections.Generic.IList<global::Com.Here.Sdk.Routing.TrafficSpeed> TrafficSpeeds {
			[Register ("getTrafficSpeeds", "()Ljava/util/List;", "")]
			get {
				const string __id = "getTrafficSpeeds.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same list wrapping. The attribute uses the short Register name.
				return global::Android.Runtime.JavaList<global::Com.Here.Sdk.Routing.TrafficSpeed>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/class[@name='Section']/method[@name='getTransitDetails' and count(parameter)=0]"
		public unsafe global::Com.Here.Sdk.Routing.TransitSectionDetails? TransitDetails {
			[global::Android.Runtime.Register ("getTransitDetails", "()Lcom/here/sdk/routing/TransitSectionDetails;", "")]
			get {
				const string __id = "getTransitDetails.()Lcom/here/sdk/routing/TransitSectionDetails;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Nullable result. A null Java return comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Here.Sdk.Routing.TransitSectionDetails> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
