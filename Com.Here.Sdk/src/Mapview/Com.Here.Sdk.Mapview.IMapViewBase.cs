/*
 * Exposes a Java map view interface to C# through properties and methods, each bound to one Java
 * method by its name and JNI descriptor. Reads of the camera, gestures, map, context, scene, pixel
 * scale and viewport size each make one getter call, and FrameRate is the only property that can
 * also be written. AddLifecycleListener and RemoveLifecycleListener take the same listener type.
 * The pick methods return void and deliver their results only through the callback they are given.
 * GeoToViewCoordinates and ViewToGeoCoordinates convert in opposite directions: the first takes
 * GeoCoordinates and returns a Point2D, the second takes a Point2D and returns GeoCoordinates.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase", "", "Com.Here.Sdk.Mapview.IMapViewBaseInvoker")]
	public partial interface IMapViewBase : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='getCamera' and count(parameter)=0]"
		global::Com.Here.Sdk.Mapview.MapCamera Camera {
			// The descriptor ()Lcom/here/sdk/mapview/MapCamera; means no arguments and a MapCamera
			// object result. Only a getter is declared, so C# code cannot replace the camera
			// through this property.
			[global::Android.Runtime.Register ("getCamera", "()Lcom/here/sdk/mapview/MapCamera;", "GetGetCameraHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='getFrameRate' and count(parameter)=0]"
		int FrameRate {
			[global::Android.Runtime.Register ("getFrameRate", "()I", "GetGetFrameRateHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] get;
			// The getter and setter each bind to their own Java method, getFrameRate and
			// setFrameRate, each with its own handler string. A C# type implementing this
			// interface therefore has to supply both accessors. (I)V means one int argument and no
			// result.
			[global::Android.Runtime.Register ("setFrameRate", "(I)V", "GetSetFrameRate_IHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='getGestures' and count(parameter)=0]"
		global::Com.Here.Sdk.Gestures.Gestures Gestures {
			// The property, its type and the type's namespace all share the name Gestures. The
			// global:: qualified form keeps the type reference unambiguous inside this interface,
			// where the bare name would also match the property.
			[global::Android.Runtime.Register ("getGestures", "()Lcom/here/sdk/gestures/Gestures;", "GetGetGesturesHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='getHereMap' and count(parameter)=0]"
		global::Com.Here.Sdk.Mapview.HereMap HereMap {
			// The property name matches its type name, HereMap. The descriptor shows the object
			// comes from the same Java package as this interface, com/here/sdk/mapview.
			[global::Android.Runtime.Register ("getHereMap", "()Lcom/here/sdk/mapview/HereMap;", "GetGetHereMapHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='getMapContext' and count(parameter)=0]"
		global::Com.Here.Sdk.Mapview.MapContext MapContext {
			// This property is read-only and takes no arguments. Each read makes one Java
			// getMapContext call, and the result arrives wrapped as the C# MapContext type.
			[global::Android.Runtime.Register ("getMapContext", "()Lcom/here/sdk/mapview/MapContext;", "GetGetMapContextHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='getMapScene' and count(parameter)=0]"
		global::Com.Here.Sdk.Mapview.MapScene MapScene {
			// Like the other getters, this makes one Java call per read. The result is a MapScene
			// object from the com/here/sdk/mapview package, as the descriptor states.
			[global::Android.Runtime.Register ("getMapScene", "()Lcom/here/sdk/mapview/MapScene;", "GetGetMapSceneHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='getPixelScale' and count(parameter)=0]"
		double PixelScale {
			// ()D returns a Java double, a 64-bit IEEE 754 value exactly like C# double, so no
			// precision is lost crossing into C#.
			[global::Android.Runtime.Register ("getPixelScale", "()D", "GetGetPixelScaleHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='getViewportSize' and count(parameter)=0]"
		global::Com.Here.Sdk.Core.Size2D ViewportSize {
			// Unlike most objects here, Size2D comes from the core package, com/here/sdk/core, as
			// the descriptor shows, rather than from mapview.
			[global::Android.Runtime.Register ("getViewportSize", "()Lcom/here/sdk/core/Size2D;", "GetGetViewportSizeHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		[global::Android.Runtime.Register ("addLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetAddLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		void AddLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='geoToViewCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.GeoCoordinates']]"
		[global::Android.Runtime.Register ("geoToViewCoordinates", "(Lcom/here/sdk/core/GeoCoordinates;)Lcom/here/sdk/core/Point2D;", "GetGeoToViewCoordinates_Lcom_here_sdk_core_GeoCoordinates_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		global::Com.Here.Sdk.Core.Point2D GeoToViewCoordinates (global::Com.Here.Sdk.Core.GeoCoordinates p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='pickMapContent' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Rectangle2D'] and parameter[2][@type='com.here.sdk.mapview.MapViewBase.PickMapContentCallback']]"
		[global::Android.Runtime.Register ("pickMapContent", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapContentCallback;)V", "GetPickMapContent_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapContentCallback_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		void PickMapContent (global::Com.Here.Sdk.Core.Rectangle2D p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallback p1);

		/// <summary>
		/// ObsoleteAttribute without its error flag only raises a build warning on calls; the call
		/// still reaches Java pickMapFeatures. PickMapContent above takes the same Rectangle2D
		/// first argument, with a different callback type.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='pickMapFeatures' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.Rectangle2D'] and parameter[2][@type='com.here.sdk.mapview.MapViewBase.PickMapFeaturesCallback']]"
		[global::Android.Runtime.Register ("pickMapFeatures", "(Lcom/here/sdk/core/Rectangle2D;Lcom/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback;)V", "GetPickMapFeatures_Lcom_here_sdk_core_Rectangle2D_Lcom_here_sdk_mapview_MapViewBase_PickMapFeaturesCallback_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		void PickMapFeatures (global::Com.Here.Sdk.Core.Rectangle2D p0, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='pickMapItems' and count(parameter)=3 and parameter[1][@type='com.here.sdk.core.Point2D'] and parameter[2][@type='double'] and parameter[3][@type='com.here.sdk.mapview.MapViewBase.PickMapItemsCallback']]"
		[global::Android.Runtime.Register ("pickMapItems", "(Lcom/here/sdk/core/Point2D;DLcom/here/sdk/mapview/MapViewBase$PickMapItemsCallback;)V", "GetPickMapItems_Lcom_here_sdk_core_Point2D_DLcom_here_sdk_mapview_MapViewBase_PickMapItemsCallback_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		void PickMapItems (global::Com.Here.Sdk.Core.Point2D p0, double p1, global::Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallback p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='removeLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapViewLifecycleListener']]"
		[global::Android.Runtime.Register ("removeLifecycleListener", "(Lcom/here/sdk/mapview/MapViewLifecycleListener;)V", "GetRemoveLifecycleListener_Lcom_here_sdk_mapview_MapViewLifecycleListener_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		void RemoveLifecycleListener (global::Com.Here.Sdk.Mapview.IMapViewLifecycleListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='setWatermarkPlacement' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.WatermarkPlacement'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("setWatermarkPlacement", "(Lcom/here/sdk/mapview/WatermarkPlacement;I)V", "GetSetWatermarkPlacement_Lcom_here_sdk_mapview_WatermarkPlacement_IHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		void SetWatermarkPlacement (global::Com.Here.Sdk.Mapview.WatermarkPlacement p0, int p1);

		/// <summary>
		/// This is obsolete like PickMapFeatures. Its second parameter is a Java long (J), while
		/// SetWatermarkPlacement takes an int (I); both take a WatermarkPlacement first. For
		/// example, 3000000000 fits this long parameter but not the int one.
		/// </summary>
		[global::System.ObsoleteAttribute (@"deprecated")]
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='setWatermarkPosition' and count(parameter)=2 and parameter[1][@type='com.here.sdk.mapview.WatermarkPlacement'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("setWatermarkPosition", "(Lcom/here/sdk/mapview/WatermarkPlacement;J)V", "GetSetWatermarkPosition_Lcom_here_sdk_mapview_WatermarkPlacement_JHandler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		void SetWatermarkPosition (global::Com.Here.Sdk.Mapview.WatermarkPlacement p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase']/method[@name='viewToGeoCoordinates' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Point2D']]"
		[global::Android.Runtime.Register ("viewToGeoCoordinates", "(Lcom/here/sdk/core/Point2D;)Lcom/here/sdk/core/GeoCoordinates;", "GetViewToGeoCoordinates_Lcom_here_sdk_core_Point2D_Handler:Com.Here.Sdk.Mapview.IMapViewBaseInvoker, MELLARIX.MapHere.Droid.Binding")]
		global::Com.Here.Sdk.Core.GeoCoordinates ViewToGeoCoordinates (global::Com.Here.Sdk.Core.Point2D p0);
	}
}
