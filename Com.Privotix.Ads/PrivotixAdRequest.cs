/*
 * Wraps a Java ad-request class and two nested Java enums so managed code can set and read request
 * data such as age, birthday, gender, keywords, location, extras and test devices. Each member
 * looks up a JNI method or field ID against the class reference from class_ref and caches it. It
 * then packs any arguments into a stack-allocated JValue array, calls into Java, wraps the
 * returned reference as a managed peer and releases every temporary local reference it created.
 * When the instance is a managed subclass, calls go non-virtually to this class's own Java code.
 * The static n_ thunks and their cached delegates carry calls the other way, from Java into
 * managed overrides. All caches are static, shared by every instance and filled on first use.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Privotix.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']"
	[global::Android.Runtime.Register ("com/privotix/ads/PrivotixAdRequest", DoNotGenerateAcw=true)]
	public class PrivotixAdRequest : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference shared by every member of this class. It starts as
		/// IntPtr.Zero and is filled by the first FindClass call made through class_ref; later
		/// calls reuse it instead of resolving the class again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup in this class starts here, so the Java class is resolved once per
		/// process. If the Java class cannot be found, the failure shows up at the first member
		/// that is used rather than when the managed type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privotix/ads/PrivotixAdRequest", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime base class and every non-virtual branch below call into this class. This
		/// makes the code that runs this class's own Java implementation even when the managed
		/// object is a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member. Equal means the object is exactly this wrapper,
		/// so an ordinary virtual JNI call is correct. Any other type is a managed subclass, and
		/// that switches to the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrivotixAdRequest); }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. transfer states whether
		/// the new peer takes over the given reference; for example, TransferLocalRef lets the peer
		/// keep its own reference and release the local one.
		/// </summary>
		protected PrivotixAdRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// ID of the Java no-argument constructor, resolved only when exactly this type is
		/// constructed. Subclasses take the type-based path, which does not need it.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/constructor[@name='PrivotixAdRequest' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PrivotixAdRequest () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The runtime may already have bound a Java object to this instance, for example when
			// Java created the object and asked for its managed peer. In that case no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java-side type so that Java
				// calls can reach its overrides. StartCreateInstance resolves that type's Java
				// class from the managed type. The early return skips the path below, which would
				// build a plain instance of this class instead.
				if (GetType () != typeof (PrivotixAdRequest)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and construction are split so that SetHandle binds the managed
					// peer before the Java constructor runs. Any callback made from inside the
					// Java constructor can then already find this object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// Concurrent first constructions may each look up the ID. Both store the same
				// value, so the race only repeats the lookup.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef passes the new local reference to SetHandle, which keeps its
				// own reference to the Java object and releases the local one.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for getAge. It stays null until GetGetAgeHandler
		/// first runs and is then kept for the life of the process.
		/// </summary>
		static Delegate cb_getAge;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the Age getter names this method, so the runtime calls it when
		/// it registers native methods for a managed subclass that overrides Age. JNINativeWrapper
		/// wraps the thunk so that a managed exception is passed back to Java instead of crossing
		/// the JNI boundary unhandled.
		/// </summary>
		static Delegate GetGetAgeHandler ()
		{
			if (cb_getAge == null)
				cb_getAge = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAge);
			return cb_getAge;
		}

		/// <summary>
		/// Java calls this with its JNI environment and its own this reference. GetObject with
		/// DoNotTransfer finds the managed peer without taking ownership of a reference that
		/// belongs to the Java caller. The virtual Age getter then runs, which for a subclass is
		/// the managed override.
		/// </summary>
		static int n_GetAge (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Age;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setAge, created once by GetSetAge_IHandler and reused on
		/// every later registration.
		/// </summary>
		static Delegate cb_setAge_I;
#pragma warning disable 0169
		/// <summary>
		/// The Action type matches the Java signature "(I)V": no return value and one int after the
		/// JNI environment and this pointers.
		/// </summary>
		static Delegate GetSetAge_IHandler ()
		{
			if (cb_setAge_I == null)
				cb_setAge_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetAge_I);
			return cb_setAge_I;
		}

		/// <summary>
		/// The int arrives as a primitive, so no reference conversion or cleanup is needed. The
		/// value goes straight to the virtual setter, which may be a managed override.
		/// </summary>
		static void n_SetAge_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Age = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// getAge and setAge have separate ID caches because the getter and setter are resolved
		/// independently, each on its own first use.
		/// </summary>
		static IntPtr id_getAge;
		static IntPtr id_setAge_I;
		/// <summary>
		/// Backed entirely by the Java getAge and setAge methods; nothing is stored on the managed
		/// side. Because the property is virtual, a subclass may override it, and Java calls then
		/// reach that override through n_GetAge and n_SetAge_I.
		/// </summary>
		public virtual unsafe int Age {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='getAge' and count(parameter)=0]"
			[Register ("getAge", "()I", "GetGetAgeHandler")]
			get {
				if (id_getAge == IntPtr.Zero)
					id_getAge = JNIEnv.GetMethodID (class_ref, "getAge", "()I");
				// On a subclass, a virtual call would dispatch to the subclass's Java override,
				// which calls the managed override, which could land back here. The non-virtual
				// call instead pins execution to this class's own Java getAge. That branch looks
				// up its method ID on every call and does not cache it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getAge);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAge", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='setAge' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setAge", "(I)V", "GetSetAge_IHandler")]
			set {
				if (id_setAge_I == IntPtr.Zero)
					id_setAge_I = JNIEnv.GetMethodID (class_ref, "setAge", "(I)V");
				// The argument array lives on the stack only for the duration of this call, which
				// is why the property is marked unsafe. Setting Age to 30, for example, puts one
				// JValue holding the int 30 into slot 0.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The setter makes the same virtual or non-virtual choice as the getter. Both
				// branches pass the same one-element argument array.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAge_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAge", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getBirthday. Birthday has only a getter; changes go through
		/// the SetBirthday overloads and ClearBirthday further down.
		/// </summary>
		static Delegate cb_getBirthday;
#pragma warning disable 0169
		/// <summary>
		/// The Func returns IntPtr because Java expects a JNI reference to a Date, not a managed
		/// object.
		/// </summary>
		static Delegate GetGetBirthdayHandler ()
		{
			if (cb_getBirthday == null)
				cb_getBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBirthday);
			return cb_getBirthday;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Date from the possibly overridden getter into a new
		/// local reference, which becomes Java's return value. JNI frees that reference when the
		/// native call returns.
		/// </summary>
		static IntPtr n_GetBirthday (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Birthday);
		}
#pragma warning restore 0169

		/// <summary>
		/// Lazily filled ID for getBirthday. It is used only on the virtual path; the subclass path
		/// looks the method up again against ThresholdClass.
		/// </summary>
		static IntPtr id_getBirthday;
		/// <summary>
		/// Read-only in managed code. Each read asks Java for the current value and wraps the Date
		/// it returns, so the result follows whatever the SetBirthday overloads or ClearBirthday
		/// last did on the Java side.
		/// </summary>
		public virtual global::Java.Util.Date Birthday {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='getBirthday' and count(parameter)=0]"
			[Register ("getBirthday", "()Ljava/util/Date;", "GetGetBirthdayHandler")]
			get {
				if (id_getBirthday == IntPtr.Zero)
					id_getBirthday = JNIEnv.GetMethodID (class_ref, "getBirthday", "()Ljava/util/Date;");
				// TransferLocalRef lets GetObject take over and release the local reference
				// returned by CallObjectMethod, so repeated reads do not build up local
				// references.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod  (Handle, id_getBirthday), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBirthday", "()Ljava/util/Date;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getFakeAdvertisingId, filled on first registration.
		/// </summary>
		static Delegate cb_getFakeAdvertisingId;
#pragma warning disable 0169
		/// <summary>
		/// Registered through the getter's attribute. The IntPtr return carries a Java string
		/// reference back to the caller.
		/// </summary>
		static Delegate GetGetFakeAdvertisingIdHandler ()
		{
			if (cb_getFakeAdvertisingId == null)
				cb_getFakeAdvertisingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFakeAdvertisingId);
			return cb_getFakeAdvertisingId;
		}

		/// <summary>
		/// NewString builds a Java string from the managed value. The local reference it returns is
		/// handed to Java as the result and released by JNI when the native call returns.
		/// </summary>
		static IntPtr n_GetFakeAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.FakeAdvertisingId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for setFakeAdvertisingId, created by the handler below.
		/// </summary>
		static Delegate cb_setFakeAdvertisingId_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Action signature has three IntPtrs: environment, this, and the Java string argument.
		/// </summary>
		static Delegate GetSetFakeAdvertisingId_Ljava_lang_String_Handler ()
		{
			if (cb_setFakeAdvertisingId_Ljava_lang_String_ == null)
				cb_setFakeAdvertisingId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetFakeAdvertisingId_Ljava_lang_String_);
			return cb_setFakeAdvertisingId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the new value as a string reference that it still owns.
		/// </summary>
		static void n_SetFakeAdvertisingId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer reads the characters into a managed string and leaves the argument
			// reference alone, because JNI owns references passed into native methods.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FakeAdvertisingId = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate ID caches for the getter and setter, each filled only when that accessor is
		/// first used.
		/// </summary>
		static IntPtr id_getFakeAdvertisingId;
		static IntPtr id_setFakeAdvertisingId_Ljava_lang_String_;
		/// <summary>
		/// Maps a managed string onto the Java getter and setter pair. Every read and write
		/// converts between managed and Java strings, and each direction creates a temporary Java
		/// reference that is released here.
		/// </summary>
		public virtual unsafe string FakeAdvertisingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='getFakeAdvertisingId' and count(parameter)=0]"
			[Register ("getFakeAdvertisingId", "()Ljava/lang/String;", "GetGetFakeAdvertisingIdHandler")]
			get {
				if (id_getFakeAdvertisingId == IntPtr.Zero)
					id_getFakeAdvertisingId = JNIEnv.GetMethodID (class_ref, "getFakeAdvertisingId", "()Ljava/lang/String;");
				// GetString with TransferLocalRef converts the returned Java string and releases
				// its local reference in one step.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFakeAdvertisingId), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getFakeAdvertisingId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='setFakeAdvertisingId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setFakeAdvertisingId", "(Ljava/lang/String;)V", "GetSetFakeAdvertisingId_Ljava_lang_String_Handler")]
			set {
				if (id_setFakeAdvertisingId_Ljava_lang_String_ == IntPtr.Zero)
					id_setFakeAdvertisingId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFakeAdvertisingId", "(Ljava/lang/String;)V");
				// The Java string built from value is a local reference owned by this code. It
				// must outlive the call and then be released, which the finally below guarantees.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// The same subclass check as elsewhere. The already-built argument array
					// serves both branches, so the string is converted only once.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFakeAdvertisingId_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFakeAdvertisingId", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Runs even when the Java call throws, so a failing setter does not leak the
					// temporary string reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for isAutoRefresh.
		/// </summary>
		static Delegate cb_isAutoRefresh;
#pragma warning disable 0169
		/// <summary>
		/// The Func return type is bool, matching the JNI boolean that Java expects from
		/// isAutoRefresh.
		/// </summary>
		static Delegate GetIsAutoRefreshHandler ()
		{
			if (cb_isAutoRefresh == null)
				cb_isAutoRefresh = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAutoRefresh);
			return cb_isAutoRefresh;
		}

		/// <summary>
		/// Returns the possibly overridden managed value. The bool needs no reference handling on
		/// the way back to Java.
		/// </summary>
		static bool n_IsAutoRefresh (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutoRefresh;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isAutoRefresh, set on the first read of IsAutoRefresh.
		/// </summary>
		static IntPtr id_isAutoRefresh;
		/// <summary>
		/// Read-only here. The flag is changed by SetAutoRefresh, which returns a request, or by
		/// SetEnableAutoRefresh, which returns nothing.
		/// </summary>
		public virtual unsafe bool IsAutoRefresh {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='isAutoRefresh' and count(parameter)=0]"
			[Register ("isAutoRefresh", "()Z", "GetIsAutoRefreshHandler")]
			get {
				if (id_isAutoRefresh == IntPtr.Zero)
					id_isAutoRefresh = JNIEnv.GetMethodID (class_ref, "isAutoRefresh", "()Z");
				// A boolean result needs no wrapping, so unlike the object-returning members there
				// is no GetObject step.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isAutoRefresh);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAutoRefresh", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for isForceFakeAdvertisingId.
		/// </summary>
		static Delegate cb_isForceFakeAdvertisingId;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the bool-returning delegate named in the property getter's Register
		/// attribute.
		/// </summary>
		static Delegate GetIsForceFakeAdvertisingIdHandler ()
		{
			if (cb_isForceFakeAdvertisingId == null)
				cb_isForceFakeAdvertisingId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsForceFakeAdvertisingId);
			return cb_isForceFakeAdvertisingId;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of Java's this reference, then
		/// returns its possibly overridden flag.
		/// </summary>
		static bool n_IsForceFakeAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsForceFakeAdvertisingId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isForceFakeAdvertisingId, shared by all instances.
		/// </summary>
		static IntPtr id_isForceFakeAdvertisingId;
		/// <summary>
		/// Read-only view of a Java flag. The only writers in this class are
		/// EnableForceFakeAdvertisingId and DisableForceFakeAdvertisingId, both marked obsolete.
		/// </summary>
		public virtual unsafe bool IsForceFakeAdvertisingId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='isForceFakeAdvertisingId' and count(parameter)=0]"
			[Register ("isForceFakeAdvertisingId", "()Z", "GetIsForceFakeAdvertisingIdHandler")]
			get {
				if (id_isForceFakeAdvertisingId == IntPtr.Zero)
					id_isForceFakeAdvertisingId = JNIEnv.GetMethodID (class_ref, "isForceFakeAdvertisingId", "()Z");
				// The non-virtual branch resolves isForceFakeAdvertisingId against ThresholdClass
				// on each call and does not store that ID.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isForceFakeAdvertisingId);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isForceFakeAdvertisingId", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getKeywords.
		/// </summary>
		static Delegate cb_getKeywords;
#pragma warning disable 0169
		/// <summary>
		/// The IntPtr return will hold a Java Set reference built from the managed collection.
		/// </summary>
		static Delegate GetGetKeywordsHandler ()
		{
			if (cb_getKeywords == null)
				cb_getKeywords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeywords);
			return cb_getKeywords;
		}

		/// <summary>
		/// JavaSet&lt;string&gt;.ToLocalJniHandle turns whatever collection the possibly overridden
		/// Keywords returns into a Java Set local reference for Java to receive.
		/// </summary>
		static IntPtr n_GetKeywords (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.Keywords);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getKeywords, filled on first read.
		/// </summary>
		static IntPtr id_getKeywords;
		/// <summary>
		/// Exposes the Java Set through JavaSet&lt;string&gt; as an ICollection&lt;string&gt;.
		/// There is no setter; SetKeywords, AddKeyword and AddKeywords change keywords through
		/// Java.
		/// </summary>
		public virtual global::System.Collections.Generic.ICollection<string> Keywords {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='getKeywords' and count(parameter)=0]"
			[Register ("getKeywords", "()Ljava/util/Set;", "GetGetKeywordsHandler")]
			get {
				if (id_getKeywords == IntPtr.Zero)
					id_getKeywords = JNIEnv.GetMethodID (class_ref, "getKeywords", "()Ljava/util/Set;");
				// The returned Set reference is handed to JavaSet with TransferLocalRef, so the
				// wrapper owns it and this code does not release it.
				if (GetType () == ThresholdType)
					return JavaSet<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getKeywords), JniHandleOwnership.TransferLocalRef);
				else
					return JavaSet<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getKeywords", "()Ljava/util/Set;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getLocation.
		/// </summary>
		static Delegate cb_getLocation;
#pragma warning disable 0169
		/// <summary>
		/// Built once with a Func returning a JNI reference to an Android Location.
		/// </summary>
		static Delegate GetGetLocationHandler ()
		{
			if (cb_getLocation == null)
				cb_getLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLocation);
			return cb_getLocation;
		}

		/// <summary>
		/// Converts the managed Location returned by the possibly overridden getter into a local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_GetLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Location);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getLocation, set on first use.
		/// </summary>
		static IntPtr id_getLocation;
		/// <summary>
		/// Read-only here; SetLocation is the writer. Each read wraps the Location that Java
		/// currently returns.
		/// </summary>
		public virtual global::Android.Locations.Location Location {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='getLocation' and count(parameter)=0]"
			[Register ("getLocation", "()Landroid/location/Location;", "GetGetLocationHandler")]
			get {
				if (id_getLocation == IntPtr.Zero)
					id_getLocation = JNIEnv.GetMethodID (class_ref, "getLocation", "()Landroid/location/Location;");
				// GetObject maps the returned reference to an Android.Locations.Location peer and
				// takes over the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_getLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLocation", "()Landroid/location/Location;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getPlusOneOptOut.
		/// </summary>
		static Delegate cb_getPlusOneOptOut;
#pragma warning disable 0169
		/// <summary>
		/// The delegate returns bool, matching the "()Z" signature in the getter's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetPlusOneOptOutHandler ()
		{
			if (cb_getPlusOneOptOut == null)
				cb_getPlusOneOptOut = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlusOneOptOut);
			return cb_getPlusOneOptOut;
		}

		/// <summary>
		/// Forwards to the virtual PlusOneOptOut getter so that a managed override answers Java.
		/// </summary>
		static bool n_GetPlusOneOptOut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlusOneOptOut;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPlusOneOptOut.
		/// </summary>
		static IntPtr id_getPlusOneOptOut;
		/// <summary>
		/// Read-only flag; it is set through SetPlusOneOptOut, which is marked obsolete.
		/// </summary>
		public virtual unsafe bool PlusOneOptOut {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='getPlusOneOptOut' and count(parameter)=0]"
			[Register ("getPlusOneOptOut", "()Z", "GetGetPlusOneOptOutHandler")]
			get {
				if (id_getPlusOneOptOut == IntPtr.Zero)
					id_getPlusOneOptOut = JNIEnv.GetMethodID (class_ref, "getPlusOneOptOut", "()Z");
				// Plain boolean call on the virtual path; the non-virtual path resolves the ID
				// against ThresholdClass each time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_getPlusOneOptOut);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlusOneOptOut", "()Z"));
			}
		}

		/// <summary>
		/// Cached callback delegate for getPublisherExtraData.
		/// </summary>
		static Delegate cb_getPublisherExtraData;
#pragma warning disable 0169
		/// <summary>
		/// The IntPtr return carries a Java Map reference built from the managed dictionary.
		/// </summary>
		static Delegate GetGetPublisherExtraDataHandler ()
		{
			if (cb_getPublisherExtraData == null)
				cb_getPublisherExtraData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublisherExtraData);
			return cb_getPublisherExtraData;
		}

		/// <summary>
		/// JavaDictionary&lt;string, string&gt;.ToLocalJniHandle converts the managed dictionary
		/// into a Java Map local reference for the return value.
		/// </summary>
		static IntPtr n_GetPublisherExtraData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.PublisherExtraData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getPublisherExtraData, filled on first read.
		/// </summary>
		static IntPtr id_getPublisherExtraData;
		/// <summary>
		/// A string-to-string map taken from Java. Single pairs are added through
		/// AddPublisherExtraData, which goes through Java rather than through this dictionary's
		/// setter.
		/// </summary>
		public virtual global::System.Collections.Generic.IDictionary<string, string> PublisherExtraData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest']/method[@name='getPublisherExtraData' and count(parameter)=0]"
			[Register ("getPublisherExtraData", "()Ljava/util/Map;", "GetGetPublisherExtraDataHandler")]
			get {
				if (id_getPublisherExtraData == IntPtr.Zero)
					id_getPublisherExtraData = JNIEnv.GetMethodID (class_ref, "getPublisherExtraData", "()Ljava/util/Map;");
				// JavaDictionary takes over the returned Map reference through TransferLocalRef
				// and presents it as an IDictionary<string, string>.
				if (GetType () == ThresholdType)
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPublisherExtraData), JniHandleOwnership.TransferLocalRef);
				else
					return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPublisherExtraData", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for addExtra(String, Object).
		/// </summary>
		static Delegate cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has two IntPtr arguments after the environment and this pointers, and returns
		/// the request reference.
		/// </summary>
		static Delegate GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java passes a key string and an arbitrary object, both still owned by the Java caller.
		/// </summary>
		static IntPtr n_AddExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The object argument is mapped to a managed peer with DoNotTransfer. Its exact
			// managed type depends on the runtime's mapping, so overrides receive it as
			// Java.Lang.Object.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The request returned by the managed AddExtra is turned into a local reference for
			// Java.
			return JNIEnv.ToLocalJniHandle (__this.AddExtra (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addExtra, resolved against class_ref on first call.
		/// </summary>
		static IntPtr id_addExtra_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Marked obsolete. Adds one key/value pair through Java and returns the request reference
		/// that Java hands back, wrapped as a managed peer.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/privotix/ads/PrivotixAdRequest;", "GetAddExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest AddExtra (string p0, global::Java.Lang.Object p1)
		{
			if (id_addExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/privotix/ads/PrivotixAdRequest;");
			// Only the key needs a temporary Java string. The value is already a Java object and
			// is passed by its own handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				// JValue(p1) uses the handle that p1's wrapper already owns, so nothing extra is
				// created for the value and nothing is released for it below.
				__args [1] = new JValue (p1);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				// GetObject may return an existing managed peer when the Java result refers to an
				// object that already has one, so chained calls can keep working with the same
				// managed object.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addExtra_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Releases only the key string; p1 stays owned by its wrapper.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addKeyword.
		/// </summary>
		static Delegate cb_addKeyword_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes one Java string after the environment and this pointers and returns the
		/// request reference.
		/// </summary>
		static Delegate GetAddKeyword_Ljava_lang_String_Handler ()
		{
			if (cb_addKeyword_Ljava_lang_String_ == null)
				cb_addKeyword_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeyword_Ljava_lang_String_);
			return cb_addKeyword_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the keyword without taking ownership, calls the virtual AddKeyword, and turns the
		/// result into a local reference for Java.
		/// </summary>
		static IntPtr n_AddKeyword_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddKeyword (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addKeyword, filled on first call.
		/// </summary>
		static IntPtr id_addKeyword_Ljava_lang_String_;
		/// <summary>
		/// Adds a single keyword through Java and returns the request reference Java gives back,
		/// wrapped.
		/// </summary>
		[Register ("addKeyword", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;", "GetAddKeyword_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest AddKeyword (string p0)
		{
			if (id_addKeyword_Ljava_lang_String_ == IntPtr.Zero)
				id_addKeyword_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addKeyword", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The keyword string exists on the Java side only for this call and is freed in the
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				// Both branches pass the same argument array; only the method-dispatch rule
				// differs.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addKeyword_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addKeyword", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addKeywords(Set).
		/// </summary>
		static Delegate cb_addKeywords_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily; its IntPtr argument is a Java Set reference.
		/// </summary>
		static Delegate GetAddKeywords_Ljava_util_Set_Handler ()
		{
			if (cb_addKeywords_Ljava_util_Set_ == null)
				cb_addKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddKeywords_Ljava_util_Set_);
			return cb_addKeywords_Ljava_util_Set_;
		}

		/// <summary>
		/// Java hands over a Set that it still owns.
		/// </summary>
		static IntPtr n_AddKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet<string>.FromJniHandle with DoNotTransfer presents the Set as an
			// ICollection<string> without taking ownership of the argument reference.
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddKeywords (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addKeywords, shared across instances.
		/// </summary>
		static IntPtr id_addKeywords_Ljava_util_Set_;
		/// <summary>
		/// Adds several keywords at once from any managed collection, which is first turned into a
		/// Java Set.
		/// </summary>
		[Register ("addKeywords", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;", "GetAddKeywords_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest AddKeywords (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_addKeywords_Ljava_util_Set_ == IntPtr.Zero)
				id_addKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "addKeywords", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;");
			// ToLocalJniHandle produces a Java Set reference from p0. This code owns it, so it is
			// released in the finally even if the call throws.
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addKeywords_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addKeywords", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addMediationExtra.
		/// </summary>
		static Delegate cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// The signature matches AddExtra: a string key, an object value and a request return.
		/// </summary>
		static Delegate GetAddMediationExtra_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMediationExtra_Ljava_lang_String_Ljava_lang_Object_);
			return cb_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the key to a managed string and the value to a managed peer, both without
		/// taking ownership, then calls the virtual method.
		/// </summary>
		static IntPtr n_AddMediationExtra_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddMediationExtra (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addMediationExtra, resolved on first call.
		/// </summary>
		static IntPtr id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Adds one mediation key/value pair through Java and returns the request reference Java
		/// gives back, wrapped.
		/// </summary>
		[Register ("addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/privotix/ads/PrivotixAdRequest;", "GetAddMediationExtra_Ljava_lang_String_Ljava_lang_Object_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest AddMediationExtra (string p0, global::Java.Lang.Object p1)
		{
			if (id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The key needs a temporary Java string; the value is passed through its existing
			// wrapper handle in slot 1.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addMediationExtra_Ljava_lang_String_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMediationExtra", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Only native_p0 is released, because it is the only reference this method
				// created.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for addPublisherExtraData.
		/// </summary>
		static Delegate cb_addPublisherExtraData_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has two string-reference arguments and returns the request reference.
		/// </summary>
		static Delegate GetAddPublisherExtraData_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addPublisherExtraData_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addPublisherExtraData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddPublisherExtraData_Ljava_lang_String_Ljava_lang_String_);
			return cb_addPublisherExtraData_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes both key and value as strings that it still owns.
		/// </summary>
		static IntPtr n_AddPublisherExtraData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Both strings are read with DoNotTransfer, so neither argument reference is released
			// here.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddPublisherExtraData (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addPublisherExtraData.
		/// </summary>
		static IntPtr id_addPublisherExtraData_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Adds one string pair to the publisher extra data on the Java side; reading
		/// PublisherExtraData afterwards asks Java again.
		/// </summary>
		[Register ("addPublisherExtraData", "(Ljava/lang/String;Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;", "GetAddPublisherExtraData_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest AddPublisherExtraData (string p0, string p1)
		{
			if (id_addPublisherExtraData_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addPublisherExtraData_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addPublisherExtraData", "(Ljava/lang/String;Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;");
			// Two temporary Java strings are needed, one for the key and one for the value.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Slot 0 is the key and slot 1 the value, matching the order in the
				// "(Ljava/lang/String;Ljava/lang/String;)" signature.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addPublisherExtraData_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addPublisherExtraData", "(Ljava/lang/String;Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Both temporary strings are released once the call completes or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for addTestDevice.
		/// </summary>
		static Delegate cb_addTestDevice_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first registration with a Func taking one string reference.
		/// </summary>
		static Delegate GetAddTestDevice_Ljava_lang_String_Handler ()
		{
			if (cb_addTestDevice_Ljava_lang_String_ == null)
				cb_addTestDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddTestDevice_Ljava_lang_String_);
			return cb_addTestDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the device string without taking ownership and returns the result of the virtual
		/// AddTestDevice as a local reference.
		/// </summary>
		static IntPtr n_AddTestDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AddTestDevice (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for addTestDevice.
		/// </summary>
		static IntPtr id_addTestDevice_Ljava_lang_String_;
		/// <summary>
		/// Adds one device identifier string through Java and returns the wrapped request
		/// reference.
		/// </summary>
		[Register ("addTestDevice", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;", "GetAddTestDevice_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest AddTestDevice (string p0)
		{
			if (id_addTestDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_addTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTestDevice", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The identifier is copied into a Java string that lives only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_addTestDevice_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addTestDevice", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for clearBirthday.
		/// </summary>
		static Delegate cb_clearBirthday;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes no extra arguments and returns the request reference.
		/// </summary>
		static Delegate GetClearBirthdayHandler ()
		{
			if (cb_clearBirthday == null)
				cb_clearBirthday = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ClearBirthday);
			return cb_clearBirthday;
		}

		/// <summary>
		/// Calls the virtual ClearBirthday and hands its result back to Java as a local reference.
		/// </summary>
		static IntPtr n_ClearBirthday (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClearBirthday ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for clearBirthday.
		/// </summary>
		static IntPtr id_clearBirthday;
		/// <summary>
		/// Clears the birthday on the Java side. It has no arguments, so no JValue array is built,
		/// and the returned request is wrapped.
		/// </summary>
		[Register ("clearBirthday", "()Lcom/privotix/ads/PrivotixAdRequest;", "GetClearBirthdayHandler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest ClearBirthday ()
		{
			if (id_clearBirthday == IntPtr.Zero)
				id_clearBirthday = JNIEnv.GetMethodID (class_ref, "clearBirthday", "()Lcom/privotix/ads/PrivotixAdRequest;");
			// Without arguments the call uses the overload that takes no argument pointer.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_clearBirthday), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearBirthday", "()Lcom/privotix/ads/PrivotixAdRequest;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for disableForceFakeAdvertisingId.
		/// </summary>
		static Delegate cb_disableForceFakeAdvertisingId;
#pragma warning disable 0169
		/// <summary>
		/// An Action is used because the Java method returns void.
		/// </summary>
		static Delegate GetDisableForceFakeAdvertisingIdHandler ()
		{
			if (cb_disableForceFakeAdvertisingId == null)
				cb_disableForceFakeAdvertisingId = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DisableForceFakeAdvertisingId);
			return cb_disableForceFakeAdvertisingId;
		}

		/// <summary>
		/// Forwards the call to the virtual method. No value goes back to Java.
		/// </summary>
		static void n_DisableForceFakeAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisableForceFakeAdvertisingId ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for disableForceFakeAdvertisingId.
		/// </summary>
		static IntPtr id_disableForceFakeAdvertisingId;
		/// <summary>
		/// Marked obsolete. It is paired with EnableForceFakeAdvertisingId and returns nothing, so
		/// it cannot be chained.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("disableForceFakeAdvertisingId", "()V", "GetDisableForceFakeAdvertisingIdHandler")]
		public virtual void DisableForceFakeAdvertisingId ()
		{
			if (id_disableForceFakeAdvertisingId == IntPtr.Zero)
				id_disableForceFakeAdvertisingId = JNIEnv.GetMethodID (class_ref, "disableForceFakeAdvertisingId", "()V");
			// Void call with no arguments; the subclass branch resolves the ID against
			// ThresholdClass on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_disableForceFakeAdvertisingId);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "disableForceFakeAdvertisingId", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for enableForceFakeAdvertisingId.
		/// </summary>
		static Delegate cb_enableForceFakeAdvertisingId;
#pragma warning disable 0169
		/// <summary>
		/// Same void, no-argument shape as the disable handler.
		/// </summary>
		static Delegate GetEnableForceFakeAdvertisingIdHandler ()
		{
			if (cb_enableForceFakeAdvertisingId == null)
				cb_enableForceFakeAdvertisingId = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableForceFakeAdvertisingId);
			return cb_enableForceFakeAdvertisingId;
		}

		/// <summary>
		/// Looks up the managed peer and calls its possibly overridden method.
		/// </summary>
		static void n_EnableForceFakeAdvertisingId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableForceFakeAdvertisingId ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for enableForceFakeAdvertisingId.
		/// </summary>
		static IntPtr id_enableForceFakeAdvertisingId;
		/// <summary>
		/// Marked obsolete. It is the counterpart of DisableForceFakeAdvertisingId, and
		/// IsForceFakeAdvertisingId reads the related flag from Java.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("enableForceFakeAdvertisingId", "()V", "GetEnableForceFakeAdvertisingIdHandler")]
		public virtual void EnableForceFakeAdvertisingId ()
		{
			if (id_enableForceFakeAdvertisingId == IntPtr.Zero)
				id_enableForceFakeAdvertisingId = JNIEnv.GetMethodID (class_ref, "enableForceFakeAdvertisingId", "()V");
			// Same dispatch rule as every other member: virtual for this exact type, non-virtual
			// for a subclass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_enableForceFakeAdvertisingId);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "enableForceFakeAdvertisingId", "()V"));
		}

		/// <summary>
		/// Cached callback delegate for getGender.
		/// </summary>
		static Delegate cb_getGender;
#pragma warning disable 0169
		/// <summary>
		/// The IntPtr return carries a reference to a Gender enum constant.
		/// </summary>
		static Delegate GetGetGenderHandler ()
		{
			if (cb_getGender == null)
				cb_getGender = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGender);
			return cb_getGender;
		}

		/// <summary>
		/// Turns the managed Gender returned by the virtual GetGender into a local reference for
		/// Java.
		/// </summary>
		static IntPtr n_GetGender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetGender ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getGender.
		/// </summary>
		static IntPtr id_getGender;
		/// <summary>
		/// Exposed as a method rather than a property and returns one of the nested Gender enum
		/// wrappers. Compare the result with Gender.Male, Gender.Female or Gender.Unknown.
		/// </summary>
		[Register ("getGender", "()Lcom/privotix/ads/PrivotixAdRequest$Gender;", "GetGetGenderHandler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest.Gender GetGender ()
		{
			if (id_getGender == IntPtr.Zero)
				id_getGender = JNIEnv.GetMethodID (class_ref, "getGender", "()Lcom/privotix/ads/PrivotixAdRequest$Gender;");
			// GetObject maps the returned enum reference to a Gender peer and takes over the local
			// reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.Gender> (JNIEnv.CallObjectMethod  (Handle, id_getGender), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.Gender> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGender", "()Lcom/privotix/ads/PrivotixAdRequest$Gender;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for getNetworkExtras(Class).
		/// </summary>
		static Delegate cb_getNetworkExtras_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes a Java Class reference and returns an Object reference.
		/// </summary>
		static Delegate GetGetNetworkExtras_Ljava_lang_Class_Handler ()
		{
			if (cb_getNetworkExtras_Ljava_lang_Class_ == null)
				cb_getNetworkExtras_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetNetworkExtras_Ljava_lang_Class_);
			return cb_getNetworkExtras_Ljava_lang_Class_;
		}

		/// <summary>
		/// Java passes a Class object that it still owns.
		/// </summary>
		static IntPtr n_GetNetworkExtras_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Class is mapped to a Java.Lang.Class peer without taking ownership before the
			// virtual method is called.
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetNetworkExtras (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getNetworkExtras.
		/// </summary>
		static IntPtr id_getNetworkExtras_Ljava_lang_Class_;
		/// <summary>
		/// JavaTypeParameters records the Java type parameter T. In managed code T appears as
		/// Java.Lang.Object, so callers convert the result to the expected type themselves.
		/// </summary>
		[Register ("getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetGetNetworkExtras_Ljava_lang_Class_Handler")]
		[global::Java.Interop.JavaTypeParameters (new [] { "T" })]
		[Obsolete ("deprecated")]
		public virtual unsafe global::Java.Lang.Object GetNetworkExtras (global::Java.Lang.Class p0)
		{
			if (id_getNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_getNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;");
			// The Class argument goes in by its wrapper's handle; this method creates no reference
			// that would need releasing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Java.Lang.Object __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getNetworkExtras_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNetworkExtras", "(Ljava/lang/Class;)Ljava/lang/Object;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for getRequestMap(Context).
		/// </summary>
		static Delegate cb_getRequestMap_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes an Android Context reference and returns a Java Map reference.
		/// </summary>
		static Delegate GetGetRequestMap_Landroid_content_Context_Handler ()
		{
			if (cb_getRequestMap_Landroid_content_Context_ == null)
				cb_getRequestMap_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequestMap_Landroid_content_Context_);
			return cb_getRequestMap_Landroid_content_Context_;
		}

		/// <summary>
		/// The context argument is still owned by the Java caller.
		/// </summary>
		static IntPtr n_GetRequestMap_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Context is mapped to a managed peer with DoNotTransfer before the call.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The dictionary from the virtual GetRequestMap is turned into a Java Map local
			// reference for Java.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.GetRequestMap (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getRequestMap.
		/// </summary>
		static IntPtr id_getRequestMap_Landroid_content_Context_;
		/// <summary>
		/// Needs an Android Context and returns the Java map it produces, keyed by string with Java
		/// object values, wrapped as an IDictionary.
		/// </summary>
		[Register ("getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;", "GetGetRequestMap_Landroid_content_Context_Handler")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> GetRequestMap (global::Android.Content.Context p0)
		{
			if (id_getRequestMap_Landroid_content_Context_ == IntPtr.Zero)
				id_getRequestMap_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;");
			// The context is passed by its existing handle, so there is no finally block here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> __ret;
			// JavaDictionary takes over the returned Map through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getRequestMap_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequestMap", "(Landroid/content/Context;)Ljava/util/Map;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for the Context overload of isTestDevice.
		/// </summary>
		static Delegate cb_isTestDevice_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Its name includes the Context signature so that it does not collide with the string
		/// overload's handler.
		/// </summary>
		static Delegate GetIsTestDevice_Landroid_content_Context_Handler ()
		{
			if (cb_isTestDevice_Landroid_content_Context_ == null)
				cb_isTestDevice_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsTestDevice_Landroid_content_Context_);
			return cb_isTestDevice_Landroid_content_Context_;
		}

		/// <summary>
		/// Maps the Context argument without taking ownership and returns the bool from the virtual
		/// overload.
		/// </summary>
		static bool n_IsTestDevice_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsTestDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isTestDevice(Context), cached apart from the string overload because the
		/// JNI signatures differ.
		/// </summary>
		static IntPtr id_isTestDevice_Landroid_content_Context_;
		/// <summary>
		/// Marked obsolete. It checks test-device status from a Context, while the overload below
		/// takes an identifier string.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("isTestDevice", "(Landroid/content/Context;)Z", "GetIsTestDevice_Landroid_content_Context_Handler")]
		public virtual unsafe bool IsTestDevice (global::Android.Content.Context p0)
		{
			if (id_isTestDevice_Landroid_content_Context_ == IntPtr.Zero)
				id_isTestDevice_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Landroid/content/Context;)Z");
			// One Context argument; the bool result needs no wrapping.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_isTestDevice_Landroid_content_Context_, __args);
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTestDevice", "(Landroid/content/Context;)Z"), __args);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for isTestDevice(String).
		/// </summary>
		static Delegate cb_isTestDevice_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily with a Func that takes a string reference and returns bool.
		/// </summary>
		static Delegate GetIsTestDevice_Ljava_lang_String_Handler ()
		{
			if (cb_isTestDevice_Ljava_lang_String_ == null)
				cb_isTestDevice_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsTestDevice_Ljava_lang_String_);
			return cb_isTestDevice_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the identifier without taking ownership and forwards it to the virtual string
		/// overload.
		/// </summary>
		static bool n_IsTestDevice_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsTestDevice (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for isTestDevice(String).
		/// </summary>
		static IntPtr id_isTestDevice_Ljava_lang_String_;
		/// <summary>
		/// Asks Java whether the given device identifier counts as a test device.
		/// </summary>
		[Register ("isTestDevice", "(Ljava/lang/String;)Z", "GetIsTestDevice_Ljava_lang_String_Handler")]
		public virtual unsafe bool IsTestDevice (string p0)
		{
			if (id_isTestDevice_Ljava_lang_String_ == IntPtr.Zero)
				id_isTestDevice_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isTestDevice", "(Ljava/lang/String;)Z");
			// The identifier becomes a temporary Java string that is released in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				bool __ret;
				// The result is stored in __ret first so that the finally can release the string
				// before the value is returned.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod  (Handle, id_isTestDevice_Ljava_lang_String_, __args);
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isTestDevice", "(Ljava/lang/String;)Z"), __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for removeNetworkExtras.
		/// </summary>
		static Delegate cb_removeNetworkExtras_Ljava_lang_Class_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes a Class reference and returns the request reference.
		/// </summary>
		static Delegate GetRemoveNetworkExtras_Ljava_lang_Class_Handler ()
		{
			if (cb_removeNetworkExtras_Ljava_lang_Class_ == null)
				cb_removeNetworkExtras_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveNetworkExtras_Ljava_lang_Class_);
			return cb_removeNetworkExtras_Ljava_lang_Class_;
		}

		/// <summary>
		/// Maps the Class argument to its peer without taking ownership and returns the request
		/// from the virtual method.
		/// </summary>
		static IntPtr n_RemoveNetworkExtras_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Class p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RemoveNetworkExtras (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeNetworkExtras.
		/// </summary>
		static IntPtr id_removeNetworkExtras_Ljava_lang_Class_;
		/// <summary>
		/// Removes the network extras registered under the given Java Class and returns the wrapped
		/// request reference.
		/// </summary>
		[Register ("removeNetworkExtras", "(Ljava/lang/Class;)Lcom/privotix/ads/PrivotixAdRequest;", "GetRemoveNetworkExtras_Ljava_lang_Class_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest RemoveNetworkExtras (global::Java.Lang.Class p0)
		{
			if (id_removeNetworkExtras_Ljava_lang_Class_ == IntPtr.Zero)
				id_removeNetworkExtras_Ljava_lang_Class_ = JNIEnv.GetMethodID (class_ref, "removeNetworkExtras", "(Ljava/lang/Class;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The Class is passed by handle; no temporary reference is created.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Privotix.Ads.PrivotixAdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_removeNetworkExtras_Ljava_lang_Class_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeNetworkExtras", "(Ljava/lang/Class;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for setAutoRefresh.
		/// </summary>
		static Delegate cb_setAutoRefresh_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes a bool and returns the request reference.
		/// </summary>
		static Delegate GetSetAutoRefresh_ZHandler ()
		{
			if (cb_setAutoRefresh_Z == null)
				cb_setAutoRefresh_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetAutoRefresh_Z);
			return cb_setAutoRefresh_Z;
		}

		/// <summary>
		/// The bool arrives as a primitive and goes straight to the virtual setter.
		/// </summary>
		static IntPtr n_SetAutoRefresh_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetAutoRefresh (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setAutoRefresh.
		/// </summary>
		static IntPtr id_setAutoRefresh_Z;
		/// <summary>
		/// Sets the auto-refresh flag through Java and returns a request reference, unlike
		/// SetEnableAutoRefresh, which returns nothing. IsAutoRefresh reads the flag back.
		/// </summary>
		[Register ("setAutoRefresh", "(Z)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetAutoRefresh_ZHandler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetAutoRefresh (bool p0)
		{
			if (id_setAutoRefresh_Z == IntPtr.Zero)
				id_setAutoRefresh_Z = JNIEnv.GetMethodID (class_ref, "setAutoRefresh", "(Z)Lcom/privotix/ads/PrivotixAdRequest;");
			// A JValue built from a bool carries the JNI boolean. Passing true sets one slot to
			// the Java true value.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setAutoRefresh_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAutoRefresh", "(Z)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for the string overload of setBirthday.
		/// </summary>
		static Delegate cb_setBirthday_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily; the string overload, the Calendar overload and the Date overload each have
		/// their own delegate.
		/// </summary>
		static Delegate GetSetBirthday_Ljava_lang_String_Handler ()
		{
			if (cb_setBirthday_Ljava_lang_String_ == null)
				cb_setBirthday_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_lang_String_);
			return cb_setBirthday_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the birthday string without taking ownership and forwards it to the virtual string
		/// overload.
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBirthday (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setBirthday(String).
		/// </summary>
		static IntPtr id_setBirthday_Ljava_lang_String_;
		/// <summary>
		/// Marked obsolete. It passes the birthday as a string, and Java decides how to read it;
		/// the Calendar and Date overloads pass typed values.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("setBirthday", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetBirthday_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetBirthday (string p0)
		{
			if (id_setBirthday_Ljava_lang_String_ == IntPtr.Zero)
				id_setBirthday_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;");
			// Temporary Java string for the birthday, released in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setBirthday_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBirthday", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setBirthday(Calendar).
		/// </summary>
		static Delegate cb_setBirthday_Ljava_util_Calendar_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes a Calendar reference and returns the request reference.
		/// </summary>
		static Delegate GetSetBirthday_Ljava_util_Calendar_Handler ()
		{
			if (cb_setBirthday_Ljava_util_Calendar_ == null)
				cb_setBirthday_Ljava_util_Calendar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_util_Calendar_);
			return cb_setBirthday_Ljava_util_Calendar_;
		}

		/// <summary>
		/// Maps the Calendar argument to a Java.Util.Calendar peer without taking ownership.
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_util_Calendar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Calendar p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBirthday (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Calendar overload. It differs from the other setBirthday IDs only in
		/// its signature.
		/// </summary>
		static IntPtr id_setBirthday_Ljava_util_Calendar_;
		/// <summary>
		/// Sets the birthday from a Java Calendar and returns the wrapped request reference.
		/// </summary>
		[Register ("setBirthday", "(Ljava/util/Calendar;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetBirthday_Ljava_util_Calendar_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetBirthday (global::Java.Util.Calendar p0)
		{
			if (id_setBirthday_Ljava_util_Calendar_ == IntPtr.Zero)
				id_setBirthday_Ljava_util_Calendar_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Calendar;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The Calendar is passed by its wrapper's handle, so no reference is released
			// afterwards.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Privotix.Ads.PrivotixAdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setBirthday_Ljava_util_Calendar_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBirthday", "(Ljava/util/Calendar;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for setBirthday(Date).
		/// </summary>
		static Delegate cb_setBirthday_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily with a Func that takes a Date reference.
		/// </summary>
		static Delegate GetSetBirthday_Ljava_util_Date_Handler ()
		{
			if (cb_setBirthday_Ljava_util_Date_ == null)
				cb_setBirthday_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBirthday_Ljava_util_Date_);
			return cb_setBirthday_Ljava_util_Date_;
		}

		/// <summary>
		/// Maps the Date argument to its peer without taking ownership and forwards it to the
		/// virtual Date overload.
		/// </summary>
		static IntPtr n_SetBirthday_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetBirthday (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the Date overload of setBirthday.
		/// </summary>
		static IntPtr id_setBirthday_Ljava_util_Date_;
		/// <summary>
		/// Sets the birthday from a Java Date; the Birthday getter then reads back the Date that
		/// Java returns.
		/// </summary>
		[Register ("setBirthday", "(Ljava/util/Date;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetBirthday_Ljava_util_Date_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetBirthday (global::Java.Util.Date p0)
		{
			if (id_setBirthday_Ljava_util_Date_ == IntPtr.Zero)
				id_setBirthday_Ljava_util_Date_ = JNIEnv.GetMethodID (class_ref, "setBirthday", "(Ljava/util/Date;)Lcom/privotix/ads/PrivotixAdRequest;");
			// One Date argument passed by handle; nothing is released here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Privotix.Ads.PrivotixAdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setBirthday_Ljava_util_Date_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setBirthday", "(Ljava/util/Date;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for setEnableAutoRefresh.
		/// </summary>
		static Delegate cb_setEnableAutoRefresh_Z;
#pragma warning disable 0169
		/// <summary>
		/// An Action is used because the Java method returns void.
		/// </summary>
		static Delegate GetSetEnableAutoRefresh_ZHandler ()
		{
			if (cb_setEnableAutoRefresh_Z == null)
				cb_setEnableAutoRefresh_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnableAutoRefresh_Z);
			return cb_setEnableAutoRefresh_Z;
		}

		/// <summary>
		/// Forwards the bool to the virtual method; Java gets no return value.
		/// </summary>
		static void n_SetEnableAutoRefresh_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnableAutoRefresh (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setEnableAutoRefresh.
		/// </summary>
		static IntPtr id_setEnableAutoRefresh_Z;
		/// <summary>
		/// Sets the same kind of auto-refresh flag as SetAutoRefresh but returns nothing, so it
		/// cannot be chained.
		/// </summary>
		[Register ("setEnableAutoRefresh", "(Z)V", "GetSetEnableAutoRefresh_ZHandler")]
		public virtual unsafe void SetEnableAutoRefresh (bool p0)
		{
			if (id_setEnableAutoRefresh_Z == IntPtr.Zero)
				id_setEnableAutoRefresh_Z = JNIEnv.GetMethodID (class_ref, "setEnableAutoRefresh", "(Z)V");
			// The single bool argument is packed into a one-element stack array.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setEnableAutoRefresh_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnableAutoRefresh", "(Z)V"), __args);
		}

		/// <summary>
		/// Cached callback delegate for setExtras(Map).
		/// </summary>
		static Delegate cb_setExtras_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes a Map reference and returns the request reference.
		/// </summary>
		static Delegate GetSetExtras_Ljava_util_Map_Handler ()
		{
			if (cb_setExtras_Ljava_util_Map_ == null)
				cb_setExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetExtras_Ljava_util_Map_);
			return cb_setExtras_Ljava_util_Map_;
		}

		/// <summary>
		/// Java passes a Map that it still owns.
		/// </summary>
		static IntPtr n_SetExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer presents the Map as an IDictionary<string,
			// Java.Lang.Object> without taking ownership.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetExtras (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setExtras.
		/// </summary>
		static IntPtr id_setExtras_Ljava_util_Map_;
		/// <summary>
		/// Marked obsolete. It sets several extras at once from a managed dictionary, which is
		/// first turned into a Java Map.
		/// </summary>
		[Register ("setExtras", "(Ljava/util/Map;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetExtras_Ljava_util_Map_Handler")]
		[Obsolete ("deprecated")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			if (id_setExtras_Ljava_util_Map_ == IntPtr.Zero)
				id_setExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExtras", "(Ljava/util/Map;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The Java Map built from p0 is owned by this code and is released in the finally,
			// including when the call throws.
			IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setExtras_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtras", "(Ljava/util/Map;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setGender.
		/// </summary>
		static Delegate cb_setGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes a Gender enum reference and returns the request reference.
		/// </summary>
		static Delegate GetSetGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_Handler ()
		{
			if (cb_setGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_ == null)
				cb_setGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_);
			return cb_setGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_;
		}

		/// <summary>
		/// Java passes one of its Gender constants.
		/// </summary>
		static IntPtr n_SetGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum reference is mapped to a managed Gender peer with DoNotTransfer before the
			// virtual call.
			global::Com.Privotix.Ads.PrivotixAdRequest.Gender p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.Gender> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetGender (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setGender.
		/// </summary>
		static IntPtr id_setGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_;
		/// <summary>
		/// Takes one of the nested Gender constants, such as Gender.Female, and returns the wrapped
		/// request reference.
		/// </summary>
		[Register ("setGender", "(Lcom/privotix/ads/PrivotixAdRequest$Gender;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetGender (global::Com.Privotix.Ads.PrivotixAdRequest.Gender p0)
		{
			if (id_setGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_ == IntPtr.Zero)
				id_setGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_ = JNIEnv.GetMethodID (class_ref, "setGender", "(Lcom/privotix/ads/PrivotixAdRequest$Gender;)Lcom/privotix/ads/PrivotixAdRequest;");
			JValue* __args = stackalloc JValue [1];
			// The enum constant goes in by its wrapper's handle, so there is no cleanup step.
			__args [0] = new JValue (p0);
			global::Com.Privotix.Ads.PrivotixAdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setGender_Lcom_privotix_ads_PrivotixAdRequest_Gender_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setGender", "(Lcom/privotix/ads/PrivotixAdRequest$Gender;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for setKeywords(Set).
		/// </summary>
		static Delegate cb_setKeywords_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily with a Func that takes a Set reference.
		/// </summary>
		static Delegate GetSetKeywords_Ljava_util_Set_Handler ()
		{
			if (cb_setKeywords_Ljava_util_Set_ == null)
				cb_setKeywords_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetKeywords_Ljava_util_Set_);
			return cb_setKeywords_Ljava_util_Set_;
		}

		/// <summary>
		/// Wraps the incoming Set with DoNotTransfer and forwards it to the virtual SetKeywords.
		/// </summary>
		static IntPtr n_SetKeywords_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetKeywords (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setKeywords.
		/// </summary>
		static IntPtr id_setKeywords_Ljava_util_Set_;
		/// <summary>
		/// Sets the keywords as a whole from a managed collection, unlike AddKeyword and
		/// AddKeywords, which add to them.
		/// </summary>
		[Register ("setKeywords", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetKeywords_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetKeywords (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_setKeywords_Ljava_util_Set_ == IntPtr.Zero)
				id_setKeywords_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setKeywords", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The temporary Java Set built from p0 is released in the finally.
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setKeywords_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeywords", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setLocation.
		/// </summary>
		static Delegate cb_setLocation_Landroid_location_Location_;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes an Android Location reference and returns the request reference.
		/// </summary>
		static Delegate GetSetLocation_Landroid_location_Location_Handler ()
		{
			if (cb_setLocation_Landroid_location_Location_ == null)
				cb_setLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetLocation_Landroid_location_Location_);
			return cb_setLocation_Landroid_location_Location_;
		}

		/// <summary>
		/// Maps the Location to its managed peer without taking ownership and returns the request
		/// from the virtual method.
		/// </summary>
		static IntPtr n_SetLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetLocation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setLocation.
		/// </summary>
		static IntPtr id_setLocation_Landroid_location_Location_;
		/// <summary>
		/// Stores a Location on the Java side; the Location property reads it back from Java.
		/// </summary>
		[Register ("setLocation", "(Landroid/location/Location;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetLocation_Landroid_location_Location_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetLocation (global::Android.Locations.Location p0)
		{
			if (id_setLocation_Landroid_location_Location_ == IntPtr.Zero)
				id_setLocation_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setLocation", "(Landroid/location/Location;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The Location is passed by handle; no reference is created or released here.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			global::Com.Privotix.Ads.PrivotixAdRequest __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setLocation_Landroid_location_Location_, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLocation", "(Landroid/location/Location;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Cached callback delegate for setMediationExtras(Map).
		/// </summary>
		static Delegate cb_setMediationExtras_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Same Map-in, request-out shape as the setExtras handler.
		/// </summary>
		static Delegate GetSetMediationExtras_Ljava_util_Map_Handler ()
		{
			if (cb_setMediationExtras_Ljava_util_Map_ == null)
				cb_setMediationExtras_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetMediationExtras_Ljava_util_Map_);
			return cb_setMediationExtras_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the incoming Map without taking ownership before calling the virtual method.
		/// </summary>
		static IntPtr n_SetMediationExtras_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetMediationExtras (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setMediationExtras.
		/// </summary>
		static IntPtr id_setMediationExtras_Ljava_util_Map_;
		/// <summary>
		/// Sets the mediation extras as a whole from a managed dictionary. AddMediationExtra adds
		/// single pairs instead.
		/// </summary>
		[Register ("setMediationExtras", "(Ljava/util/Map;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetMediationExtras_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetMediationExtras (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p0)
		{
			if (id_setMediationExtras_Ljava_util_Map_ == IntPtr.Zero)
				id_setMediationExtras_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setMediationExtras", "(Ljava/util/Map;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The Java Map built from p0 is owned here and released in the finally.
			IntPtr native_p0 = JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setMediationExtras_Ljava_util_Map_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediationExtras", "(Ljava/util/Map;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setPlusOneOptOut.
		/// </summary>
		static Delegate cb_setPlusOneOptOut_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes a bool and returns the request reference.
		/// </summary>
		static Delegate GetSetPlusOneOptOut_ZHandler ()
		{
			if (cb_setPlusOneOptOut_Z == null)
				cb_setPlusOneOptOut_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetPlusOneOptOut_Z);
			return cb_setPlusOneOptOut_Z;
		}

		/// <summary>
		/// Forwards the bool to the virtual setter and returns its result as a local reference.
		/// </summary>
		static IntPtr n_SetPlusOneOptOut_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetPlusOneOptOut (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setPlusOneOptOut.
		/// </summary>
		static IntPtr id_setPlusOneOptOut_Z;
		/// <summary>
		/// Marked obsolete. It writes the flag that the PlusOneOptOut property reads back.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("setPlusOneOptOut", "(Z)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetPlusOneOptOut_ZHandler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetPlusOneOptOut (bool p0)
		{
			if (id_setPlusOneOptOut_Z == IntPtr.Zero)
				id_setPlusOneOptOut_Z = JNIEnv.GetMethodID (class_ref, "setPlusOneOptOut", "(Z)Lcom/privotix/ads/PrivotixAdRequest;");
			// One bool argument; the result is wrapped directly in the return statement.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setPlusOneOptOut_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlusOneOptOut", "(Z)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback delegate for setTestDevices(Set).
		/// </summary>
		static Delegate cb_setTestDevices_Ljava_util_Set_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily with a Func that takes a Set reference.
		/// </summary>
		static Delegate GetSetTestDevices_Ljava_util_Set_Handler ()
		{
			if (cb_setTestDevices_Ljava_util_Set_ == null)
				cb_setTestDevices_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTestDevices_Ljava_util_Set_);
			return cb_setTestDevices_Ljava_util_Set_;
		}

		/// <summary>
		/// Wraps the Set argument without taking ownership and forwards it to the virtual
		/// SetTestDevices.
		/// </summary>
		static IntPtr n_SetTestDevices_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<string> p0 = JavaSet<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTestDevices (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTestDevices.
		/// </summary>
		static IntPtr id_setTestDevices_Ljava_util_Set_;
		/// <summary>
		/// Sets the test-device identifiers as a whole from a managed collection. AddTestDevice
		/// adds one identifier at a time.
		/// </summary>
		[Register ("setTestDevices", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetTestDevices_Ljava_util_Set_Handler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetTestDevices (global::System.Collections.Generic.ICollection<string> p0)
		{
			if (id_setTestDevices_Ljava_util_Set_ == IntPtr.Zero)
				id_setTestDevices_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "setTestDevices", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;");
			// The temporary Java Set is released in the finally, whether or not the call succeeds.
			IntPtr native_p0 = JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Com.Privotix.Ads.PrivotixAdRequest __ret;
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setTestDevices_Ljava_util_Set_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTestDevices", "(Ljava/util/Set;)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for setTesting.
		/// </summary>
		static Delegate cb_setTesting_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Func takes a bool and returns the request reference.
		/// </summary>
		static Delegate GetSetTesting_ZHandler ()
		{
			if (cb_setTesting_Z == null)
				cb_setTesting_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetTesting_Z);
			return cb_setTesting_Z;
		}

		/// <summary>
		/// The bool is forwarded unchanged to the virtual SetTesting.
		/// </summary>
		static IntPtr n_SetTesting_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Privotix.Ads.PrivotixAdRequest __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetTesting (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for setTesting.
		/// </summary>
		static IntPtr id_setTesting_Z;
		/// <summary>
		/// Marked obsolete. It passes a single testing flag to Java and returns the wrapped request
		/// reference.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("setTesting", "(Z)Lcom/privotix/ads/PrivotixAdRequest;", "GetSetTesting_ZHandler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixAdRequest SetTesting (bool p0)
		{
			if (id_setTesting_Z == IntPtr.Zero)
				id_setTesting_Z = JNIEnv.GetMethodID (class_ref, "setTesting", "(Z)Lcom/privotix/ads/PrivotixAdRequest;");
			// One bool argument in a stack-allocated array, as in the other flag setters.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallObjectMethod  (Handle, id_setTesting_Z, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTesting", "(Z)Lcom/privotix/ads/PrivotixAdRequest;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.Gender']"
		[global::Android.Runtime.Register ("com/privotix/ads/PrivotixAdRequest$Gender", DoNotGenerateAcw=true)]
		public sealed class Gender : global::Java.Lang.Enum {
			/// <summary>
			/// Class-reference cache for the nested Gender enum, separate from the outer class's
			/// handle because it names a different Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// The "$" in the name is how JNI names a nested Java class. Resolved once, then reused
			/// by every Gender member.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/privotix/ads/PrivotixAdRequest$Gender", ref java_class_handle);
				}
			}

			/// <summary>
			/// Lets the runtime base class work with the Java enum class rather than the outer
			/// request class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Gender is sealed, so this always equals the runtime type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Gender); }
			}

			/// <summary>
			/// Internal, so outside code cannot build Gender wrappers; they come from the static
			/// properties, ValueOf, Values, or results such as GetGender.
			/// </summary>
			internal Gender (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Field ID for the FEMALE constant, looked up once and reused.
			/// </summary>
			static IntPtr FEMALE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.Gender']/field[@name='FEMALE']"
			[Register ("FEMALE")]
			public static global::Com.Privotix.Ads.PrivotixAdRequest.Gender Female {
				// Each read fetches the static field from Java. GetObject may return an existing
				// peer for the same constant.
				get {
					if (FEMALE_jfieldId == IntPtr.Zero)
						FEMALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FEMALE", "Lcom/privotix/ads/PrivotixAdRequest$Gender;");
					// TransferLocalRef releases the local reference from GetStaticObjectField once
					// the wrapper holds its own.
					return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.Gender> (JNIEnv.GetStaticObjectField (class_ref, FEMALE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the MALE constant, cached after the first read.
			/// </summary>
			static IntPtr MALE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.Gender']/field[@name='MALE']"
			[Register ("MALE")]
			public static global::Com.Privotix.Ads.PrivotixAdRequest.Gender Male {
				// Looks up the field ID on first access, then reads and wraps the current Java
				// constant.
				get {
					if (MALE_jfieldId == IntPtr.Zero)
						MALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MALE", "Lcom/privotix/ads/PrivotixAdRequest$Gender;");
					// Same read-and-wrap step as Female, against the MALE field.
					return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.Gender> (JNIEnv.GetStaticObjectField (class_ref, MALE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the UNKNOWN constant.
			/// </summary>
			static IntPtr UNKNOWN_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.Gender']/field[@name='UNKNOWN']"
			[Register ("UNKNOWN")]
			public static global::Com.Privotix.Ads.PrivotixAdRequest.Gender Unknown {
				// Resolves the field ID once, then returns the wrapped constant on every read.
				get {
					if (UNKNOWN_jfieldId == IntPtr.Zero)
						UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/privotix/ads/PrivotixAdRequest$Gender;");
					// The returned local reference is handed to GetObject and released by it.
					return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.Gender> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static method ID for Gender's valueOf, separate from the outer class's IDs.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.Gender']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest$Gender;", "")]
			public static unsafe global::Com.Privotix.Ads.PrivotixAdRequest.Gender ValueOf (string p0)
			{
				// GetStaticMethodID is used here because valueOf is static on the enum class.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest$Gender;");
				// The name is sent to Java as a temporary string. It must match a constant's name
				// exactly, for example "MALE"; for a name with no matching constant, Java's
				// valueOf throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// CallStaticObjectMethod targets the enum class rather than an instance, and
					// the constant it returns is wrapped as a Gender.
					global::Com.Privotix.Ads.PrivotixAdRequest.Gender __ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.Gender> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// The temporary name string is released even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for Gender's values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.Gender']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/privotix/ads/PrivotixAdRequest$Gender;", "")]
			public static unsafe global::Com.Privotix.Ads.PrivotixAdRequest.Gender[] Values ()
			{
				// Resolved on first call and kept for later calls.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/privotix/ads/PrivotixAdRequest$Gender;");
				// GetArray converts the returned Java array into a managed Gender[] in Java
				// declaration order, and TransferLocalRef releases the array reference afterwards.
				return (global::Com.Privotix.Ads.PrivotixAdRequest.Gender[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Privotix.Ads.PrivotixAdRequest.Gender));
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.PrivotixErrorCode']"
		[global::Android.Runtime.Register ("com/privotix/ads/PrivotixAdRequest$PrivotixErrorCode", DoNotGenerateAcw=true)]
		public sealed class PrivotixErrorCode : global::Java.Lang.Enum {
			/// <summary>
			/// This is the wrapper for the nested Java enum PrivotixErrorCode, with its own cached
			/// class handle.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested error-code enum class once and stores the handle in
			/// java_class_handle for all of its members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/privotix/ads/PrivotixAdRequest$PrivotixErrorCode", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the runtime base class at the error-code enum class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// The enum is sealed, so this always matches the runtime type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PrivotixErrorCode); }
			}

			/// <summary>
			/// Internal, so error-code wrappers come only from the static properties, ValueOf and
			/// Values.
			/// </summary>
			internal PrivotixErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Field ID for the INTERNAL_ERROR constant, looked up on first read.
			/// </summary>
			static IntPtr INTERNAL_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.PrivotixErrorCode']/field[@name='INTERNAL_ERROR']"
			[Register ("INTERNAL_ERROR")]
			public static global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode InternalError {
				// Each read resolves the field ID if needed, then fetches and wraps the constant.
				get {
					if (INTERNAL_ERROR_jfieldId == IntPtr.Zero)
						INTERNAL_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTERNAL_ERROR", "Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;");
					// TransferLocalRef lets GetObject release the fetched local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode> (JNIEnv.GetStaticObjectField (class_ref, INTERNAL_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the INVALID_REQUEST constant.
			/// </summary>
			static IntPtr INVALID_REQUEST_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.PrivotixErrorCode']/field[@name='INVALID_REQUEST']"
			[Register ("INVALID_REQUEST")]
			public static global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode InvalidRequest {
				// Same lazy lookup as the other constants, against INVALID_REQUEST.
				get {
					if (INVALID_REQUEST_jfieldId == IntPtr.Zero)
						INVALID_REQUEST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_REQUEST", "Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;");
					// Reads the static field and wraps it as an error-code peer.
					return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode> (JNIEnv.GetStaticObjectField (class_ref, INVALID_REQUEST_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the NETWORK_ERROR constant.
			/// </summary>
			static IntPtr NETWORK_ERROR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.PrivotixErrorCode']/field[@name='NETWORK_ERROR']"
			[Register ("NETWORK_ERROR")]
			public static global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode NetworkError {
				// Resolves the NETWORK_ERROR field once, then returns the wrapped constant on each
				// read.
				get {
					if (NETWORK_ERROR_jfieldId == IntPtr.Zero)
						NETWORK_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NETWORK_ERROR", "Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;");
					// The local reference returned for the field is handed over to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode> (JNIEnv.GetStaticObjectField (class_ref, NETWORK_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Field ID for the NO_FILL constant.
			/// </summary>
			static IntPtr NO_FILL_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.PrivotixErrorCode']/field[@name='NO_FILL']"
			[Register ("NO_FILL")]
			public static global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode NoFill {
				// Lazily resolves the NO_FILL field ID, then reads the constant.
				get {
					if (NO_FILL_jfieldId == IntPtr.Zero)
						NO_FILL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_FILL", "Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;");
					// Wraps the fetched constant and releases its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode> (JNIEnv.GetStaticObjectField (class_ref, NO_FILL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Static method ID for this enum's valueOf, separate from Gender's field of the same
			/// name.
			/// </summary>
			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.PrivotixErrorCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;", "")]
			public static unsafe global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode ValueOf (string p0)
			{
				// Looked up against this enum's class_ref so that it returns error-code constants.
				if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
					id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;");
				// The constant name, for example "NO_FILL", becomes a temporary Java string; a
				// name with no matching constant makes Java's valueOf throw.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The static call returns the matching constant, which is wrapped as an
					// error-code peer.
					global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode __ret = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
					// Releases the temporary name string whether or not the lookup succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Static method ID for this enum's values.
			/// </summary>
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixAdRequest.PrivotixErrorCode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;", "")]
			public static unsafe global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode[] Values ()
			{
				// Resolved once on first call.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;");
				// Converts the Java array of constants into a managed array in declaration order
				// and releases the array's local reference.
				return (global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode));
			}

		}
	}
}
