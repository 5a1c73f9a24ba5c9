using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core']/interface[@name='AuthenticationCallback']"
	[global::Android.Runtime.Register ("com/here/sdk/core/AuthenticationCallback", "", "Com.Here.Sdk.Core.IAuthenticationCallbackInvoker")]
	public partial interface IAuthenticationCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core']/interface[@name='AuthenticationCallback']/method[@name='onTokenReceived' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.AuthenticationError'] and parameter[2][@type='com.here.sdk.core.AuthenticationData']]"
		[global::Android.Runtime.Register ("onTokenReceived", "(Lcom/here/sdk/core/AuthenticationError;Lcom/here/sdk/core/AuthenticationData;)V", "GetOnTokenReceived_Lcom_here_sdk_core_AuthenticationError_Lcom_here_sdk_core_AuthenticationData_Handler:Com.Here.Sdk.Core.IAuthenticationCallbackInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnTokenReceived (global::Com.Here.Sdk.Core.AuthenticationError p0, global::Com.Here.Sdk.Core.AuthenticationData p1);
	}
}
