using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='OnTaskCompleted']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/OnTaskCompleted", "", "Com.Here.Sdk.Core.Threading.IOnTaskCompletedInvoker")]
	public partial interface IOnTaskCompleted : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='OnTaskCompleted']/method[@name='onTaskCompleted' and count(parameter)=1 and parameter[1][@type='com.here.sdk.core.threading.TaskOutcome']]"
		[global::Android.Runtime.Register ("onTaskCompleted", "(Lcom/here/sdk/core/threading/TaskOutcome;)V", "GetOnTaskCompleted_Lcom_here_sdk_core_threading_TaskOutcome_Handler:Com.Here.Sdk.Core.Threading.IOnTaskCompletedInvoker, MELLARIX.MapHere.Droid.Binding")]
		void OnTaskCompleted (global::Com.Here.Sdk.Core.Threading.TaskOutcome p0);
	}
}
