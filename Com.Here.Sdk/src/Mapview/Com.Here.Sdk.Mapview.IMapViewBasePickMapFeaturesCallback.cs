using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase.PickMapFeaturesCallback']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase$PickMapFeaturesCallback", "", "Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallbackInvoker")]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public interface IMapViewBasePickMapFeaturesCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase.PickMapFeaturesCallback']/method[@name='onPickMapFeature' and count(parameter)=1 and parameter[1][@type='PickMapFeaturesResult']]"
		[global::Android.Runtime.Register ("onPickMapFeature", "(Lcom/here/sdk/mapview/PickMapFeaturesResult;)V", "GetOnPickMapFeature_Lcom_here_sdk_mapview_PickMapFeaturesResult_Handler:Com.Here.Sdk.Mapview.IMapViewBasePickMapFeaturesCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		[global::System.Obsolete ("deprecated")]
		void OnPickMapFeature (global::Com.Here.Sdk.Mapview.PickMapFeaturesResult? p0);
	}
}
