using Android.Runtime;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewLifecycleListener']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapViewLifecycleListener", "", "Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker")]
	public interface IMapViewLifecycleListener : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewLifecycleListener']/method[@name='onAttach' and count(parameter)=1 and parameter[1][@type='MapViewBase']]"
		[global::Android.Runtime.Register ("onAttach", "(Lcom/here/sdk/mapview/MapViewBase;)V", "GetOnAttach_Lcom_here_sdk_mapview_MapViewBase_Handler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnAttach (global::Com.Here.Sdk.Mapview.IMapViewBase? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewLifecycleListener']/method[@name='onDestroy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onDestroy", "()V", "GetOnDestroyHandler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnDestroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewLifecycleListener']/method[@name='onDetach' and count(parameter)=1 and parameter[1][@type='MapViewBase']]"
		[global::Android.Runtime.Register ("onDetach", "(Lcom/here/sdk/mapview/MapViewBase;)V", "GetOnDetach_Lcom_here_sdk_mapview_MapViewBase_Handler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnDetach (global::Com.Here.Sdk.Mapview.IMapViewBase? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewLifecycleListener']/method[@name='onPause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onPause", "()V", "GetOnPauseHandler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnPause ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapViewLifecycleListener']/method[@name='onResume' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onResume", "()V", "GetOnResumeHandler:Com.Here.Sdk.Mapview.IMapViewLifecycleListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnResume ();
	}
}
