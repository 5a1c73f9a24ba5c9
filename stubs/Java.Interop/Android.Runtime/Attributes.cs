// Stand-in for Mono.Android's Android.Runtime attributes and handle types (RegisterAttribute,
// GeneratedEnumAttribute, JniHandleOwnership, IJavaObject, XAPeerMembers, JNINativeWrapper).
using System;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Struct, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
	public sealed class GeneratedEnumAttribute : Attribute
	{
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	/// <summary>
	/// Exceptions from the delegate therefore reach the caller directly, unlike Mono.Android, whose
	/// wrapper catches them for Android's unhandled-exception handling.
	/// </summary>
	public static class JNINativeWrapper
	{
		/// <summary>No Java registers natives here, so the marshal delegate is handed back as it is.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
