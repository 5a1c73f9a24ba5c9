using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core.Engine {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core.engine']/interface[@name='LogAppender']"
	[global::Android.Runtime.Register ("com/here/sdk/core/engine/LogAppender", "", "Com.Here.Sdk.Core.Engine.ILogAppenderInvoker")]
	public partial interface ILogAppender : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core.engine']/interface[@name='LogAppender']/method[@name='log' and count(parameter)=2 and parameter[1][@type='com.here.sdk.core.engine.LogLevel'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("log", "(Lcom/here/sdk/core/engine/LogLevel;Ljava/lang/String;)V", "GetLog_Lcom_here_sdk_core_engine_LogLevel_Ljava_lang_String_Handler:Com.Here.Sdk.Core.Engine.ILogAppenderInvoker, MELLARIX.MapHere.Droid.Binding")]
		void Log (global::Com.Here.Sdk.Core.Engine.LogLevel p0, string? p1);
	}
}
