// Stand-in for Mono.Android's Android.Runtime.JavaList / JavaList<T> and JavaDictionary /
// JavaDictionary<K,V>: java.util lists and maps held in the in-process JavaHeap (elements as Java
// values: handles for objects and strings), read and written through these managed views.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList : Java.Lang.Object, IList
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal List<object> Items {
			get {
				var instance = JavaHeap.Get (Handle);
				if (!(instance.Value is List<object> items))
					instance.Value = items = new List<object> ();
				return items;
			}
		}

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHeap.PeekPeer (handle) as JavaList ?? new JavaList (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject java)
				return java.Handle;
			return JavaHeap.New ("java/util/ArrayList", items.Cast<object> ().Select (JavaHeap.ToJava).ToList ());
		}

		public object this [int index] {
			get => JavaHeap.FromJava (Items [index], typeof (Java.Lang.Object));
			set => Items [index] = JavaHeap.ToJava (value);
		}

		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Items;
		public int Add (object value) { Items.Add (JavaHeap.ToJava (value)); return Items.Count - 1; }
		public void Clear () => Items.Clear ();
		public bool Contains (object value) => Items.Contains (JavaHeap.ToJava (value));
		public int IndexOf (object value) => Items.IndexOf (JavaHeap.ToJava (value));
		public void Insert (int index, object value) => Items.Insert (index, JavaHeap.ToJava (value));
		public void Remove (object value) => Items.Remove (JavaHeap.ToJava (value));
		public void RemoveAt (int index) => Items.RemoveAt (index);
		public void CopyTo (Array array, int index) { foreach (var item in this) array.SetValue (item, index++); }
		public IEnumerator GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw = true)]
	public class JavaList<T> : JavaList, IList<T>
	{
		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHeap.PeekPeer (handle) as IList<T> ?? new JavaList<T> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject java)
				return java.Handle;
			return JavaHeap.New ("java/util/ArrayList", items.Select (i => JavaHeap.ToJava (i)).ToList ());
		}

		public new T this [int index] {
			get => (T) JavaHeap.FromJava (Items [index], typeof (T));
			set => Items [index] = JavaHeap.ToJava (value);
		}

		public void Add (T item) => Items.Add (JavaHeap.ToJava (item));
		public bool Contains (T item) => Items.Contains (JavaHeap.ToJava (item));
		public int IndexOf (T item) => Items.IndexOf (JavaHeap.ToJava (item));
		public void Insert (int index, T item) => Items.Insert (index, JavaHeap.ToJava (item));
		public bool Remove (T item) => Items.Remove (JavaHeap.ToJava (item));
		public void CopyTo (T[] array, int arrayIndex) { foreach (var item in this) array [arrayIndex++] = item; }
		public new IEnumerator<T> GetEnumerator () { for (int i = 0; i < Count; i++) yield return this [i]; }
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary : Java.Lang.Object, IDictionary
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		internal Dictionary<object, object> Items {
			get {
				var instance = JavaHeap.Get (Handle);
				if (!(instance.Value is Dictionary<object, object> items))
					instance.Value = items = new Dictionary<object, object> ();
				return items;
			}
		}

		/// <summary>Keys are compared as Java values: strings by their text, objects by their handle.</summary>
		internal static object KeyOf (object key) => key is string ? key : JavaHeap.ToJava (key);

		public static JavaDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHeap.PeekPeer (handle) as JavaDictionary ?? new JavaDictionary (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is IJavaObject java)
				return java.Handle;
			var items = new Dictionary<object, object> ();
			foreach (DictionaryEntry entry in dictionary)
				items [KeyOf (entry.Key)] = JavaHeap.ToJava (entry.Value);
			return JavaHeap.New ("java/util/HashMap", items);
		}

		static object Managed (object key) => key is string ? key : JavaHeap.FromJava (key, typeof (Java.Lang.Object));

		public object this [object key] {
			get => Items.TryGetValue (KeyOf (key), out var value) ? JavaHeap.FromJava (value, typeof (Java.Lang.Object)) : null;
			set => Items [KeyOf (key)] = JavaHeap.ToJava (value);
		}

		/// <summary>
		/// Keys and Values are lists copied when read, so later changes to the map do not show in
		/// them, unlike Mono.Android, whose Keys and Values are collections over the Java map's
		/// live keySet and values views.
		/// </summary>
		public ICollection Keys => Items.Keys.Select (Managed).ToList ();
		public ICollection Values => Items.Values.Select (v => JavaHeap.FromJava (v, typeof (Java.Lang.Object))).ToList ();
		public int Count => Items.Count;
		public bool IsFixedSize => false;
		public bool IsReadOnly => false;
		public bool IsSynchronized => false;
		public object SyncRoot => Items;
		public void Add (object key, object value) => Items.Add (KeyOf (key), JavaHeap.ToJava (value));
		public void Clear () => Items.Clear ();
		public bool Contains (object key) => Items.ContainsKey (KeyOf (key));
		public void Remove (object key) => Items.Remove (KeyOf (key));
		public void CopyTo (Array array, int index) { foreach (DictionaryEntry entry in this) array.SetValue (entry, index++); }
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
		public IDictionaryEnumerator GetEnumerator ()
			=> Items.ToDictionary (e => Managed (e.Key), e => JavaHeap.FromJava (e.Value, typeof (Java.Lang.Object))).GetEnumerator ();
	}

	[Register ("java/util/HashMap", DoNotGenerateAcw = true)]
	public class JavaDictionary<K, V> : JavaDictionary, IDictionary<K, V>
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public static new IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : JavaHeap.PeekPeer (handle) as IDictionary<K, V> ?? new JavaDictionary<K, V> (handle, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			if (dictionary is IJavaObject java)
				return java.Handle;
			return JavaHeap.New ("java/util/HashMap", dictionary.ToDictionary (e => KeyOf (e.Key), e => JavaHeap.ToJava (e.Value)));
		}

		static K Key (object key) => key is string ? (K) key : (K) JavaHeap.FromJava (key, typeof (K));

		public V this [K key] {
			get => TryGetValue (key, out var value) ? value : throw new KeyNotFoundException ();
			set => Items [KeyOf (key)] = JavaHeap.ToJava (value);
		}

		/// <summary>
		/// These typed Keys and Values are also copies taken at the moment of reading, with each
		/// Java value converted to K or V; they are not live views of the map.
		/// </summary>
		public new ICollection<K> Keys => Items.Keys.Select (Key).ToList ();
		public new ICollection<V> Values => Items.Values.Select (v => (V) JavaHeap.FromJava (v, typeof (V))).ToList ();
		public void Add (K key, V value) => Items.Add (KeyOf (key), JavaHeap.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var value) && Equals (value, item.Value);
		public bool ContainsKey (K key) => Items.ContainsKey (KeyOf (key));
		public bool Remove (K key) => Items.Remove (KeyOf (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public void CopyTo (KeyValuePair<K, V>[] array, int arrayIndex) { foreach (var item in this) array [arrayIndex++] = item; }

		public bool TryGetValue (K key, out V value)
		{
			var found = Items.TryGetValue (KeyOf (key), out var javaValue);
			value = found ? (V) JavaHeap.FromJava (javaValue, typeof (V)) : default;
			return found;
		}

		public new IEnumerator<KeyValuePair<K, V>> GetEnumerator ()
			=> Items.Select (e => new KeyValuePair<K, V> (Key (e.Key), (V) JavaHeap.FromJava (e.Value, typeof (V)))).ToList ().GetEnumerator ();
	}
}
