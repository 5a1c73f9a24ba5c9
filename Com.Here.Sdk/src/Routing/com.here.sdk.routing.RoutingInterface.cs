using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Here.Sdk.Routing
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='CalculateIsolineCallback']"
	[Register ("com/here/sdk/routing/CalculateIsolineCallback", "", "Com.Here.Sdk.Routing.ICalculateIsolineCallbackInvoker")]
	public interface ICalculateIsolineCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='CalculateIsolineCallback']/method[@name='onIsolineCalculated' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.RoutingError'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.Isoline&gt;']]"
		[Register ("onIsolineCalculated", "(Lcom/here/sdk/routing/RoutingError;Ljava/util/List;)V", "GetOnIsolineCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_Handler:Com.Here.Sdk.Routing.ICalculateIsolineCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnIsolineCalculated (RoutingError p0, IList<Isoline>? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='CalculateRouteCallback']"
	[Register ("com/here/sdk/routing/CalculateRouteCallback", "", "Com.Here.Sdk.Routing.ICalculateRouteCallbackInvoker")]
	public interface ICalculateRouteCallback : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='CalculateRouteCallback']/method[@name='onRouteCalculated' and count(parameter)=2 and parameter[1][@type='com.here.sdk.routing.RoutingError'] and parameter[2][@type='java.util.List&lt;com.here.sdk.routing.Route&gt;']]"
		[Register ("onRouteCalculated", "(Lcom/here/sdk/routing/RoutingError;Ljava/util/List;)V", "GetOnRouteCalculated_Lcom_here_sdk_routing_RoutingError_Ljava_util_List_Handler:Com.Here.Sdk.Routing.ICalculateRouteCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnRouteCalculated (RoutingError p0, IList<Route>? p1);
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']"
	[Register ("com/here/sdk/routing/RoutingInterface", "", "Com.Here.Sdk.Routing.IRoutingInterfaceInvoker")]
	public interface IRoutingInterface : IJavaObject, IDisposable, IJavaPeerable
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.BicycleOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BicycleOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BicycleOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, BicycleOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.BusOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/BusOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_BusOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, BusOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.CarOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/CarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_CarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, CarOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.EVCarOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVCarOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVCarOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, EVCarOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.EVTruckOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/EVTruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_EVTruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, EVTruckOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.PedestrianOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/PedestrianOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_PedestrianOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, PedestrianOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.ScooterOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/ScooterOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_ScooterOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, ScooterOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.TaxiOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TaxiOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TaxiOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, TaxiOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='calculateRoute' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.here.sdk.routing.Waypoint&gt;'] and parameter[2][@type='com.here.sdk.routing.TruckOptions'] and parameter[3][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("calculateRoute", "(Ljava/util/List;Lcom/here/sdk/routing/TruckOptions;Lcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetCalculateRoute_Ljava_util_List_Lcom_here_sdk_routing_TruckOptions_Lcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle CalculateRoute (IList<Waypoint> p0, TruckOptions? p1, ICalculateRouteCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.routing']/interface[@name='RoutingInterface']/method[@name='returnToRoute' and count(parameter)=4 and parameter[1][@type='com.here.sdk.routing.Route'] and parameter[2][@type='com.here.sdk.routing.Waypoint'] and parameter[3][@type='double'] and parameter[4][@type='com.here.sdk.routing.CalculateRouteCallback']]"
		[Register ("returnToRoute", "(Lcom/here/sdk/routing/Route;Lcom/here/sdk/routing/Waypoint;DLcom/here/sdk/routing/CalculateRouteCallback;)Lcom/here/sdk/core/threading/TaskHandle;", "GetReturnToRoute_Lcom_here_sdk_routing_Route_Lcom_here_sdk_routing_Waypoint_DLcom_here_sdk_routing_CalculateRouteCallback_Handler:Com.Here.Sdk.Routing.IRoutingInterfaceInvoker, MELLARIX.MapHere.Droid.Binding")]
		Com.Here.Sdk.Core.Threading.ITaskHandle ReturnToRoute (Route? p0, Waypoint p1, double p2, ICalculateRouteCallback p3);
	}
}
