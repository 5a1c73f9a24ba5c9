// Stand-in for Mono.Android's Java.Util.Date: the java.util.Date peer type that binding fields carry.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}
