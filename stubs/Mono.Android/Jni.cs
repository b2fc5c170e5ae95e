// Stands in for the Java VM of an Android device as Mono.Android reaches it through JNI: Java objects,
// classes, references, method lookup and calls, all in this process. Java-side code (the framework
// classes below and the libraries that bindings carry) is C# marked with JavaClass/Java attributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Jni
{
	/// <summary>Marks a C# type as the Java-side class or interface of the given JNI name.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaClassAttribute : Attribute
	{
		public JavaClassAttribute (string name) { Name = name; }
		public string Name { get; }
	}

	/// <summary>Marks a Java-side method (its Java name is the C# name unless given; "&lt;init&gt;" for a
	/// constructor) or static field with its JNI signature.</summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Field)]
	public sealed class JavaAttribute : Attribute
	{
		public JavaAttribute (string signature) { Signature = signature; }
		public JavaAttribute (string name, string signature) { Name = name; Signature = signature; }
		public string Name { get; }
		public string Signature { get; }
	}

	/// <summary>Put on a binding assembly: it carries the Java library in the named assembly, which the VM
	/// loads when a class is looked up (as a binding assembly carries its .aar).</summary>
	[AttributeUsage (AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class JavaLibraryAttribute : Attribute
	{
		public JavaLibraryAttribute (string assembly) { Assembly = assembly; }
		public string Assembly { get; }
	}

	/// <summary>java.lang.Object on the Java side. Peer is the managed object bound to it, if any.</summary>
	[JavaClass ("java/lang/Object")]
	public class JObject
	{
		public JClass Class;
		public object Peer;

		public JObject () { Class = this is JClass ? null : Vm.ClassOfImpl (GetType ()); }

		/// <summary>Calls a Java method on this object the way Java does: virtually, so that a managed
		/// subclass or a managed implementation of an interface gets the call.</summary>
		public object Call (string name, string sig, params object[] args) => Vm.ClassOf (this).Invoke (this, name, sig, args);

		[Java ("()Ljava/lang/String;")]
		public virtual string toString () => Class.Name.Replace ('/', '.') + "@" + GetHashCode ().ToString ("x");
	}

	/// <summary>A Java class: a Java-side type (Impl), or the class made for a managed type (Managed)
	/// whose methods reach the managed object through the connectors of its Register attributes.</summary>
	[JavaClass ("java/lang/Class")]
	public sealed class JClass : JObject
	{
		public string Name;
		public JClass Super;
		public JClass[] Interfaces = new JClass[0];
		public Type Impl, Managed;
		readonly Dictionary<string, Func<object, object[], object>> methods = new Dictionary<string, Func<object, object[], object>> ();

		public bool IsAssignableTo (JClass c) => c == this || (Super != null && Super.IsAssignableTo (c)) || Interfaces.Any (i => i.IsAssignableTo (c));

		public object Invoke (object self, string name, string sig, object[] args)
		{
			var m = Find (name, sig) ?? throw new MissingMethodException ("java.lang.NoSuchMethodError: " + Name + "." + name + sig);
			return m (self, args);
		}

		public Func<object, object[], object> Find (string name, string sig)
		{
			lock (methods) {
				if (!methods.TryGetValue (name + sig, out var m))
					methods [name + sig] = m = (Managed != null ? Vm.Connector (Managed, name, sig) : null) ?? JavaMethod (name, sig) ?? Super?.Find (name, sig)
						?? (name == "<init>" && sig == "()V" ? (s, a) => null : null);
				return m;
			}
		}

		Func<object, object[], object> JavaMethod (string name, string sig)
		{
			var mi = Impl?.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy)
				.FirstOrDefault (x => x.GetCustomAttribute<JavaAttribute> (true) is JavaAttribute a && (a.Name ?? x.Name) == name && a.Signature == sig);
			if (mi == null)
				return null;
			return (self, args) => mi.Invoke (mi.IsStatic ? null : self, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		public object GetStatic (string name)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.Impl?.GetField (name, BindingFlags.Public | BindingFlags.Static) is FieldInfo f)
					return f.GetValue (null);
			throw new MissingFieldException ("java.lang.NoSuchFieldError: " + Name + "." + name);
		}
	}

	/// <summary>The VM: the reference table, the loaded classes and the calls between Java and managed code.</summary>
	public static class Vm
	{
		static readonly ConcurrentDictionary<IntPtr, object> refs = new ConcurrentDictionary<IntPtr, object> ();
		static long lastRef = 0x1000;
		static readonly object sync = new object ();
		static readonly Dictionary<string, JClass> classes = new Dictionary<string, JClass> ();
		static readonly Dictionary<Type, JClass> byImpl = new Dictionary<Type, JClass> (), byManaged = new Dictionary<Type, JClass> ();
		static readonly Dictionary<string, Type> acw = new Dictionary<string, Type> (), bound = new Dictionary<string, Type> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();
		static readonly List<(JClass cls, string name, string sig, bool isStatic)> members = new List<(JClass, string, string, bool)> ();
		static readonly Dictionary<(JClass, string, string, bool), IntPtr> memberIds = new Dictionary<(JClass, string, string, bool), IntPtr> ();
		internal static readonly IntPtr Env = (IntPtr) 0x7e57;

		// Reference table: every handle names one Java object; several handles may name the same one.
		public static IntPtr NewRef (object o)
		{
			if (o == null)
				return IntPtr.Zero;
			var h = (IntPtr) System.Threading.Interlocked.Add (ref lastRef, 4);
			refs [h] = o;
			return h;
		}

		public static object Deref (IntPtr h)
		{
			if (h == IntPtr.Zero)
				return null;
			return refs.TryGetValue (h, out var o) ? o : throw new ArgumentException ("JNI ERROR: invalid reference " + h);
		}

		public static void DeleteRef (IntPtr h) => refs.TryRemove (h, out _);

		// Classes
		public static JClass FindClass (string name)
		{
			lock (sync) {
				if (classes.TryGetValue (name, out var c))
					return c;
				Scan ();
				if (classes.TryGetValue (name, out c))
					return c;
				if (acw.TryGetValue (name, out var t))
					return ClassOfType (t);
				throw new TypeLoadException ("java.lang.NoClassDefFoundError: " + name);
			}
		}

		/// <summary>Registers the Java-side types of loaded assemblies and of the Java libraries that
		/// bindings name, and indexes managed types by their Register names.</summary>
		static void Scan ()
		{
			for (bool more = true; more;) {
				more = false;
				foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic && !scanned.Contains (a)).ToList ()) {
					scanned.Add (asm);
					if (asm != typeof (Vm).Assembly && !asm.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android"))
						continue;
					foreach (var lib in asm.GetCustomAttributes<JavaLibraryAttribute> ()) {
						Assembly.Load (new AssemblyName (lib.Assembly));
						more = true;
					}
					foreach (var t in asm.GetTypes ()) {
						if (t.GetCustomAttribute<JavaClassAttribute> (false) != null)
							ClassOfImpl (t);
						else if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r && r.Name.Contains ('/') && !t.IsGenericTypeDefinition)
							(r.DoNotGenerateAcw ? bound : acw) [r.Name] = t;
					}
				}
			}
			Define ("java/lang/String", typeof (string));
			Define ("java/util/HashSet", typeof (HashSet<object>), "java/util/Set");
			Define ("java/util/HashMap", typeof (Dictionary<object, object>), "java/util/Map");
		}

		static void Define (string name, Type impl, string iface = null)
		{
			if (classes.ContainsKey (name))
				return;
			var c = new JClass { Name = name, Impl = impl, Super = ClassOfImpl (typeof (JObject)) };
			if (iface != null)
				c.Interfaces = new [] { classes.TryGetValue (iface, out var i) ? i : classes [iface] = new JClass { Name = iface } };
			classes [name] = byImpl [impl] = c;
		}

		/// <summary>The Java class of a Java-side C# type.</summary>
		public static JClass ClassOfImpl (Type t)
		{
			lock (sync) {
				if (byImpl.TryGetValue (t, out var c))
					return c;
				var a = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (a == null)
					return ClassOfImpl (t.BaseType);
				c = byImpl [t] = classes [a.Name] = new JClass { Name = a.Name, Impl = t };
				c.Super = t == typeof (JObject) || t.IsInterface ? null : ClassOfImpl (t.BaseType);
				c.Interfaces = t.GetInterfaces ().Where (i => i.GetCustomAttribute<JavaClassAttribute> (false) != null).Select (ClassOfImpl).ToArray ();
				return c;
			}
		}

		/// <summary>The Java class of a managed type: the bound Java class, or one made for the type (as
		/// the build makes an Android callable wrapper) whose super class is that of its base type.</summary>
		public static JClass ClassOfType (Type t)
		{
			lock (sync) {
				var r = t.GetCustomAttribute<RegisterAttribute> (false);
				if (r != null && r.DoNotGenerateAcw)
					return FindClass (r.Name);
				if (byManaged.TryGetValue (t, out var c))
					return c;
				c = byManaged [t] = new JClass { Name = r?.Name ?? t.FullName.Replace ('.', '/').Replace ('+', '_'), Managed = t, Super = ClassOfType (t.BaseType) };
				c.Impl = c.Super.Impl;
				c.Interfaces = t.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null).Select (FindClass).ToArray ();
				return classes [c.Name] = c;
			}
		}

		public static JClass ClassOf (object o) => o switch {
			JClass _ => FindClass ("java/lang/Class"),
			JObject j => j.Class,
			null => null,
			_ => PlainClass (o.GetType ()),
		};

		static JClass PlainClass (Type t)
		{
			lock (sync)
				return byImpl.TryGetValue (t, out var c) ? c : FindClass ("java/lang/Object");
		}

		/// <summary>The bound managed type to wrap a Java object of class c as t: the most derived bound
		/// class on its chain that is a t, else t itself, or t's Invoker for an interface or abstract class.</summary>
		internal static Type WrapperType (JClass c, Type t)
		{
			lock (sync) {
				Scan ();
				for (; c != null; c = c.Super)
					if (bound.TryGetValue (c.Name, out var b) && t.IsAssignableFrom (b) && !b.IsAbstract && !b.IsInterface)
						return b;
			}
			return t.IsInterface || t.IsAbstract ? t.Assembly.GetType (t.FullName + "Invoker", true) : t;
		}

		// Objects
		public static JObject Alloc (JClass c)
		{
			var impl = c.Impl;
			if (impl == null || impl.IsInterface || impl.IsAbstract)
				throw new InvalidOperationException ("java.lang.InstantiationException: " + c.Name);
			var o = (JObject) Activator.CreateInstance (impl, true);
			o.Class = c;
			return o;
		}

		// Member ids
		public static IntPtr MemberId (JClass c, string name, string sig, bool isStatic)
		{
			if (sig [0] != '(')
				c.GetStatic (name); // a field: NoSuchFieldError when there is none
			else if (c.Find (name, sig) == null)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + c.Name + "." + name + sig);
			lock (members) {
				if (!memberIds.TryGetValue ((c, name, sig, isStatic), out var id)) {
					members.Add ((c, name, sig, isStatic));
					memberIds [(c, name, sig, isStatic)] = id = (IntPtr) members.Count;
				}
				return id;
			}
		}

		public static (JClass cls, string name, string sig, bool isStatic) Member (IntPtr id)
		{
			lock (members)
				return members [(int) id - 1];
		}

		// Calls from Java into managed code: through the connector of the Register attribute that the
		// managed type (its classes and interfaces) carries for the method, as a device does.
		internal static Func<object, object[], object> Connector (Type managed, string name, string sig)
		{
			var types = new List<Type> ();
			for (var t = managed; t != null && t != typeof (Java.Lang.Object); t = t.BaseType)
				types.Add (t);
			types.AddRange (managed.GetInterfaces ());
			const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
			foreach (var t in types)
				foreach (var m in t.GetMethods (all)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != sig || string.IsNullOrEmpty (r.Connector))
						continue;
					var parts = r.Connector.Split (new [] { ':' }, 2);
					var holder = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : t;
					var get = holder.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
					Delegate d = null;
					return (self, args) => CallManaged (d ??= (Delegate) get.Invoke (null, null), self, sig, args);
				}
			return null;
		}

		static object CallManaged (Delegate d, object self, string sig, object[] args)
		{
			var s = Signature.Parse (sig);
			var frame = new List<IntPtr> ();
			IntPtr Local (object o) { var h = NewRef (o); frame.Add (h); return h; }
			var a = new object [args.Length + 2];
			a [0] = Env;
			a [1] = Local (self);
			for (int i = 0; i < args.Length; i++)
				a [i + 2] = Signature.IsRef (s.Args [i]) ? Local (args [i]) : args [i];
			try {
				var ret = d.Method.Invoke (d.Target, BindingFlags.DoNotWrapExceptions, null, a, null);
				if (!Signature.IsRef (s.Return))
					return ret;
				var h = (IntPtr) ret;
				var o = Deref (h);
				DeleteRef (h);
				return o;
			} finally {
				frame.ForEach (DeleteRef);
			}
		}

		// Values crossing between managed code and Java.
		internal static object FromJValue (JValue v, string type) => type [0] switch {
			'Z' => v.z, 'I' => v.i, 'J' => v.j, 'F' => v.f, 'D' => v.d,
			_ => Deref (v.l),
		};

		internal static object ToJava (object managed) => managed is IJavaObject j ? Deref (j.Handle) : managed;

		internal static object ToManaged (object java, Type t)
		{
			if (java == null || java is string || !typeof (IJavaObject).IsAssignableFrom (t) && t.IsInstanceOfType (java))
				return java;
			return Java.Lang.Object.GetObject (NewRef (java), JniHandleOwnership.TransferLocalRef, t);
		}
	}

	/// <summary>A parsed JNI method signature.</summary>
	public sealed class Signature
	{
		public string[] Args;
		public string Return;
		static readonly ConcurrentDictionary<string, Signature> cache = new ConcurrentDictionary<string, Signature> ();

		public static bool IsRef (string type) => type [0] == 'L' || type [0] == '[';

		public static Signature Parse (string sig) => cache.GetOrAdd (sig, s => {
			var args = new List<string> ();
			int i = 1;
			string Next ()
			{
				int start = i;
				while (s [i] == '[')
					i++;
				i = s [i] == 'L' ? s.IndexOf (';', i) + 1 : i + 1;
				return s.Substring (start, i - start);
			}
			while (s [i] != ')')
				args.Add (Next ());
			i++;
			return new Signature { Args = args.ToArray (), Return = Next () };
		});
	}
}
