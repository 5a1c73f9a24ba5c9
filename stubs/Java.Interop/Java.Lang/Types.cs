// Stand-in for Mono.Android's java.lang peers the bindings use: Enum (constants keep their Java
// name), String/ICharSequence and the boxed numbers, each holding its Java value in
// the in-process JavaHeap.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public string Name () => JNIEnv.GetString (JavaHeap.GetField (Handle, "name") as IntPtr? ?? IntPtr.Zero, JniHandleOwnership.DoNotTransfer);

		public override string ToString () => Name () ?? base.ToString ();
	}

	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public interface ICharSequence : IJavaObject, IJavaPeerable
	{
		int Length ();
	}

	[Register ("java/lang/String", DoNotGenerateAcw = true)]
	public sealed class String : Object, ICharSequence
	{
		public String (string value) : base (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		public String (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public int Length () => ToString ().Length;

		public static implicit operator String (string value) => value == null ? null : new String (value);
	}

	[Register ("java/lang/Number", DoNotGenerateAcw = true)]
	public abstract class Number : Object
	{
		protected Number (string className, object value) : base (JavaHeap.New (className, value), JniHandleOwnership.TransferLocalRef)
		{
		}

		protected Number (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected object Value => JavaHeap.Get (Handle)?.Value ?? 0;

		/// <summary>
		/// This uses .NET's invariant formatting, so a Double holding 1.0 prints as "1" here,
		/// whereas Java's Double.toString gives "1.0".
		/// </summary>
		public override string ToString () => Convert.ToString (Value, System.Globalization.CultureInfo.InvariantCulture);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Number
	{
		public Integer (int value) : base ("java/lang/Integer", value) { }
		public Integer (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Number
	{
		public Long (long value) : base ("java/lang/Long", value) { }
		public Long (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Double", DoNotGenerateAcw = true)]
	public sealed class Double : Number
	{
		public Double (double value) : base ("java/lang/Double", value) { }
		public Double (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw = true)]
	public sealed class Boolean : Object
	{
		public Boolean (bool value) : base (JavaHeap.New ("java/lang/Boolean", value), JniHandleOwnership.TransferLocalRef) { }
		public Boolean (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
