using Android.Runtime;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase.PickMapItemsCallback']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewBase$PickMapItemsCallback", "", "Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallbackInvoker")]
	public interface IMapViewBasePickMapItemsCallback : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewBase.PickMapItemsCallback']/method[@name='onPickMapItems' and count(parameter)=1 and parameter[1][@type='PickMapItemsResult']]"
		[global::Android.Runtime.Register ("onPickMapItems", "(Lcom/here/sdk/mapview/PickMapItemsResult;)V", "GetOnPickMapItems_Lcom_here_sdk_mapview_PickMapItemsResult_Handler:Com.Here.Sdk.Mapview.IMapViewBasePickMapItemsCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnPickMapItems (global::Com.Here.Sdk.Mapview.PickMapItemsResult? p0);
	}
}
