// Stand-in for the Java VM behind JNI (Java.Interop / Mono.Android): there is no Java here, so this
// in-process heap plays its part. Every handle names an instance that keeps its class, its value
// (string, array, list, map, boxed number) and its fields; a managed peer is kept per handle.
// Methods not answered by a Java-side stand-in (HereEngine) follow the bean convention: setX/isX/getX
// keep and read back what was set; a getter with nothing set hands back a fresh instance of its
// return class (an empty list for java/util/List, null for a String), kept for the next read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;

namespace Java.Interop
{
	public sealed class JavaInstance
	{
		internal JavaInstance (string className, object value)
		{
			ClassName = className;
			Value = value;
		}

		public string ClassName { get; }
		public object Value { get; internal set; }
		public Dictionary<string, object> Fields { get; } = new Dictionary<string, object> ();
		internal IJavaPeerable Peer;
	}

	public static class JavaHeap
	{
		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, JavaInstance> instances = new Dictionary<IntPtr, JavaInstance> ();
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, Func<IntPtr, object[], object>> natives = new Dictionary<string, Func<IntPtr, object[], object>> ();
		static readonly Dictionary<string, string[]> constructorFields = new Dictionary<string, string[]> ();
		static Dictionary<string, Type> typesByJavaName;
		static long next = 0x1000;

		static JavaHeap ()
		{
			HereEngine.Register ();
		}

		/// <summary>Java-side behaviour of one method, keyed "class.name.(sig)ret".</summary>
		internal static void Native (string className, string encodedMember, Func<IntPtr, object[], object> body)
			=> natives [className + "." + encodedMember] = body;

		/// <summary>The fields a Java constructor fills from its arguments, in argument order.</summary>
		internal static void ConstructorFields (string className, string signature, params string[] fields)
			=> constructorFields [className + signature] = fields;

		public static IntPtr New (string className, object value = null)
		{
			var handle = new IntPtr (Interlocked.Increment (ref next));
			lock (gate)
				instances [handle] = new JavaInstance (className, value);
			return handle;
		}

