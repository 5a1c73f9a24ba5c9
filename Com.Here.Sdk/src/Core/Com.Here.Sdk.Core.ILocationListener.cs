using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core']/interface[@name='LocationListener']"
	[global::Android.Runtime.Register ("com/here/sdk/core/LocationListener", "", "Com.Here.Sdk.Core.ILocationListenerInvoker")]
	public partial interface ILocationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core']/interface[@name='LocationListener']/method[@name='onLocationUpdated' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.Location']]"
		[global::Android.Runtime.Register ("onLocationUpdated", "(Lcom/here/sdk/core/Location;)V", "GetOnLocationUpdated_Lcom_here_sdk_core_Location_Handler:Com.Here.Sdk.Core.ILocationListenerInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnLocationUpdated (global::Com.Here.Sdk.Core.Location p0);
	}
}
