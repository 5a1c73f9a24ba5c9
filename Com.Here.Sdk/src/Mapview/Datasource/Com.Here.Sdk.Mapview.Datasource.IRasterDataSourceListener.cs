using Android.Runtime;

namespace Com.Here.Sdk.Mapview.Datasource {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview.datasource']/interface[@name='RasterDataSourceListener']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/datasource/RasterDataSourceListener", "", "Com.Here.Sdk.Mapview.Datasource.IRasterDataSourceListenerInvoker")]
	public interface IRasterDataSourceListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview.datasource']/interface[@name='RasterDataSourceListener']/method[@name='onRasterDataSourceError' and count(parameter)=1 and parameter[1][@type='RasterDataSourceError']]"
		[global::Android.Runtime.Register ("onRasterDataSourceError", "(Lcom/here/sdk/mapview/datasource/RasterDataSourceError;)V", "GetOnRasterDataSourceError_Lcom_here_sdk_mapview_datasource_RasterDataSourceError_Handler:Com.Here.Sdk.Mapview.Datasource.IRasterDataSourceListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnRasterDataSourceError (global::Com.Here.Sdk.Mapview.Datasource.RasterDataSourceError? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview.datasource']/interface[@name='RasterDataSourceListener']/method[@name='onRasterDataSourceReady' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onRasterDataSourceReady", "()V", "GetOnRasterDataSourceReadyHandler:Com.Here.Sdk.Mapview.Datasource.IRasterDataSourceListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnRasterDataSourceReady ();
	}
}
