/*
 * Wraps a Java object handle as the managed listener interface, and also holds the static entry
 * points through which Java calls reach a managed implementation. Outgoing calls share one
 * pattern. The method ID is looked up once against class_ref and cached on the instance. String
 * arguments become JNI local references that are deleted right after the call, and ints are passed
 * as they are. Incoming calls go through each Get…Handler delegate: its n_ method finds the
 * managed object behind the Java this pointer, converts any Java strings and invokes the interface
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Privotix.Ads
{
	/// <summary>
	/// Managed proxy for a Java object that implements com.privotix.ads.DebugListener, so calls
	/// made from C# on the interface are forwarded into Java through JNI.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/privotix/ads/DebugListener", DoNotGenerateAcw=true)]
	internal class IDebugListenerInvoker : global::Java.Lang.Object, global::Com.Privotix.Ads.IDebugListener, global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface.
		/// Method IDs are resolved against it, and it stays valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// These two overrides give the Java.Lang.Object base the class captured in the constructor
		/// and this invoker's managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDebugListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed object for a handle; transfer decides whether the handle's reference
		/// is taken over or left with the caller.
		/// </summary>
		public new static global::Com.Privotix.Ads.IDebugListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor. A handle whose Java object does not implement the
			// listener interface is rejected with an InvalidCastException that names its actual
			// class, instead of being wrapped.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.privotix.ads.DebugListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The class reference is deleted once and then zeroed, so a second Dispose skips the
			// delete. The base class then releases the object handle itself.
			if (class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDebugListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference for later method-ID lookups, and the
			// local one is deleted at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for VT_2_1, built at most once by the getter below.
		/// The static field keeps the delegate reachable for as long as native code may call it.
		/// </summary>
		static Delegate cb_VT_2_1_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetVT_2_1_Ljava_lang_String_IHandler ()
		{
			if (cb_VT_2_1_Ljava_lang_String_I == null)
				cb_VT_2_1_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VT_2_1_Ljava_lang_String_I);
			return cb_VT_2_1_Ljava_lang_String_I;
		}

		static void n_VT_2_1_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer leaves both incoming references, the object and the string, owned by
			// the JNI caller, so neither is deleted here.
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.VT_2_1 (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The method ID is cached per instance. IntPtr.Zero means it has not been looked up yet,
		/// so only the first call pays for GetMethodID.
		/// </summary>
		IntPtr id_VT_2_1_Ljava_lang_String_I;
		public unsafe void VT_2_1 (string p0, int p1)
		{
			// The signature (Ljava/lang/String;I)V means one String and one int with a void
			// return. If the name or signature does not match the Java class, the lookup fails.
			if (id_VT_2_1_Ljava_lang_String_I == IntPtr.Zero)
				id_VT_2_1_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "VT_2_1", "(Ljava/lang/String;I)V");
			// NewString creates a local reference that has to be released after the call. Without
			// the DeleteLocalRef below, repeated calls within one native frame would keep adding
			// references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The slots must follow the signature's order: the string handle at index 0 and the
			// int at index 1.
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Invokes the method on the wrapped object's handle, so Java's own implementation
			// runs.
			JNIEnv.CallVoidMethod  (Handle, id_VT_2_1_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// VT_4_1 repeats the VT_2_1 pattern in both directions, with the same (String, int)
		/// signature.
		/// </summary>
		static Delegate cb_VT_4_1_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetVT_4_1_Ljava_lang_String_IHandler ()
		{
			if (cb_VT_4_1_Ljava_lang_String_I == null)
				cb_VT_4_1_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VT_4_1_Ljava_lang_String_I);
			return cb_VT_4_1_Ljava_lang_String_I;
		}

		static void n_VT_4_1_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.VT_4_1 (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_VT_4_1_Ljava_lang_String_I;
		public unsafe void VT_4_1 (string p0, int p1)
		{
			if (id_VT_4_1_Ljava_lang_String_I == IntPtr.Zero)
				id_VT_4_1_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "VT_4_1", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_VT_4_1_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// VT_4_3 also repeats the same pattern with the same (String, int) signature.
		/// </summary>
		static Delegate cb_VT_4_3_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetVT_4_3_Ljava_lang_String_IHandler ()
		{
			if (cb_VT_4_3_Ljava_lang_String_I == null)
				cb_VT_4_3_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VT_4_3_Ljava_lang_String_I);
			return cb_VT_4_3_Ljava_lang_String_I;
		}

		static void n_VT_4_3_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.VT_4_3 (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_VT_4_3_Ljava_lang_String_I;
		public unsafe void VT_4_3 (string p0, int p1)
		{
			if (id_VT_4_3_Ljava_lang_String_I == IntPtr.Zero)
				id_VT_4_3_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "VT_4_3", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_VT_4_3_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// VT_COMPLETE follows the same two-argument pattern.
		/// </summary>
		static Delegate cb_VT_COMPLETE_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetVT_COMPLETE_Ljava_lang_String_IHandler ()
		{
			if (cb_VT_COMPLETE_Ljava_lang_String_I == null)
				cb_VT_COMPLETE_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VT_COMPLETE_Ljava_lang_String_I);
			return cb_VT_COMPLETE_Ljava_lang_String_I;
		}

		static void n_VT_COMPLETE_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.VT_COMPLETE (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_VT_COMPLETE_Ljava_lang_String_I;
		public unsafe void VT_COMPLETE (string p0, int p1)
		{
			if (id_VT_COMPLETE_Ljava_lang_String_I == IntPtr.Zero)
				id_VT_COMPLETE_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "VT_COMPLETE", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_VT_COMPLETE_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The only callback with two strings: its delegate type gains one more IntPtr, giving five
		/// parameters in all.
		/// </summary>
		static Delegate cb_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetVT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_IHandler ()
		{
			if (cb_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I == null)
				cb_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I);
			return cb_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I;
		}

		static void n_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Both Java strings are converted in argument order before the interface call, so P0
			// and P1 keep their positions.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.VT_PROGRESSTIME (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I;
		public unsafe void VT_PROGRESSTIME (string p0, string p1, int p2)
		{
			if (id_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "VT_PROGRESSTIME", "(Ljava/lang/String;Ljava/lang/String;I)V");
			// Two local references are created here, and both are deleted after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Three slots, with the int last, to match (Ljava/lang/String;Ljava/lang/String;I)V.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_VT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// VT_REPLAY follows the same two-argument pattern as VT_2_1.
		/// </summary>
		static Delegate cb_VT_REPLAY_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetVT_REPLAY_Ljava_lang_String_IHandler ()
		{
			if (cb_VT_REPLAY_Ljava_lang_String_I == null)
				cb_VT_REPLAY_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VT_REPLAY_Ljava_lang_String_I);
			return cb_VT_REPLAY_Ljava_lang_String_I;
		}

		static void n_VT_REPLAY_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.VT_REPLAY (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_VT_REPLAY_Ljava_lang_String_I;
		public unsafe void VT_REPLAY (string p0, int p1)
		{
			if (id_VT_REPLAY_Ljava_lang_String_I == IntPtr.Zero)
				id_VT_REPLAY_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "VT_REPLAY", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_VT_REPLAY_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// VT_START follows the same two-argument pattern as VT_2_1.
		/// </summary>
		static Delegate cb_VT_START_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetVT_START_Ljava_lang_String_IHandler ()
		{
			if (cb_VT_START_Ljava_lang_String_I == null)
				cb_VT_START_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_VT_START_Ljava_lang_String_I);
			return cb_VT_START_Ljava_lang_String_I;
		}

		static void n_VT_START_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.VT_START (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_VT_START_Ljava_lang_String_I;
		public unsafe void VT_START (string p0, int p1)
		{
			if (id_VT_START_Ljava_lang_String_I == IntPtr.Zero)
				id_VT_START_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "VT_START", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod  (Handle, id_VT_START_Ljava_lang_String_I, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// The four no-argument callbacks use a delegate with only the environment and the Java
		/// this pointer. Their fields are named after the Java method, which starts with a
		/// lower-case letter.
		/// </summary>
		static Delegate cb_clickFailed;
#pragma warning disable 0169
		static Delegate GetClickFailedHandler ()
		{
			if (cb_clickFailed == null)
				cb_clickFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClickFailed);
			return cb_clickFailed;
		}

		static void n_ClickFailed (IntPtr jnienv, IntPtr native__this)
		{
			// With no arguments to convert, the Java-side call only needs the managed object
			// looked up from its handle.
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClickFailed ();
		}
#pragma warning restore 0169

		IntPtr id_clickFailed;
		public unsafe void ClickFailed ()
		{
			// The Java name clickFailed differs in case from the C# method, so the lookup string
			// must keep the Java spelling.
			if (id_clickFailed == IntPtr.Zero)
				id_clickFailed = JNIEnv.GetMethodID (class_ref, "clickFailed", "()V");
			// There are no arguments, so no local references are created or freed; only the handle
			// and the method ID are passed.
			JNIEnv.CallVoidMethod  (Handle, id_clickFailed);
		}

		static Delegate cb_clickOK;
#pragma warning disable 0169
		static Delegate GetClickOKHandler ()
		{
			if (cb_clickOK == null)
				cb_clickOK = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClickOK);
			return cb_clickOK;
		}

		static void n_ClickOK (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ClickOK ();
		}
#pragma warning restore 0169

		IntPtr id_clickOK;
		public unsafe void ClickOK ()
		{
			// Same lookup rule as clickFailed, using the Java spelling clickOK.
			if (id_clickOK == IntPtr.Zero)
				id_clickOK = JNIEnv.GetMethodID (class_ref, "clickOK", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_clickOK);
		}

		static Delegate cb_impFailed;
#pragma warning disable 0169
		static Delegate GetImpFailedHandler ()
		{
			if (cb_impFailed == null)
				cb_impFailed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ImpFailed);
			return cb_impFailed;
		}

		static void n_ImpFailed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ImpFailed ();
		}
#pragma warning restore 0169

		IntPtr id_impFailed;
		public unsafe void ImpFailed ()
		{
			// The Java spelling impFailed is used for the lookup.
			if (id_impFailed == IntPtr.Zero)
				id_impFailed = JNIEnv.GetMethodID (class_ref, "impFailed", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_impFailed);
		}

		static Delegate cb_impOk;
#pragma warning disable 0169
		static Delegate GetImpOkHandler ()
		{
			if (cb_impOk == null)
				cb_impOk = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ImpOk);
			return cb_impOk;
		}

		static void n_ImpOk (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.IDebugListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IDebugListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ImpOk ();
		}
#pragma warning restore 0169

		IntPtr id_impOk;
		public unsafe void ImpOk ()
		{
			// The Java spelling impOk is used for the lookup, with the same cached-ID, no-argument
			// call.
			if (id_impOk == IntPtr.Zero)
				id_impOk = JNIEnv.GetMethodID (class_ref, "impOk", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_impOk);
		}

		/// <summary>
		/// Resolved when the type is first used, and read only by Validate to check that a handle
		/// implements the listener interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/privotix/ads/DebugListener");
	}
}
