/*
 * Exposes the traffic package of the Java map SDK to C# as three Android binding interfaces,
 * matched to their Java counterparts by the Register attributes. ITrafficIncidentBase offers
 * read-only incident data. Each getter is tied to a Java getter by name and JNI signature, and to
 * a handler on the named invoker type in the binding assembly. The two callback interfaces are
 * implemented by the app and receive lookup results: either a single TrafficIncident or a list of
 * them, each alongside a TrafficQueryError. In both callbacks, only the result argument is marked
 * nullable, so implementations must check it before use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Traffic
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']"
	[Register ("com/here/sdk/traffic/TrafficIncidentBase", "", "Com.Here.Sdk.Traffic.ITrafficIncidentBaseInvoker")]
	public interface ITrafficIncidentBase : IJavaObject, IDisposable, IJavaPeerable
	{

		/// <summary>
		/// Bound to getDescription with signature ()Lcom/here/sdk/core/LocalizedText;. The result
		/// is marked nullable, so callers must handle an incident that has no description.
		/// </summary>
		Com.Here.Sdk.Core.LocalizedText? Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Lcom/here/sdk/core/LocalizedText;", "GetGetDescriptionHandler:Com.Here.Sdk.Traffic.ITrafficIncidentBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
			get;
		}

		/// <summary>
		/// Returns a Java.Util.Date, not a System.DateTime, and may be null. Code that needs .NET
		/// time arithmetic has to convert the value itself.
		/// </summary>
		Java.Util.Date? EndTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getEndTime' and count(parameter)=0]"
			[Register ("getEndTime", "()Ljava/util/Date;", "GetGetEndTimeHandler:Com.Here.Sdk.Traffic.ITrafficIncidentBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
			get;
		}

		/// <summary>
		/// Unlike Description and the two time properties, Impact carries no nullable annotation.
		/// Its JNI return type is still an object reference, TrafficIncidentImpact, rather than a
		/// Java primitive.
		/// </summary>
		TrafficIncidentImpact Impact {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getImpact' and count(parameter)=0]"
			[Register ("getImpact", "()Lcom/here/sdk/traffic/TrafficIncidentImpact;", "GetGetImpactHandler:Com.Here.Sdk.Traffic.ITrafficIncidentBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
			get;
		}

		/// <summary>
		/// StartTime and EndTime are separate nullable getters, so either can be null while the
		/// other is set. Comparisons or duration math must check each one first.
		/// </summary>
		Java.Util.Date? StartTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getStartTime' and count(parameter)=0]"
			[Register ("getStartTime", "()Ljava/util/Date;", "GetGetStartTimeHandler:Com.Here.Sdk.Traffic.ITrafficIncidentBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
			get;
		}

		/// <summary>
		/// Bound to the SDK's getType method, which returns a TrafficIncidentType reference, and
		/// not to Java's getClass. No nullable annotation is applied.
		/// </summary>
		TrafficIncidentType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentBase']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/here/sdk/traffic/TrafficIncidentType;", "GetGetTypeHandler:Com.Here.Sdk.Traffic.ITrafficIncidentBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
			get;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentLookupCallback']"
	[Register ("com/here/sdk/traffic/TrafficIncidentLookupCallback", "", "Com.Here.Sdk.Traffic.ITrafficIncidentLookupCallbackInvoker")]
	public interface ITrafficIncidentLookupCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentLookupCallback']/method[@name='onTrafficIncidentFetched' and count(parameter)=2 and parameter[1][@type='com.here.sdk.traffic.TrafficQueryError'] and parameter[2][@type='com.here.sdk.traffic.TrafficIncident']]"
		[Register ("onTrafficIncidentFetched", "(Lcom/here/sdk/traffic/TrafficQueryError;Lcom/here/sdk/traffic/TrafficIncident;)V", "GetOnTrafficIncidentFetched_Lcom_here_sdk_traffic_TrafficQueryError_Lcom_here_sdk_traffic_TrafficIncident_Handler:Com.Here.Sdk.Traffic.ITrafficIncidentLookupCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnTrafficIncidentFetched (TrafficQueryError p0, TrafficIncident? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentsQueryCallback']"
	[Register ("com/here/sdk/traffic/TrafficIncidentsQueryCallback", "", "Com.Here.Sdk.Traffic.ITrafficIncidentsQueryCallbackInvoker")]
	public interface ITrafficIncidentsQueryCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.traffic']/interface[@name='TrafficIncidentsQueryCallback']/method[@name='onTrafficIncidentsFetched' and count(parameter)=2 and parameter[1][@type='com.here.sdk.traffic.TrafficQueryError'] and parameter[2][@type='java.util.List&lt;com.here.sdk.traffic.TrafficIncident&gt;']]"
		[Register ("onTrafficIncidentsFetched", "(Lcom/here/sdk/traffic/TrafficQueryError;Ljava/util/List;)V", "GetOnTrafficIncidentsFetched_Lcom_here_sdk_traffic_TrafficQueryError_Ljava_util_List_Handler:Com.Here.Sdk.Traffic.ITrafficIncidentsQueryCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnTrafficIncidentsFetched (TrafficQueryError p0, IList<TrafficIncident>? p1);
	}
}
