using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='Runnable']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/Runnable", "", "Com.Here.Sdk.Core.Threading.IRunnableInvoker")]
	public partial interface IRunnable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='Runnable']/method[@name='run' and count(parameter)=0]"
		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler:Com.Here.Sdk.Core.Threading.IRunnableInvoker, MELLARIX.MapHere.Droid.Binding")]
		void Run ();
	}
}
