/*
 * Exposes a Java task handle to C#, such as the one that IPlatformThreading's post and run methods
 * in this document return. The handle has two read-only status flags and a Cancel call. Each
 * member maps to one Java method, and the Z in the descriptors marks a Java boolean result, which
 * arrives as C# bool.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core.Threading {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='TaskHandle']"
	[global::Android.Runtime.Register ("com/here/sdk/core/threading/TaskHandle", "", "Com.Here.Sdk.Core.Threading.ITaskHandleInvoker")]
	public partial interface ITaskHandle : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='TaskHandle']/method[@name='isCancelled' and count(parameter)=0]"
		bool IsCancelled {
			// The descriptor ()Z means no arguments and a boolean result. With only a get
			// accessor, C# code can read this flag but not set it.
			[global::Android.Runtime.Register ("isCancelled", "()Z", "GetIsCancelledHandler:Com.Here.Sdk.Core.Threading.ITaskHandleInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='TaskHandle']/method[@name='isFinished' and count(parameter)=0]"
		bool IsFinished {
			// This is a separate Java call from isCancelled, so the two flags are read one at a
			// time rather than together in a single snapshot.
			[global::Android.Runtime.Register ("isFinished", "()Z", "GetIsFinishedHandler:Com.Here.Sdk.Core.Threading.ITaskHandleInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.threading']/interface[@name='TaskHandle']/method[@name='cancel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("cancel", "()Z", "GetCancelHandler:Com.Here.Sdk.Core.Threading.ITaskHandleInvoker, MELLARIX.MapHere.Droid.Binding")]
		bool Cancel ();
	}
}
