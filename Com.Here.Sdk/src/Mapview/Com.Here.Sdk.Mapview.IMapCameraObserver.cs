using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {
	[global::System.ObsoleteAttribute (@"This class is obsoleted in this android platform")]
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapCameraObserver']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraObserver", "", "Com.Here.Sdk.Mapview.IMapCameraObserverInvoker")]
	public partial interface IMapCameraObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapCameraObserver']/method[@name='onCameraUpdated' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapCamera.State']]"
		[global::Android.Runtime.Register ("onCameraUpdated", "(Lcom/here/sdk/mapview/MapCamera$State;)V", "GetOnCameraUpdated_Lcom_here_sdk_mapview_MapCamera_State_Handler:Com.Here.Sdk.Mapview.IMapCameraObserverInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnCameraUpdated (global::Com.Here.Sdk.Mapview.MapCamera.State p0);
	}
}
