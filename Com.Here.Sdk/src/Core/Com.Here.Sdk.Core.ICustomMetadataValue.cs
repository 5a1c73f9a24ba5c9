/*
 * Exposes a Java interface with a single string getter to C#, so a Java object that implements it
 * can be read through the Tag property.
 */
using System;
using Android.Runtime;

namespace Com.Here.Sdk.Core {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.here.sdk.core']/interface[@name='CustomMetadataValue']"
	[global::Android.Runtime.Register ("com/here/sdk/core/CustomMetadataValue", "", "Com.Here.Sdk.Core.ICustomMetadataValueInvoker")]
	public partial interface ICustomMetadataValue : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.here.sdk.core']/interface[@name='CustomMetadataValue']/method[@name='getTag' and count(parameter)=0]"
		string Tag {
			// The JNI descriptor ()Ljava/lang/String; means no arguments and a Java String result,
			// which reaches C# as string; with no set accessor, C# sees Tag as read-only.
			[global::Android.Runtime.Register ("getTag", "()Ljava/lang/String;", "GetGetTagHandler:Com.Here.Sdk.Core.ICustomMetadataValueInvoker, MELLARIX.MapHere.Droid.Binding")] get;
		}

	}
}
