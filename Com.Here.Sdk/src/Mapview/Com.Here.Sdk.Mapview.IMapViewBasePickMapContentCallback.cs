using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapViewBase']/interface[@name='PickMapContentCallback']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase$PickMapContentCallback", "", "Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallbackInvoker")]
	public partial interface IMapViewBasePickMapContentCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/class[@name='MapViewBase']/interface[@name='PickMapContentCallback']/method[@name='onPickMapContent' and count(parameter)=1 and parameter[1][@type='com.here.sdk.mapview.PickMapContentResult']]"
		[global::Android.Runtime.Register ("onPickMapContent", "(Lcom/here/sdk/mapview/PickMapContentResult;)V", "GetOnPickMapContent_Lcom_here_sdk_mapview_PickMapContentResult_Handler:Com.Here.Sdk.Mapview.IMapViewBasePickMapContentCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnPickMapContent (global::Com.Here.Sdk.Mapview.PickMapContentResult p0);
	}
}
