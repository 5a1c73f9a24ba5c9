using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='PlatformThreading']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/PlatformThreading", "", "Com.Here.Sdk.Core.Threading.IPlatformThreadingInvoker")]
	public partial interface IPlatformThreading : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='PlatformThreading']/method[@name='postToMainThread' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.threading.Runnable']]"
		[global::Android.Runtime.Register ("postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", "GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_Handler:Com.Here.Sdk.Core.Threading.IPlatformThreadingInvoker, MELLARIX.MapHere.Droid.Binding")]
		global::Com.Here.Sdk.Core.Threading.ITaskHandle PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='PlatformThreading']/method[@name='postToMainThread' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.threading.Runnable'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("postToMainThread", "(Lcom/here/sdk/core/threading/Runnable;J)Lcom/here/sdk/core/threading/TaskHandle;", "GetPostToMainThread_Lcom_here_sdk_core_threading_Runnable_JHandler:Com.Here.Sdk.Core.Threading.IPlatformThreadingInvoker, MELLARIX.MapHere.Droid.Binding")]
		global::Com.Here.Sdk.Core.Threading.ITaskHandle PostToMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='PlatformThreading']/method[@name='runOnMainThread' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.threading.Runnable']]"
		[global::Android.Runtime.Register ("runOnMainThread", "(Lcom/here/sdk/core/threading/Runnable;)Lcom/here/sdk/core/threading/TaskHandle;", "GetRunOnMainThread_Lcom_here_sdk_core_threading_Runnable_Handler:Com.Here.Sdk.Core.Threading.IPlatformThreadingInvoker, MELLARIX.MapHere.Droid.Binding")]
		global::Com.Here.Sdk.Core.Threading.ITaskHandle RunOnMainThread (global::Com.Here.Sdk.Core.Threading.IRunnable p0);
	}
}