		public static JavaInstance Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				instances.TryGetValue (handle, out var instance);
				return instance;
			}
		}

		/// <summary>
		/// A field that was never set reads as null here, whatever its declared type. In Java, a
		/// field starts out as zero, false or null according to its type, so callers such as
		/// HereEngine's Number turn the null into 0 themselves.
		/// </summary>
		public static object GetField (IntPtr handle, string name)
		{
			var instance = Get (handle);
			if (instance == null)
				return null;
			lock (gate) {
				instance.Fields.TryGetValue (name, out var value);
				return value;
			}
		}

		public static void SetField (IntPtr handle, string name, object value)
		{
			var instance = Get (handle);
			if (instance == null)
				return;
			lock (gate)
				instance.Fields [name] = value;
		}

		/// <summary>
		/// Any class name gives a class handle here: it is made on first use and reused afterwards.
		/// An unknown class therefore never fails, unlike JNI FindClass, which returns null with
		/// NoClassDefFoundError pending. Dotted names are taken as slashed ones.
		/// </summary>
		public static IntPtr FindClass (string className)
		{
			className = className.Replace ('.', '/');
			lock (gate) {
				if (!classes.TryGetValue (className, out var handle)) {
					handle = New ("java/lang/Class", className);
					classes [className] = handle;
				}
				return handle;
			}
		}

		internal static string ClassNameOf (IntPtr classHandle) => Get (classHandle)?.Value as string;

		#region Peers

		internal static void AddPeer (IntPtr handle, IJavaPeerable peer)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				if (!instances.TryGetValue (handle, out var instance)) {
					instance = new JavaInstance (JavaNameOf (peer.GetType ()), null);
					instances [handle] = instance;
				}
				if (instance.Peer == null)
					instance.Peer = peer;
			}
		}

		internal static void RemovePeer (IntPtr handle, IJavaPeerable peer)
		{
			var instance = Get (handle);
			if (instance == null)
				return;
			lock (gate)
				if (instance.Peer == peer)
					instance.Peer = null;
		}

		public static IJavaPeerable PeekPeer (IntPtr handle) => Get (handle)?.Peer;

		public static string JavaNameOf (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			return register != null && register.Name.Contains ("/") ? register.Name : type.FullName.Replace ('.', '/');
		}

		internal static Type TypeFor (string className)
		{
			if (className == null)
				return null;
			lock (gate) {
				if (typesByJavaName == null) {
					typesByJavaName = new Dictionary<string, Type> ();
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
						IndexTypes (assembly);
					AppDomain.CurrentDomain.AssemblyLoad += (s, e) => { lock (gate) IndexTypes (e.LoadedAssembly); };
				}
				typesByJavaName.TryGetValue (className, out var type);
				return type;
			}
		}

		static void IndexTypes (Assembly assembly)
		{
			Type[] types;
			try {
				types = assembly.GetTypes ();
			} catch (ReflectionTypeLoadException e) {
				types = e.Types.Where (t => t != null).ToArray ();
			}
			foreach (var type in types) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register == null || !register.Name.Contains ("/") || type.Name.EndsWith ("Invoker"))
					continue;
				if (!typesByJavaName.ContainsKey (register.Name))
					typesByJavaName [register.Name] = type;
			}
		}

		/// <summary>The managed peer of a handle, made through the type's (IntPtr, JniHandleOwnership) constructor.</summary>
		internal static object GetObject (IntPtr handle, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var instance = Get (handle);
			var peer = instance?.Peer;
			if (peer != null && (type == null || type.IsInstanceOfType (peer)))
				return peer;
			if (type == typeof (string))
				return JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer);
			var collection = CollectionFor (handle, type);
			if (collection != null)
				return collection;
			var target = type ?? typeof (Java.Lang.Object);
			var known = TypeFor (instance?.ClassName);
			if (known != null && target.IsAssignableFrom (known) && !known.IsAbstract)
				target = known;
			if (target.IsInterface || target.IsAbstract)
				target = target.Assembly.GetType (target.FullName + "Invoker") ?? (target.IsAssignableFrom (typeof (Java.Lang.Object)) ? typeof (Java.Lang.Object) : null);
			if (target == null)
				return null;
			var ctor = target.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
					new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null);
			if (ctor == null)
				throw new InvalidCastException ($"No (IntPtr, JniHandleOwnership) constructor on {target}.");
			return ctor.Invoke (new object[] { handle, JniHandleOwnership.DoNotTransfer });
		}

		static object CollectionFor (IntPtr handle, Type type)
		{
			if (type == null || !type.IsGenericType || !type.IsInterface)
				return null;
			var definition = type.GetGenericTypeDefinition ();
			var arguments = type.GetGenericArguments ();
			Type wrapper = null;
			if (definition == typeof (IList<>) || definition == typeof (ICollection<>) || definition == typeof (IEnumerable<>))
				wrapper = typeof (JavaList<>).MakeGenericType (arguments);
			else if (definition == typeof (IDictionary<,>))
				wrapper = typeof (JavaDictionary<,>).MakeGenericType (arguments);
			return wrapper == null ? null : Activator.CreateInstance (wrapper, handle, JniHandleOwnership.DoNotTransfer);
		}

		/// <summary>A managed value as Java holds it: a handle for objects and strings, the value for primitives.</summary>
		internal static object ToJava (object value)
		{
			switch (value) {
			case null: return IntPtr.Zero;
			case IJavaObject o: return o.Handle;
			case string s: return JNIEnv.NewString (s);
			case int i: return new Java.Lang.Integer (i).Handle;
			case long l: return new Java.Lang.Long (l).Handle;
			case double d: return new Java.Lang.Double (d).Handle;
			case bool b: return new Java.Lang.Boolean (b).Handle;
			default: throw new NotSupportedException ($"{value.GetType ()} has no Java form here.");
			}
		}

		internal static object FromJava (object javaValue, Type type)
		{
			if (!(javaValue is IntPtr handle))
				return javaValue;
			if (type.IsPrimitive) {
				var boxed = Get (handle)?.Value;
				return boxed == null ? Activator.CreateInstance (type) : Convert.ChangeType (boxed, type);
			}
			return GetObject (handle, type);
		}

		#endregion

		#region Calls

		internal struct Member
		{
			public string Name;
			public string[] Parameters;
			public string Return;
		}

		internal static Member Parse (string encodedMember)
		{
			var member = new Member ();
			var open = encodedMember.IndexOf ('(');
			if (open < 0) {
				var dot = encodedMember.IndexOf ('.');
				member.Name = encodedMember.Substring (0, dot);
				member.Return = encodedMember.Substring (dot + 1);
				member.Parameters = new string[0];
				return member;
			}
			member.Name = open > 0 ? encodedMember.Substring (0, open).TrimEnd ('.') : "<init>";
			var close = encodedMember.IndexOf (')', open);
			member.Return = encodedMember.Substring (close + 1);
			var parameters = new List<string> ();
			for (int i = open + 1; i < close;) {
				int start = i;
				while (encodedMember [i] == '[')
					i++;
				if (encodedMember [i] == 'L')
					i = encodedMember.IndexOf (';', i);
				i++;
				parameters.Add (encodedMember.Substring (start, i - start));
			}
			member.Parameters = parameters.ToArray ();
			return member;
		}

		internal static unsafe object[] ReadArguments (Member member, JniArgumentValue* args)
		{
			var values = new object [member.Parameters.Length];
			for (int i = 0; i < values.Length; i++)
				values [i] = args [i].As (member.Parameters [i] [0]);
			return values;
		}

		internal static unsafe IntPtr Create (string className, string signature, JniArgumentValue* args)
		{
			var handle = New (className);
			var member = Parse (signature);
			if (constructorFields.TryGetValue (className + signature, out var fields)) {
				var values = ReadArguments (member, args);
				for (int i = 0; i < fields.Length; i++)
					SetField (handle, fields [i], values [i]);
			}
			return handle;
		}

		internal static unsafe object Invoke (IntPtr self, string className, string encodedMember, JniArgumentValue* args)
		{
			var member = Parse (encodedMember);
			var values = args == null ? new object [member.Parameters.Length] : ReadArguments (member, args);
			var instanceClass = Get (self)?.ClassName;
			if ((instanceClass != null && natives.TryGetValue (instanceClass + "." + encodedMember, out var body)) ||
					natives.TryGetValue (className + "." + encodedMember, out body))
				return body (self, values);
			return Bean (self, member, values);
		}

		static object Bean (IntPtr self, Member member, object[] values)
		{
			var name = member.Name;
			if (member.Return == "V") {
				if (name.StartsWith ("set") && values.Length >= 1)
					SetField (self, Key (name.Substring (3), values.Take (values.Length - 1)), values [values.Length - 1]);
				return null;
			}
			var prefix = name.StartsWith ("get") ? 3 : name.StartsWith ("is") ? 2 : -1;
			if (prefix > 0 && self != IntPtr.Zero) {
				var key = Key (name.Substring (prefix), values);
				var instance = Get (self);
				lock (gate)
					if (instance != null && instance.Fields.TryGetValue (key, out var kept))
						return kept;
				var fresh = Default (member.Return);
				if (values.Length == 0 && !(fresh is IntPtr h && h == IntPtr.Zero))
					SetField (self, key, fresh);
				return fresh;
			}
			return Default (member.Return);
		}

		static string Key (string property, IEnumerable<object> keys)
		{
			var key = char.ToLowerInvariant (property [0]) + property.Substring (1);
			if (!keys.Any ())
				return key;
			return key + "(" + string.Join (",", keys.Select (v => v is IntPtr h ? (Get (h)?.Value as string ?? h.ToString ()) : v?.ToString ())) + ")";
		}

		internal static object Default (string type)
		{
			switch (type [0]) {
			case 'V': return null;
			case 'Z': return false;
			case 'B': return (sbyte) 0;
			case 'C': return '\0';
			case 'S': return (short) 0;
			case 'I': return 0;
			case 'J': return 0L;
			case 'F': return 0f;
			case 'D': return 0d;
			case '[': return New (type, Array.Empty<IntPtr> ());
			}
			var className = type.Substring (1, type.Length - 2);
			switch (className) {
			case "java/lang/String": return IntPtr.Zero;
			case "java/util/List": case "java/util/Collection": return New ("java/util/ArrayList", new List<object> ());
			case "java/util/Map": return New ("java/util/HashMap", new Dictionary<object, object> ());
			}
			return New (className);
		}

		/// <summary>Java calling a method of a managed peer (a listener or callback written in C#).</summary>
		public static void CallPeer (IntPtr handle, string javaName, params object[] args)
		{
			// If the handle has no managed peer, or no interface method of the peer is registered
			// under javaName, the call does nothing here. A real Java object would instead run its
			// own method.
			var peer = PeekPeer (handle);
			if (peer == null)
				return;
			var type = peer.GetType ();
			foreach (var contract in type.GetInterfaces ()) {
				foreach (var method in contract.GetMethods ()) {
					if (method.GetCustomAttribute<RegisterAttribute> ()?.Name != javaName)
						continue;
					var parameters = method.GetParameters ();
					var managed = new object [parameters.Length];
					for (int i = 0; i < managed.Length; i++)
						managed [i] = i < args.Length ? FromJava (args [i], parameters [i].ParameterType) : null;
					var map = type.GetInterfaceMap (contract);
					var target = map.TargetMethods [Array.IndexOf (map.InterfaceMethods, method)];
					try {
						target.Invoke (peer, managed);
					} catch (TargetInvocationException e) {
						System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
					}
					return;
				}
			}
		}

		/// <summary>
		/// Subclassing is known only through managed types registered under a Java name. A class
		/// with no such type matches only itself and java/lang/Object, whereas a JVM knows the
		/// whole class hierarchy. For example, an ArrayList instance tested against java/util/List
		/// is true only if a registered managed type links the two names.
		/// </summary>
		internal static bool IsInstanceOf (IntPtr handle, IntPtr classHandle)
		{
			var instance = Get (handle);
			var className = ClassNameOf (classHandle);
			if (instance == null || className == null)
				return false;
			if (className == instance.ClassName || className == "java/lang/Object")
				return true;
			var wanted = TypeFor (className);
			var actual = instance.Peer?.GetType () ?? TypeFor (instance.ClassName);
			return wanted != null && actual != null && wanted.IsAssignableFrom (actual);
		}

		#endregion
	}
}
