// Stands in for Mono.Android's Java.Lang, Java.Util, Java.IO and Java.Interop types that the bindings call, and
// for their Java side (java.util.Date, java.lang.Enum) in the in-process VM.
using System;
using System.Reflection;
using Android.Runtime;
using Jni;

namespace Java.Lang
{
	/// <summary>A managed object bound to a Java object (its peer) through a global reference.</summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject
	{
		public IntPtr Handle { get; private set; }

		/// <summary>A managed subclass gets a Java object of the class made for its type.</summary>
		public Object () : this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		protected virtual IntPtr ThresholdClass => JNIEnv.FindClass ("java/lang/Object");
		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return;
			Handle = JNIEnv.NewGlobalRef (handle);
			JNIEnv.Release (handle, transfer);
			if (Vm.Deref (Handle) is JObject j && j.Peer == null)
				j.Peer = this;
		}

		/// <summary>The managed peer of the Java object, or a new wrapper of the bound type for its
		/// class (the Invoker for an interface); a handle of another Java class fails in the Invoker.</summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T> (handle, transfer);

		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			try {
				var o = Vm.Deref (handle);
				if (o is JObject j && type.IsInstanceOfType (j.Peer))
					return (IJavaObject) j.Peer;
				return (IJavaObject) Activator.CreateInstance (Vm.WrapperType (Vm.ClassOf (o), type),
					BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions, null,
					new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			} finally {
				JNIEnv.Release (handle, transfer);
			}
		}

		public override string ToString ()
		{
			var c = JNIEnv.GetObjectClass (Handle);
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, JNIEnv.GetMethodID (c, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (c);
			}
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		/// <summary>Unbinds the peer and releases the global reference.</summary>
		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			if (Vm.Deref (Handle) is JObject j && j.Peer == this)
				j.Peer = null;
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util
{
	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		static IntPtr class_ref = JNIEnv.FindClass ("java/util/Date");

		protected Date (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The date at the given milliseconds since 1970-01-01 UTC.</summary>
		public Date (long milliseconds) : base (JNIEnv.StartCreateInstance (class_ref, IntPtr.Zero), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (Handle, class_ref, JNIEnv.GetMethodID (class_ref, "<init>", "(J)V"), new JValue (milliseconds));
		}

		public long Time => JNIEnv.CallLongMethod (Handle, JNIEnv.GetMethodID (class_ref, "getTime", "()J"));
	}

	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object
	{
		protected Calendar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.IO
{
	/// <summary>A path on the device's storage.</summary>
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		public File (string path) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { AbsolutePath = System.IO.Path.GetFullPath (path); }

		public string AbsolutePath { get; }
	}
}

namespace Java.Interop
{
	/// <summary>Adds and removes C# event handlers on the listener object (implementor) behind a
	/// Java listener slot: the first handler creates and sets it, removing the last one clears it.</summary>
	public static class EventHelper
	{
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl)) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (!(implementor?.Target is TImplementor impl))
				return;
			remove (impl);
			if (!empty (impl))
				return;
			unsetListener (impl);
			implementor = null;
			impl.Dispose ();
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters) { }
	}
}

namespace Jni
{
	[JavaClass ("java/util/Date")]
	public class JDate : JObject
	{
		public long Time;

		[Java ("<init>", "(J)V")]
		public void Init (long time) => Time = time;

		[Java ("()J")]
		public long getTime () => Time;
	}

	[JavaClass ("java/lang/Enum")]
	public abstract class JEnum : JObject
	{
		public string Name;

		protected JEnum (string name) { Name = name; }

		public override string toString () => Name;
	}
}
