// Stand-in for Mono.Android's Android.Runtime.JNIEnv and JValue: the raw JNI calls of the older
// generated bindings. Class, method and field IDs are JavaHeap entries naming their member, so a
// Call*/Get*/Set* with an ID goes to the same in-process heap as JniPeerMembers; no Java is reached,
// and references are never released (DeleteLocalRef/DeleteGlobalRef keep the instance alive).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue
	{
		[FieldOffset (0)] JniArgumentValue value;

		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (long value) { this.value = new JniArgumentValue (value); }
		public JValue (double value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (IJavaObject value) { this.value = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle); }
	}

	public static class JNIEnv
	{
		sealed class MemberId
		{
			public string ClassName;
			public string Encoded;
		}

		static IntPtr Id (IntPtr klass, string name, string signature)
			=> JavaHeap.New ("jmemberID", new MemberId { ClassName = JavaHeap.Get (klass)?.Value as string, Encoded = name + "." + signature });

		static readonly object staticFields = new object ();

		static MemberId Member (IntPtr id) => (MemberId) JavaHeap.Get (id).Value;

		static unsafe object Call (IntPtr self, IntPtr methodId, JValue* args)
		{
			var member = Member (methodId);
			return JavaHeap.Invoke (self, member.ClassName, member.Encoded, (JniArgumentValue*) args);
		}

		static object Field (IntPtr self, IntPtr fieldId)
		{
			var field = JavaHeap.Parse (Member (fieldId).Encoded);
			var value = JavaHeap.GetField (self, field.Name);
			if (value == null) {
				value = JavaHeap.Default (field.Return);
				if (!(value is IntPtr h && h == IntPtr.Zero))
					JavaHeap.SetField (self, field.Name, value);
			}
			return value;
		}

		#region Strings, references and classes

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaHeap.New ("java/lang/String", text);

		/// <summary>
		/// The transfer argument is ignored here, unlike Mono.Android, which deletes the reference
		/// when ownership is transferred to the call.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var instance = JavaHeap.Get (value);
			return instance?.Value as string ?? instance?.Peer?.ToString ();
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		public static void DeleteLocalRef (IntPtr jobject)
		{
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
		}

		/// <summary>
		/// The same handle comes back, unlike JNI, where a global reference is a new handle value
		/// distinct from the local one passed in.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject;

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaHeap.FindClass (JavaHeap.Get (jobject)?.ClassName ?? "java/lang/Object");

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => JavaHeap.IsInstanceOf (obj, clazz);

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaHeap.Get (jobject)?.ClassName?.Replace ('/', '.');

		#endregion

		#region Instances, methods and fields

		public static unsafe IntPtr StartCreateInstance (string jniClassName, string constructorSignature, params JValue[] constructorParameters)
		{
			fixed (JValue* args = constructorParameters)
				return JavaHeap.Create (jniClassName, constructorSignature, (JniArgumentValue*) args);
		}

		public static void FinishCreateInstance (IntPtr instance, string constructorSignature, params JValue[] constructorParameters)
		{
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Id (kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Id (kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Id (kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Id (kls, name, signature);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null);
		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms);
		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToBoolean (Call (jobject, jmethod, null));
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToInt32 (Call (jobject, jmethod, null));
		public static unsafe double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => Convert.ToDouble (Call (jobject, jmethod, null));
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => Call (jobject, jmethod, null) as IntPtr? ?? IntPtr.Zero;
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => Call (jobject, jmethod, parms) as IntPtr? ?? IntPtr.Zero;
		public static unsafe IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => Call (IntPtr.Zero, jmethod, null) as IntPtr? ?? IntPtr.Zero;

		public static bool GetBooleanField (IntPtr jobject, IntPtr jfieldID) => Convert.ToBoolean (Field (jobject, jfieldID));
		public static int GetIntField (IntPtr jobject, IntPtr jfieldID) => Convert.ToInt32 (Field (jobject, jfieldID));
		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Field (jobject, jfieldID) as IntPtr? ?? IntPtr.Zero;

		/// <summary>A static object field (a Java enum constant) is one instance per class and name.</summary>
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID)
		{
			var field = JavaHeap.Parse (Member (jfieldID).Encoded);
			var klass = JavaHeap.FindClass (Member (jfieldID).ClassName);
			lock (staticFields) {
				// On first read the constant is made from a default instance of the field's type,
				// given a "name" field and stored on the class, so every later read returns that
				// same handle; Mono.Android instead reads the existing Java field and gets a fresh
				// local reference on each call.
				if (!(JavaHeap.GetField (klass, field.Name) is IntPtr value)) {
					value = JavaHeap.Default (field.Return) is IntPtr fresh ? fresh : IntPtr.Zero;
					JavaHeap.SetField (value, "name", NewString (field.Name));
					JavaHeap.SetField (klass, field.Name, value);
				}
				return value;
			}
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => JavaHeap.SetField (jobject, JavaHeap.Parse (Member (jfieldID).Encoded).Name, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, bool val) => JavaHeap.SetField (jobject, JavaHeap.Parse (Member (jfieldID).Encoded).Name, val);
		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val) => JavaHeap.SetField (jobject, JavaHeap.Parse (Member (jfieldID).Encoded).Name, val);

		#endregion

		#region Arrays

		/// <summary>
		/// Like GetString, this ignores transfer and releases nothing, whereas Mono.Android deletes
		/// a transferred reference after copying the elements.
		/// </summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			var source = JavaHeap.Get (array_ptr)?.Value as Array;
			if (source == null)
				return null;
			var result = Array.CreateInstance (element_type, source.Length);
			for (int i = 0; i < source.Length; i++)
				result.SetValue (JavaHeap.FromJava (source.GetValue (i), element_type), i);
			return result;
		}

		#endregion
	}
}
