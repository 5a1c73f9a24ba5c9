using System;
using Android.Runtime;

namespace Com.Here.Sdk.Mapview {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapIdleListener']"
	[global::Android.Runtime.Register ("com/here/sdk/mapview/MapIdleListener", "", "Com.Here.Sdk.Mapview.IMapIdleListenerInvoker")]
	public partial interface IMapIdleListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapIdleListener']/method[@name='onMapBusy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onMapBusy", "()V", "GetOnMapBusyHandler:Com.Here.Sdk.Mapview.IMapIdleListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnMapBusy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.mapview']/interface[@name='MapIdleListener']/method[@name='onMapIdle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onMapIdle", "()V", "GetOnMapIdleHandler:Com.Here.Sdk.Mapview.IMapIdleListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnMapIdle ();
	}
}
