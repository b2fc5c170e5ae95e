// Stands in for Mono.Android's Android.Runtime: JNIEnv and the types that generated bindings use to
// reach Java, here the in-process VM of Jni.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Jni;

namespace Android.Runtime
{
	/// <summary>
	/// Carries a binding's JNI calls into the in-process VM of Jni.cs, where every handle this code
	/// hands out is a key in the VM's reference table: JNIEnv resolves handles to objects, looks up
	/// classes and member ids there and runs each method call through JClass.Invoke, whether its
	/// arguments come as a JValue pointer or an array. Creating an object takes two calls in order:
	/// StartCreateInstance allocates the Java object and returns a reference to it, and
	/// FinishCreateInstance then runs a constructor, which for a managed type is the one of its
	/// Java super class. JavaSet and JavaDictionary read and write the HashSet or Dictionary behind
	/// their handle directly, turning each element into a Java object on the way in and into a
	/// managed wrapper on the way out.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	/// <summary>One JNI argument: a primitive or an object reference.</summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal long j;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal double d;
		[FieldOffset (0)] internal IntPtr l;

		public JValue (bool value) : this () { z = value; }
		public JValue (int value) : this () { i = value; }
		public JValue (long value) : this () { j = value; }
		public JValue (double value) : this () { d = value; }
		public JValue (IntPtr value) : this () { l = value; }
		public JValue (IJavaObject value) : this () { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>On a device this wraps the delegate to pass exceptions back to Java; calls here
		/// stay in one process, so exceptions travel as they are.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class ResourceIdManager
	{
		/// <summary>On a device this renumbers library resource ids into the app's; the stand-in
		/// carries no library resources, so there is nothing to renumber.</summary>
		public static void UpdateIdValues () { }
	}

	public static unsafe class JNIEnv
	{
		// References
		public static IntPtr NewGlobalRef (IntPtr h) => Vm.NewRef (Vm.Deref (h));
		/// <summary>
		/// Local and global references are the same kind of thing in this stub: each is one entry
		/// of the VM's reference table, and it lasts until it is deleted. JNI, by contrast, frees a
		/// local reference by itself when the native method that received it returns.
		/// </summary>
		public static void DeleteGlobalRef (IntPtr h) => Vm.DeleteRef (h);
		public static void DeleteLocalRef (IntPtr h) => Vm.DeleteRef (h);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : Vm.NewRef (Vm.Deref (value.Handle));

		internal static void Release (IntPtr h, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Vm.DeleteRef (h);
		}

		// Classes
		public static IntPtr FindClass (string name) => Vm.NewRef (Vm.FindClass (name));

		public static IntPtr FindClass (string name, ref IntPtr cached)
		{
			if (cached == IntPtr.Zero)
				cached = FindClass (name);
			return cached;
		}

		public static IntPtr GetObjectClass (IntPtr h) => Vm.NewRef (Vm.ClassOf (Vm.Deref (h)));
		/// <summary>
		/// A zero handle gives false in this stub, unlike JNI's IsInstanceOf, which counts a null
		/// reference as an instance of any class.
		/// </summary>
		public static bool IsInstanceOf (IntPtr h, IntPtr cls) => h != IntPtr.Zero && Vm.ClassOf (Vm.Deref (h)).IsAssignableTo ((JClass) Vm.Deref (cls));
		public static string GetClassNameFromInstance (IntPtr h) => Vm.ClassOf (Vm.Deref (h))?.Name.Replace ('/', '.');

		// Members
		public static IntPtr GetMethodID (IntPtr cls, string name, string sig) => Vm.MemberId ((JClass) Vm.Deref (cls), name, sig, false);
		public static IntPtr GetStaticMethodID (IntPtr cls, string name, string sig) => Vm.MemberId ((JClass) Vm.Deref (cls), name, sig, true);
		public static IntPtr GetStaticFieldID (IntPtr cls, string name, string sig) => Vm.MemberId ((JClass) Vm.Deref (cls), name, sig, true);
		public static IntPtr GetStaticObjectField (IntPtr cls, IntPtr field) => Vm.NewRef (((JClass) Vm.Deref (cls)).GetStatic (Vm.Member (field).name));

		/// <summary>Calls a method: on the class of the object (virtual), on the given class
		/// (non-virtual), or a static one.</summary>
		static object Call (IntPtr self, IntPtr cls, IntPtr method, JValue* args)
		{
			var m = Vm.Member (method);
			var sig = Signature.Parse (m.sig);
			var a = new object [sig.Args.Length];
			for (int i = 0; i < a.Length; i++)
				a [i] = Vm.FromJValue (args [i], sig.Args [i]);
			var target = m.isStatic ? null : Vm.Deref (self) ?? throw new NullReferenceException ("java.lang.NullPointerException: " + m.name);
			var c = m.isStatic ? m.cls : cls != IntPtr.Zero ? (JClass) Vm.Deref (cls) : Vm.ClassOf (target);
			return c.Invoke (target, m.name, m.sig, a);
		}

		static object Call (IntPtr self, IntPtr cls, IntPtr method, JValue[] args)
		{
			fixed (JValue* p = args)
				return Call (self, cls, method, p);
		}

		public static void CallVoidMethod (IntPtr o, IntPtr m, JValue* a) => Call (o, IntPtr.Zero, m, a);
		public static void CallVoidMethod (IntPtr o, IntPtr m, params JValue[] a) => Call (o, IntPtr.Zero, m, a);
		public static bool CallBooleanMethod (IntPtr o, IntPtr m, JValue* a) => (bool) Call (o, IntPtr.Zero, m, a);
		public static bool CallBooleanMethod (IntPtr o, IntPtr m, params JValue[] a) => (bool) Call (o, IntPtr.Zero, m, a);
		public static int CallIntMethod (IntPtr o, IntPtr m, params JValue[] a) => (int) Call (o, IntPtr.Zero, m, a);
		public static long CallLongMethod (IntPtr o, IntPtr m, params JValue[] a) => (long) Call (o, IntPtr.Zero, m, a);
		public static double CallDoubleMethod (IntPtr o, IntPtr m, params JValue[] a) => (double) Call (o, IntPtr.Zero, m, a);
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr m, JValue* a) => Vm.NewRef (Call (o, IntPtr.Zero, m, a));
		public static IntPtr CallObjectMethod (IntPtr o, IntPtr m, params JValue[] a) => Vm.NewRef (Call (o, IntPtr.Zero, m, a));
		public static void CallNonvirtualVoidMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => Call (o, c, m, a);
		public static void CallNonvirtualVoidMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Call (o, c, m, a);
		public static bool CallNonvirtualBooleanMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => (bool) Call (o, c, m, a);
		public static bool CallNonvirtualBooleanMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => (bool) Call (o, c, m, a);
		public static int CallNonvirtualIntMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => (int) Call (o, c, m, a);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr c, IntPtr m, JValue* a) => Vm.NewRef (Call (o, c, m, a));
		public static IntPtr CallNonvirtualObjectMethod (IntPtr o, IntPtr c, IntPtr m, params JValue[] a) => Vm.NewRef (Call (o, c, m, a));
		public static void CallStaticVoidMethod (IntPtr c, IntPtr m, params JValue[] a) => Call (IntPtr.Zero, c, m, a);
		public static IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m, JValue* a) => Vm.NewRef (Call (IntPtr.Zero, c, m, a));
		public static IntPtr CallStaticObjectMethod (IntPtr c, IntPtr m, params JValue[] a) => Vm.NewRef (Call (IntPtr.Zero, c, m, a));

		// Creating objects: allocate, bind the managed peer, then run the Java constructor.
		public static IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor, JValue* a) => Vm.NewRef (Vm.Alloc ((JClass) Vm.Deref (cls)));
		public static IntPtr StartCreateInstance (IntPtr cls, IntPtr ctor, params JValue[] a) => Vm.NewRef (Vm.Alloc ((JClass) Vm.Deref (cls)));
		public static IntPtr StartCreateInstance (Type type, string sig, JValue* a) => Vm.NewRef (Vm.Alloc (Vm.ClassOfType (type)));
		public static IntPtr StartCreateInstance (Type type, string sig, params JValue[] a) => Vm.NewRef (Vm.Alloc (Vm.ClassOfType (type)));
		public static IntPtr StartCreateInstance (string cls, string sig, params JValue[] a) => Vm.NewRef (Vm.Alloc (Vm.FindClass (cls)));

		public static void FinishCreateInstance (IntPtr h, IntPtr cls, IntPtr ctor, JValue* a) => Call (h, cls, ctor, a);
		public static void FinishCreateInstance (IntPtr h, IntPtr cls, IntPtr ctor, params JValue[] a) => Call (h, cls, ctor, a);
		public static void FinishCreateInstance (IntPtr h, string sig, JValue* a) => Construct (h, sig, a);
		public static void FinishCreateInstance (IntPtr h, string sig, params JValue[] a)
		{
			fixed (JValue* p = a)
				Construct (h, sig, p);
		}

		/// <summary>Runs the constructor of the object's Java super class: the class made for a managed
		/// type has no constructor of its own.</summary>
		static void Construct (IntPtr h, string sig, JValue* a)
		{
			var c = Vm.ClassOf (Vm.Deref (h));
			var super = Vm.NewRef (c.Super ?? c);
			try {
				Call (h, super, Vm.MemberId (c.Super ?? c, "<init>", sig, false), a);
			} finally {
				Vm.DeleteRef (super);
			}
		}

		// Strings and arrays
		public static IntPtr NewString (string s) => Vm.NewRef (s);

		public static string GetString (IntPtr h, JniHandleOwnership transfer)
		{
			var s = (string) Vm.Deref (h);
			Release (h, transfer);
			return s;
		}

		public static Array GetArray (IntPtr h, JniHandleOwnership transfer, Type element)
		{
			var items = (object[]) Vm.Deref (h);
			Release (h, transfer);
			if (items == null)
				return null;
			var r = Array.CreateInstance (element, items.Length);
			for (int i = 0; i < items.Length; i++)
				r.SetValue (Vm.ToManaged (items [i], element), i);
			return r;
		}
	}

	/// <summary>A java.util.Set seen from managed code; changes reach the Java object.</summary>
	public class JavaSet<T> : Java.Lang.Object, ICollection<T>
	{
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		HashSet<object> Set => (HashSet<object>) Vm.Deref (Handle);

		public static ICollection<T> FromJniHandle (IntPtr h, JniHandleOwnership transfer) => h == IntPtr.Zero ? null : new JavaSet<T> (h, transfer);

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero
			: items is JavaSet<T> s ? JNIEnv.ToLocalJniHandle (s) : Vm.NewRef (new HashSet<object> (items.Select (i => Vm.ToJava (i))));

		public int Count => Set.Count;
		public bool IsReadOnly => false;
		public void Add (T item) => Set.Add (Vm.ToJava (item));
		public void Clear () => Set.Clear ();
		public bool Contains (T item) => Set.Contains (Vm.ToJava (item));
		public bool Remove (T item) => Set.Remove (Vm.ToJava (item));
		public void CopyTo (T[] array, int index) => Items ().CopyTo (array, index);
		public IEnumerator<T> GetEnumerator () => Items ().GetEnumerator ();
		List<T> Items () => Set.Select (o => (T) Vm.ToManaged (o, typeof (T))).ToList ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}

	/// <summary>A java.util.Map seen from managed code; changes reach the Java object.</summary>
	public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
	{
		public JavaDictionary (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		Dictionary<object, object> Map => (Dictionary<object, object>) Vm.Deref (Handle);

		public static IDictionary<K, V> FromJniHandle (IntPtr h, JniHandleOwnership transfer) => h == IntPtr.Zero ? null : new JavaDictionary<K, V> (h, transfer);

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => items == null ? IntPtr.Zero
			: items is JavaDictionary<K, V> d ? JNIEnv.ToLocalJniHandle (d) : Vm.NewRef (items.ToDictionary (p => Vm.ToJava (p.Key), p => Vm.ToJava (p.Value)));

		static K Key (object o) => (K) Vm.ToManaged (o, typeof (K));
		static V Value (object o) => (V) Vm.ToManaged (o, typeof (V));

		public V this [K key] {
			get => Value (Map [Vm.ToJava (key)]);
			set => Map [Vm.ToJava (key)] = Vm.ToJava (value);
		}
		public ICollection<K> Keys => Map.Keys.Select (Key).ToList ();
		public ICollection<V> Values => Map.Values.Select (Value).ToList ();
		public int Count => Map.Count;
		public bool IsReadOnly => false;
		public void Add (K key, V value) => Map.Add (Vm.ToJava (key), Vm.ToJava (value));
		public void Add (KeyValuePair<K, V> item) => Add (item.Key, item.Value);
		public void Clear () => Map.Clear ();
		public bool Contains (KeyValuePair<K, V> item) => TryGetValue (item.Key, out var v) && Equals (v, item.Value);
		public bool ContainsKey (K key) => Map.ContainsKey (Vm.ToJava (key));
		public bool Remove (K key) => Map.Remove (Vm.ToJava (key));
		public bool Remove (KeyValuePair<K, V> item) => Contains (item) && Remove (item.Key);
		public void CopyTo (KeyValuePair<K, V>[] array, int index) => Items ().CopyTo (array, index);

		public bool TryGetValue (K key, out V value)
		{
			var found = Map.TryGetValue (Vm.ToJava (key), out var o);
			value = found ? Value (o) : default;
			return found;
		}

		public IEnumerator<KeyValuePair<K, V>> GetEnumerator () => Items ().GetEnumerator ();
		List<KeyValuePair<K, V>> Items () => Map.Select (p => new KeyValuePair<K, V> (Key (p.Key), Value (p.Value))).ToList ();
		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();
	}
}
