// Stand-in for Java.Interop.JniPeerMembers and its member groups: every call of a generated binding
// goes to the in-process JavaHeap (no Java is reached); fields are kept per instance, static object
// fields (the Java enum constants) are one instance per class and name.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
	}

	public sealed class JniType
	{
		public JniType (string classname)
		{
			Name = classname;
			PeerReference = new JniObjectReference (JavaHeap.FindClass (classname));
		}

		public string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	public sealed class JniInstanceMethods
	{
		readonly JniPeerMembers members;

		internal JniInstanceMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		/// <summary>
		/// The declaringType argument is ignored in this stub; Java.Interop uses it to decide
		/// whether the object is built at once or only allocated for the later constructor call.
		/// </summary>
		public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaHeap.Create (members.JniPeerTypeName, constructorSignature, parameters));
		}

		/// <summary>
		/// Empty in this stub, unlike Java.Interop, where this step can run the Java constructor on
		/// an instance that was only allocated.
		/// </summary>
		public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
		}

		unsafe object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> JavaHeap.Invoke (self.PeerReference.Handle, members.JniPeerTypeName, encodedMember, parameters);

		public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			Call (encodedMember, self, parameters);
		}
		public unsafe bool InvokeAbstractBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return Convert.ToBoolean (Call (encodedMember, self, parameters) ?? default (bool));
		}
		public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return Convert.ToInt32 (Call (encodedMember, self, parameters) ?? default (int));
		}
		public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Call (encodedMember, self, parameters) is IntPtr __h ? __h : IntPtr.Zero);
		}
		public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			Call (encodedMember, self, parameters);
		}
		public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return Convert.ToInt32 (Call (encodedMember, self, parameters) ?? default (int));
		}
		public unsafe double InvokeVirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return Convert.ToDouble (Call (encodedMember, self, parameters) ?? default (double));
		}
		public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
		{
			return new JniObjectReference (Call (encodedMember, self, parameters) is IntPtr __h ? __h : IntPtr.Zero);
		}
	}

	public sealed class JniStaticMethods
	{
		readonly JniPeerMembers members;

		internal JniStaticMethods (JniPeerMembers members)
		{
			this.members = members;
		}

		public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
		{
			JavaHeap.Invoke (IntPtr.Zero, members.JniPeerTypeName, encodedMember, parameters);
		}
		public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
		{
			return new JniObjectReference (JavaHeap.Invoke (IntPtr.Zero, members.JniPeerTypeName, encodedMember, parameters) is IntPtr __h ? __h : IntPtr.Zero);
		}
	}

	public sealed class JniInstanceFields
	{
		readonly JniPeerMembers members;

		internal JniInstanceFields (JniPeerMembers members)
		{
			this.members = members;
		}

		static object Read (string encodedMember, IJavaPeerable self)
		{
			var field = JavaHeap.Parse (encodedMember);
			var handle = self.PeerReference.Handle;
			var value = JavaHeap.GetField (handle, field.Name);
			if (value == null) {
				value = JavaHeap.Default (field.Return);
				if (!(value is IntPtr h && h == IntPtr.Zero))
					JavaHeap.SetField (handle, field.Name, value);
			}
			return value;
		}

		public bool GetBooleanValue (string encodedMember, IJavaPeerable self)
		{
			return Convert.ToBoolean (Read (encodedMember, self) ?? default (bool));
		}
		public int GetInt32Value (string encodedMember, IJavaPeerable self)
		{
			return Convert.ToInt32 (Read (encodedMember, self) ?? default (int));
		}
		public long GetInt64Value (string encodedMember, IJavaPeerable self)
		{
			return Convert.ToInt64 (Read (encodedMember, self) ?? default (long));
		}
		public double GetDoubleValue (string encodedMember, IJavaPeerable self)
		{
			return Convert.ToDouble (Read (encodedMember, self) ?? default (double));
		}
		public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
		{
			return new JniObjectReference (Read (encodedMember, self) is IntPtr __h ? __h : IntPtr.Zero);
		}

		public void SetValue (string encodedMember, IJavaPeerable self, bool value) => JavaHeap.SetField (self.PeerReference.Handle, JavaHeap.Parse (encodedMember).Name, value);
		public void SetValue (string encodedMember, IJavaPeerable self, int value) => JavaHeap.SetField (self.PeerReference.Handle, JavaHeap.Parse (encodedMember).Name, value);
		public void SetValue (string encodedMember, IJavaPeerable self, long value) => JavaHeap.SetField (self.PeerReference.Handle, JavaHeap.Parse (encodedMember).Name, value);
		public void SetValue (string encodedMember, IJavaPeerable self, double value) => JavaHeap.SetField (self.PeerReference.Handle, JavaHeap.Parse (encodedMember).Name, value);
		public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => JavaHeap.SetField (self.PeerReference.Handle, JavaHeap.Parse (encodedMember).Name, value.Handle);
	}

	public sealed class JniStaticFields
	{
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members)
		{
			this.members = members;
		}

		public JniObjectReference GetObjectValue (string encodedMember)
		{
			var field = JavaHeap.Parse (encodedMember);
			var type = members.JniPeerType.PeerReference.Handle;
			lock (members) {
				// A static object field that has not been read before is created here from
				// JavaHeap.Default, with its own name stored as the constant's "name".
				// Java.Interop instead reads the static field from the loaded Java class.
				if (!(JavaHeap.GetField (type, field.Name) is IntPtr value)) {
					value = JavaHeap.Default (field.Return) is IntPtr fresh ? fresh : IntPtr.Zero;
					JavaHeap.SetField (value, "name", JNIEnv.NewString (field.Name));
					JavaHeap.SetField (type, field.Name, value);
				}
				return new JniObjectReference (value);
			}
		}
	}
}
