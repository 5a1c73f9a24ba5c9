using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapCameraListener']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapCameraListener", "", "Com.Here.Sdk.Mapview.IMapCameraListenerInvoker")]
	public partial interface IMapCameraListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapCameraListener']/method[@name='onMapCameraUpdated' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.MapCamera.State']]"
		[global::Android.Runtime.Register ("onMapCameraUpdated", "(Lcom/here/sdk/mapview/MapCamera$State;)V", "GetOnMapCameraUpdated_Lcom_here_sdk_mapview_MapCamera_State_Handler:Com.Here.Sdk.Mapview.IMapCameraListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnMapCameraUpdated (global::Com.Here.Sdk.Mapview.MapCamera.State p0);
	}
}
