/*
 * Exposes the Java class com.privotix.ads.PrivotixInterstitialAd to C# as a FrameLayout subclass,
 * and forwards each managed call over JNI to the Java object behind Handle. Each public virtual
 * member looks up a Java method ID once, caches it in a static field, then invokes it virtually,
 * or nonvirtually on this class when the instance is a managed subclass. Calls from Java into
 * members that a managed subclass overrides arrive through the static connector and n_ trampoline
 * pairs, which rebuild managed objects from raw JNI handles and call the virtual member. The C#
 * events are layered over SetAdListener and SetDebugListener, and each group shares one listener
 * implementor held through a weak reference.
 */
using System;
using System.Text;
using Android.Runtime;

using Java.Interop;

using Android.Locations;
using Android.App;
using Android.OS;
using Android.Widget;

namespace Com.Privotix.Ads
{
	/// <summary>
	/// The Java class already exists, so DoNotGenerateAcw stops a Java-side callable wrapper from
	/// being produced for this type itself; managed subclasses still get their own Java class,
	/// which the constructor and the subclass branches below rely on.
	/// </summary>
	[Register ("com/privotix/ads/PrivotixInterstitialAd", DoNotGenerateAcw = true)]
	public class PrivotixInterstitialAd : FrameLayout, ILocationListener, IJavaObject, IDisposable, IPrivotixAd
	{
		/// <summary>
		/// Cached JNI reference to the Java class; zero until class_ref first runs.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument resolves the class only while java_class_handle is zero
		/// and stores it there, so later reads return the cached handle without another lookup.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/privotix/ads/PrivotixInterstitialAd", ref java_class_handle); }
		}

		/// <summary>
		/// The Java class whose methods count as the base implementation; nonvirtual calls in every
		/// member target this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Every member compares GetType() with this value: equal means the instance is exactly
		/// this class and a normal virtual JNI call is enough, while unequal means a managed
		/// subclass and takes the nonvirtual path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (PrivotixInterstitialAd); }
		}

		/// <summary>
		/// Holds the implementor behind the five ad events without keeping it alive; all five share
		/// this one field, so they share one Java listener registered through SetAdListener.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;
		/// <summary>
		/// Same role for the debug events, which register through SetDebugListener.
		/// </summary>
		WeakReference weak_implementor_SetDebugListener;

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists; transfer tells the base
		/// class whether it takes over javaReference or leaves it with the caller.
		/// </summary>
		protected PrivotixInterstitialAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up on the first direct construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Builds a new Java object with the Java constructor (Activity, String, String); the two
		/// strings travel as JNI local references made just for this call.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PrivotixInterstitialAd (Activity p0, string p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached, for example when Java
			// created the object first, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references here and are released in the finally block
			// below.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots in the order of the Java signature: slot 0 the Activity handle, slot
				// 1 the first string reference, slot 2 the second.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// For a managed subclass the Java object must belong to the subclass's own Java
				// class, so creation goes by runtime type; that class has to expose a constructor
				// with this same signature.
				if (GetType () != typeof (PrivotixInterstitialAd)) {
					// StartCreateInstance only allocates the object, and SetHandle attaches it
					// before any Java constructor code runs, so callbacks made by that constructor
					// can already find this managed instance.
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the object that was just attached, and returns
					// early so the direct path below is skipped.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", __args);
					return;
				}

				// The direct path for this exact type reuses the cached constructor ID after the
				// first lookup.
				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V");
				// TransferLocalRef hands the new local reference to the managed object, which
				// turns it into its own lasting reference.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Frees the temporary string references whether construction succeeded or threw;
				// the Java object keeps its own references to anything it stores.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Delegate held in a static field, so it is created once and stays reachable while Java
		/// may still call it.
		/// </summary>
		static Delegate cb_isReady;
		/// <summary>
		/// Named in the Register attribute on IsReady; the runtime asks for it when a managed
		/// subclass overrides IsReady and needs a native entry point for Java's isReady.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Entry point from Java: DoNotTransfer finds the managed peer of the Java this without
		/// taking over the reference JNI passed in, then returns the property value, which may run
		/// a managed override.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		static IntPtr id_isReady;
		/// <summary>
		/// Asks the Java object whether it reports itself ready; "()Z" is the JNI signature of a
		/// no-argument method returning boolean.
		/// </summary>
		public virtual bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				// Zero means the ID is not yet known; after the first read it is reused.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				// A subclass calls nonvirtually so Java's base isReady runs; a virtual call would
				// dispatch to the subclass's Java override, which routes back into the managed
				// override and would recurse. This branch looks the method ID up again on every
				// call instead of using the cache.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of Destroy.
		/// </summary>
		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Resolves the managed peer and calls Destroy, which can reach a subclass override.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		static IntPtr id_destroy;
		/// <summary>
		/// Forwards to Java destroy with no arguments, using the same virtual or nonvirtual choice
		/// as IsReady.
		/// </summary>
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of LoadAd.
		/// </summary>
		static Delegate cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
		static Delegate GetLoadAd_Lcom_privotix_ads_PrivotixAdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ == null)
				cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAd_Lcom_privotix_ads_PrivotixAdRequest_);
			return cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
		}

		/// <summary>
		/// Turns both raw handles into managed wrappers without taking ownership of either
		/// reference, then calls LoadAd.
		/// </summary>
		static void n_LoadAd_Lcom_privotix_ads_PrivotixAdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PrivotixAdRequest p0 = global::Java.Lang.Object.GetObject<PrivotixAdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}

		static IntPtr id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
		/// <summary>
		/// Sends the request object to Java loadAd; the signature names
		/// com/privotix/ads/PrivotixAdRequest as its single parameter.
		/// </summary>
		[Register ("loadAd", "(Lcom/privotix/ads/PrivotixAdRequest;)V", "GetLoadAd_Lcom_privotix_ads_PrivotixAdRequest_Handler")]
		public virtual unsafe void LoadAd (PrivotixAdRequest p0)
		{
			if (id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/privotix/ads/PrivotixAdRequest;)V");
			// One slot, holding the request's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "(Lcom/privotix/ads/PrivotixAdRequest;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnControllerWebViewReady.
		/// </summary>
		static Delegate cb_onControllerWebViewReady_II;
		static Delegate GetOnControllerWebViewReady_IIHandler ()
		{
			if (cb_onControllerWebViewReady_II == null)
				cb_onControllerWebViewReady_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_OnControllerWebViewReady_II);
			return cb_onControllerWebViewReady_II;
		}

		/// <summary>
		/// Both ints arrive by value, so there are no references to resolve or free.
		/// </summary>
		static void n_OnControllerWebViewReady_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnControllerWebViewReady (p0, p1);
		}

		static IntPtr id_onControllerWebViewReady_II;
		/// <summary>
		/// Forwards two ints to Java onControllerWebViewReady; "(II)V" means two int parameters and
		/// no return value.
		/// </summary>
		[Register ("onControllerWebViewReady", "(II)V", "GetOnControllerWebViewReady_IIHandler")]
		public virtual unsafe void OnControllerWebViewReady (int p0, int p1)
		{
			if (id_onControllerWebViewReady_II == IntPtr.Zero)
				id_onControllerWebViewReady_II = JNIEnv.GetMethodID (class_ref, "onControllerWebViewReady", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onControllerWebViewReady_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onControllerWebViewReady", "(II)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnLeaveExpandMode.
		/// </summary>
		static Delegate cb_onLeaveExpandMode;
		static Delegate GetOnLeaveExpandModeHandler ()
		{
			if (cb_onLeaveExpandMode == null)
				cb_onLeaveExpandMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLeaveExpandMode);
			return cb_onLeaveExpandMode;
		}

		/// <summary>
		/// Resolves the managed peer and calls OnLeaveExpandMode.
		/// </summary>
		static void n_OnLeaveExpandMode (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveExpandMode ();
		}

		static IntPtr id_onLeaveExpandMode;
		/// <summary>
		/// No-argument forward to Java onLeaveExpandMode.
		/// </summary>
		[Register ("onLeaveExpandMode", "()V", "GetOnLeaveExpandModeHandler")]
		public virtual void OnLeaveExpandMode ()
		{
			if (id_onLeaveExpandMode == IntPtr.Zero)
				id_onLeaveExpandMode = JNIEnv.GetMethodID (class_ref, "onLeaveExpandMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLeaveExpandMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLeaveExpandMode", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnLocationChanged.
		/// </summary>
		static Delegate cb_onLocationChanged_Landroid_location_Location_;
		static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_ == null)
				cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLocationChanged_Landroid_location_Location_);
			return cb_onLocationChanged_Landroid_location_Location_;
		}

		/// <summary>
		/// The Location argument is wrapped without taking over its reference before the managed
		/// call.
		/// </summary>
		static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Location p0 = global::Java.Lang.Object.GetObject<Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (p0);
		}

		static IntPtr id_onLocationChanged_Landroid_location_Location_;
		/// <summary>
		/// Part of ILocationListener; the C# call passes the Location handle on to the Java
		/// implementation of onLocationChanged.
		/// </summary>
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler")]
		public virtual unsafe void OnLocationChanged (Location p0)
		{
			if (id_onLocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onLocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationChanged", "(Landroid/location/Location;)V");
			// One slot, holding the Location's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLocationChanged_Landroid_location_Location_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLocationChanged", "(Landroid/location/Location;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnPrepareExpandMode.
		/// </summary>
		static Delegate cb_onPrepareExpandMode;
		static Delegate GetOnPrepareExpandModeHandler ()
		{
			if (cb_onPrepareExpandMode == null)
				cb_onPrepareExpandMode = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrepareExpandMode);
			return cb_onPrepareExpandMode;
		}

		/// <summary>
		/// Resolves the managed peer and calls OnPrepareExpandMode.
		/// </summary>
		static void n_OnPrepareExpandMode (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepareExpandMode ();
		}

		static IntPtr id_onPrepareExpandMode;
		/// <summary>
		/// No-argument forward to Java onPrepareExpandMode.
		/// </summary>
		[Register ("onPrepareExpandMode", "()V", "GetOnPrepareExpandModeHandler")]
		public virtual void OnPrepareExpandMode ()
		{
			if (id_onPrepareExpandMode == IntPtr.Zero)
				id_onPrepareExpandMode = JNIEnv.GetMethodID (class_ref, "onPrepareExpandMode", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onPrepareExpandMode);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrepareExpandMode", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnProviderDisabled.
		/// </summary>
		static Delegate cb_onProviderDisabled_Ljava_lang_String_;
		static Delegate GetOnProviderDisabled_Ljava_lang_String_Handler ()
		{
			if (cb_onProviderDisabled_Ljava_lang_String_ == null)
				cb_onProviderDisabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProviderDisabled_Ljava_lang_String_);
			return cb_onProviderDisabled_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string; DoNotTransfer leaves the
		/// incoming reference for JNI to release when the native call returns.
		/// </summary>
		static void n_OnProviderDisabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProviderDisabled (p0);
		}

		static IntPtr id_onProviderDisabled_Ljava_lang_String_;
		/// <summary>
		/// ILocationListener member that passes the provider name to Java onProviderDisabled.
		/// </summary>
		[Register ("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProviderDisabled (string p0)
		{
			if (id_onProviderDisabled_Ljava_lang_String_ == IntPtr.Zero)
				id_onProviderDisabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProviderDisabled", "(Ljava/lang/String;)V");
			// The managed string becomes a JNI local reference that is valid only for this call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onProviderDisabled_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProviderDisabled", "(Ljava/lang/String;)V"), __args);
			} finally {
				// Freed whether the Java call returned or threw, so repeated calls do not pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnProviderEnabled.
		/// </summary>
		static Delegate cb_onProviderEnabled_Ljava_lang_String_;
		static Delegate GetOnProviderEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_onProviderEnabled_Ljava_lang_String_ == null)
				cb_onProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProviderEnabled_Ljava_lang_String_);
			return cb_onProviderEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the provider name into a managed string, then calls OnProviderEnabled.
		/// </summary>
		static void n_OnProviderEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProviderEnabled (p0);
		}

		static IntPtr id_onProviderEnabled_Ljava_lang_String_;
		/// <summary>
		/// Mirror of OnProviderDisabled, forwarding the name to Java onProviderEnabled.
		/// </summary>
		[Register ("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProviderEnabled (string p0)
		{
			if (id_onProviderEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_onProviderEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProviderEnabled", "(Ljava/lang/String;)V");
			// Temporary local reference for the name, released in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onProviderEnabled_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProviderEnabled", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnStatusChanged; its shape has
		/// five parameters: environment, this, string, int, Bundle.
		/// </summary>
		static Delegate cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
		static Delegate GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == null)
				cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_);
			return cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// The status arrives as a raw int and the extras as a Bundle handle; each is turned into
		/// its managed form before the call.
		/// </summary>
		static void n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, IntPtr native_p2)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// A plain cast with no range check, so an int that matches no named Availability
			// member still arrives as an enum value holding that number.
			Availability p1 = (Availability) native_p1;
			Bundle p2 = global::Java.Lang.Object.GetObject<Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusChanged (p0, p1, p2);
		}

		static IntPtr id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
		/// <summary>
		/// ILocationListener member; [GeneratedEnum] marks that the Java side sees this parameter
		/// as a plain int.
		/// </summary>
		[Register ("onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void OnStatusChanged (string p0, [GeneratedEnum] Availability p1, Bundle p2)
		{
			if (id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V");
			// Only the string needs a temporary local reference; the int goes by value and the
			// Bundle by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Slot 0 is the provider string reference, slot 1 the status as an int, slot 2 the
				// Bundle handle, in the order of "(Ljava/lang/String;ILandroid/os/Bundle;)V".
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue ((int) p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V"), __args);
			} finally {
				// Released in finally, so the string reference is freed even if the Java call
				// throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnDorlatorAdFailed.
		/// </summary>
		static Delegate cb_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
		static Delegate GetOnDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler ()
		{
			if (cb_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == null)
				cb_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_);
			return cb_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
		}

		/// <summary>
		/// The error code is a Java object, not an int, so it is resolved as a wrapper with
		/// GetObject.
		/// </summary>
		static void n_OnDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// PrivotixErrorCode is nested inside PrivotixAdRequest; in the JNI signature that
			// nesting is written with a $ separator.
			PrivotixAdRequest.PrivotixErrorCode p0 = global::Java.Lang.Object.GetObject<PrivotixAdRequest.PrivotixErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorAdFailed (p0);
		}

		static IntPtr id_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
		/// <summary>
		/// Forwards the error-code object to Java onDorlatorAdFailed.
		/// </summary>
		[Register ("onDorlatorAdFailed", "(Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V", "GetOnDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler")]
		public virtual unsafe void OnDorlatorAdFailed (PrivotixAdRequest.PrivotixErrorCode p0)
		{
			if (id_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == IntPtr.Zero)
				id_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNIEnv.GetMethodID (class_ref, "onDorlatorAdFailed", "(Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V");
			// One slot, holding the error code's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDorlatorAdFailed", "(Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnDorlatorAdReceived.
		/// </summary>
		static Delegate cb_onDorlatorAdReceived;
		static Delegate GetOnDorlatorAdReceivedHandler ()
		{
			if (cb_onDorlatorAdReceived == null)
				cb_onDorlatorAdReceived = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDorlatorAdReceived);
			return cb_onDorlatorAdReceived;
		}

		/// <summary>
		/// Resolves the managed peer and calls OnDorlatorAdReceived.
		/// </summary>
		static void n_OnDorlatorAdReceived (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorAdReceived ();
		}

		static IntPtr id_onDorlatorAdReceived;
		/// <summary>
		/// No-argument forward to Java onDorlatorAdReceived.
		/// </summary>
		[Register ("onDorlatorAdReceived", "()V", "GetOnDorlatorAdReceivedHandler")]
		public virtual void OnDorlatorAdReceived ()
		{
			if (id_onDorlatorAdReceived == IntPtr.Zero)
				id_onDorlatorAdReceived = JNIEnv.GetMethodID (class_ref, "onDorlatorAdReceived", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDorlatorAdReceived);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDorlatorAdReceived", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnDorlatorDismiss.
		/// </summary>
		static Delegate cb_onDorlatorDismiss;
		static Delegate GetOnDorlatorDismissHandler ()
		{
			if (cb_onDorlatorDismiss == null)
				cb_onDorlatorDismiss = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDorlatorDismiss);
			return cb_onDorlatorDismiss;
		}

		/// <summary>
		/// Resolves the managed peer and calls OnDorlatorDismiss.
		/// </summary>
		static void n_OnDorlatorDismiss (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorDismiss ();
		}

		static IntPtr id_onDorlatorDismiss;
		/// <summary>
		/// No-argument forward to Java onDorlatorDismiss.
		/// </summary>
		[Register ("onDorlatorDismiss", "()V", "GetOnDorlatorDismissHandler")]
		public virtual void OnDorlatorDismiss ()
		{
			if (id_onDorlatorDismiss == IntPtr.Zero)
				id_onDorlatorDismiss = JNIEnv.GetMethodID (class_ref, "onDorlatorDismiss", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDorlatorDismiss);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDorlatorDismiss", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnDorlatorLeaveApplication.
		/// </summary>
		static Delegate cb_onDorlatorLeaveApplication;
		static Delegate GetOnDorlatorLeaveApplicationHandler ()
		{
			if (cb_onDorlatorLeaveApplication == null)
				cb_onDorlatorLeaveApplication = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDorlatorLeaveApplication);
			return cb_onDorlatorLeaveApplication;
		}

		/// <summary>
		/// Resolves the managed peer and calls OnDorlatorLeaveApplication.
		/// </summary>
		static void n_OnDorlatorLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorLeaveApplication ();
		}

		static IntPtr id_onDorlatorLeaveApplication;
		/// <summary>
		/// No-argument forward to Java onDorlatorLeaveApplication.
		/// </summary>
		[Register ("onDorlatorLeaveApplication", "()V", "GetOnDorlatorLeaveApplicationHandler")]
		public virtual void OnDorlatorLeaveApplication ()
		{
			if (id_onDorlatorLeaveApplication == IntPtr.Zero)
				id_onDorlatorLeaveApplication = JNIEnv.GetMethodID (class_ref, "onDorlatorLeaveApplication", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDorlatorLeaveApplication);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDorlatorLeaveApplication", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of OnDorlatorPresent.
		/// </summary>
		static Delegate cb_onDorlatorPresent;
		static Delegate GetOnDorlatorPresentHandler ()
		{
			if (cb_onDorlatorPresent == null)
				cb_onDorlatorPresent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnDorlatorPresent);
			return cb_onDorlatorPresent;
		}

		/// <summary>
		/// Resolves the managed peer and calls OnDorlatorPresent.
		/// </summary>
		static void n_OnDorlatorPresent (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorPresent ();
		}

		static IntPtr id_onDorlatorPresent;
		/// <summary>
		/// No-argument forward to Java onDorlatorPresent.
		/// </summary>
		[Register ("onDorlatorPresent", "()V", "GetOnDorlatorPresentHandler")]
		public virtual void OnDorlatorPresent ()
		{
			if (id_onDorlatorPresent == IntPtr.Zero)
				id_onDorlatorPresent = JNIEnv.GetMethodID (class_ref, "onDorlatorPresent", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDorlatorPresent);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDorlatorPresent", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of SetAdListener.
		/// </summary>
		static Delegate cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
		static Delegate GetSetAdListener_Lcom_privotix_ads_PrivotixAdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ == null)
				cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdListener_Lcom_privotix_ads_PrivotixAdListener_);
			return cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
		}

		/// <summary>
		/// The listener handle is resolved as the interface type IPrivotixAdListener before
		/// SetAdListener is called.
		/// </summary>
		static void n_SetAdListener_Lcom_privotix_ads_PrivotixAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IPrivotixAdListener p0 = global::Java.Lang.Object.GetObject<IPrivotixAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}

		static IntPtr id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
		/// <summary>
		/// Installs the Java-side ad listener; the five ad events below call this with their shared
		/// implementor, and with null once the last handler is removed.
		/// </summary>
		[Register ("setAdListener", "(Lcom/privotix/ads/PrivotixAdListener;)V", "GetSetAdListener_Lcom_privotix_ads_PrivotixAdListener_Handler")]
		public virtual unsafe void SetAdListener (IPrivotixAdListener p0)
		{
			if (id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/privotix/ads/PrivotixAdListener;)V");
			JValue* __args = stackalloc JValue [1];
			// One slot, holding the listener's Java handle; when the events call with null, Java
			// receives null.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdListener", "(Lcom/privotix/ads/PrivotixAdListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of SetDebugListener.
		/// </summary>
		static Delegate cb_setDebugListener_Lcom_privotix_ads_DebugListener_;
		static Delegate GetSetDebugListener_Lcom_privotix_ads_DebugListener_Handler ()
		{
			if (cb_setDebugListener_Lcom_privotix_ads_DebugListener_ == null)
				cb_setDebugListener_Lcom_privotix_ads_DebugListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDebugListener_Lcom_privotix_ads_DebugListener_);
			return cb_setDebugListener_Lcom_privotix_ads_DebugListener_;
		}

		/// <summary>
		/// The listener handle is resolved as IDebugListener before SetDebugListener is called.
		/// </summary>
		static void n_SetDebugListener_Lcom_privotix_ads_DebugListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDebugListener p0 = global::Java.Lang.Object.GetObject<IDebugListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDebugListener (p0);
		}

		static IntPtr id_setDebugListener_Lcom_privotix_ads_DebugListener_;
		/// <summary>
		/// Marked obsolete, yet the debug events below register and clear their implementor through
		/// this method.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("setDebugListener", "(Lcom/privotix/ads/DebugListener;)V", "GetSetDebugListener_Lcom_privotix_ads_DebugListener_Handler")]
		public virtual unsafe void SetDebugListener (IDebugListener p0)
		{
			if (id_setDebugListener_Lcom_privotix_ads_DebugListener_ == IntPtr.Zero)
				id_setDebugListener_Lcom_privotix_ads_DebugListener_ = JNIEnv.GetMethodID (class_ref, "setDebugListener", "(Lcom/privotix/ads/DebugListener;)V");
			// One slot, holding the debug listener's Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDebugListener_Lcom_privotix_ads_DebugListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebugListener", "(Lcom/privotix/ads/DebugListener;)V"), __args);
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of Show.
		/// </summary>
		static Delegate cb_show;
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Show);
			return cb_show;
		}

		/// <summary>
		/// Resolves the managed peer and calls Show.
		/// </summary>
		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Show ();
		}

		static IntPtr id_show;
		/// <summary>
		/// No-argument forward to Java show; IsReady is the member the Java side exposes for
		/// readiness.
		/// </summary>
		[Register ("show", "()V", "GetShowHandler")]
		public virtual void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_show);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "show", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of StopLoading.
		/// </summary>
		static Delegate cb_stopLoading;
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLoading);
			return cb_stopLoading;
		}

		/// <summary>
		/// Resolves the managed peer and calls StopLoading.
		/// </summary>
		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}

		static IntPtr id_stopLoading;
		/// <summary>
		/// Obsolete no-argument forward to Java stopLoading.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("stopLoading", "()V", "GetStopLoadingHandler")]
		public virtual void StopLoading ()
		{
			if (id_stopLoading == IntPtr.Zero)
				id_stopLoading = JNIEnv.GetMethodID (class_ref, "stopLoading", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_stopLoading);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stopLoading", "()V"));
		}

		/// <summary>
		/// Cached delegate for Java calls into a managed override of
		/// TestSendJsonToDorlatorCordovaPlugin; its shape has five parameters, three of them
		/// strings.
		/// </summary>
		static Delegate cb_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetTestSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TestSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Each of the three Java strings is copied into a managed string before the call.
		/// </summary>
		static void n_TestSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			PrivotixInterstitialAd __this = global::Java.Lang.Object.GetObject<PrivotixInterstitialAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TestSendJsonToDorlatorCordovaPlugin (p0, p1, p2);
		}

		static IntPtr id_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Obsolete forward of three strings to the Java method of the same name.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("testSendJsonToDorlatorCordovaPlugin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetTestSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void TestSendJsonToDorlatorCordovaPlugin (string p0, string p1, string p2)
		{
			if (id_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "testSendJsonToDorlatorCordovaPlugin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Three local references are made in order p0, p1, p2 and all three are freed in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Slots follow parameter order: slot 0 holds p0, slot 1 holds p1, slot 2 holds p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "testSendJsonToDorlatorCordovaPlugin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Adding a handler makes EventHelper reuse the implementor in the weak reference, or
		/// create one with the factory and register it through SetAdListener, before the handler is
		/// attached.
		/// </summary>
		public event EventHandler<PrivotixDismissScreenEventArgs> PrivotixDismissScreen {
			add {
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					__CreateIPrivotixAdListenerImplementor,
					SetAdListener,
					__h => __h.OnPrivotixDismissScreenHandler += value);
			}
			// Removing detaches the handler; once __IsEmpty reports no handlers left on the shared
			// implementor, SetAdListener(null) clears the Java listener for all five ad events at
			// once.
			remove {
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					IPrivotixAdListenerImplementor.__IsEmpty,
					__v => SetAdListener (null),
					__h => __h.OnPrivotixDismissScreenHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor as PrivotixDismissScreen; only the handler slot on it differs.
		/// </summary>
		public event EventHandler<PrivotixFailedToReceiveAdEventArgs> PrivotixFailedToReceiveAd {
			add {
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					__CreateIPrivotixAdListenerImplementor,
					SetAdListener,
					__h => __h.OnPrivotixFailedToReceiveAdHandler += value);
			}
			// The Java listener is cleared only when every ad event has lost its handlers, not
			// just this one.
			remove {
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					IPrivotixAdListenerImplementor.__IsEmpty,
					__v => SetAdListener (null),
					__h => __h.OnPrivotixFailedToReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Another handler slot on the shared ad listener implementor.
		/// </summary>
		public event EventHandler<PrivotixLeaveApplicationEventArgs> PrivotixLeaveApplication {
			add {
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					__CreateIPrivotixAdListenerImplementor,
					SetAdListener,
					__h => __h.OnPrivotixLeaveApplicationHandler += value);
			}
			// Same removal rule as the other ad events.
			remove {
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					IPrivotixAdListenerImplementor.__IsEmpty,
					__v => SetAdListener (null),
					__h => __h.OnPrivotixLeaveApplicationHandler -= value);
			}
		}

		/// <summary>
		/// Another handler slot on the shared ad listener implementor.
		/// </summary>
		public event EventHandler<PrivotixPresentScreenEventArgs> PrivotixPresentScreen {
			add {
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					__CreateIPrivotixAdListenerImplementor,
					SetAdListener,
					__h => __h.OnPrivotixPresentScreenHandler += value);
			}
			// Same removal rule as the other ad events.
			remove {
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					IPrivotixAdListenerImplementor.__IsEmpty,
					__v => SetAdListener (null),
					__h => __h.OnPrivotixPresentScreenHandler -= value);
			}
		}

		/// <summary>
		/// Last of the five ad events sharing weak_implementor_SetAdListener.
		/// </summary>
		public event EventHandler<PrivotixReceiveAdEventArgs> PrivotixReceiveAd {
			add {
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					__CreateIPrivotixAdListenerImplementor,
					SetAdListener,
					__h => __h.OnPrivotixReceiveAdHandler += value);
			}
			// Same removal rule as the other ad events.
			remove {
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (
					ref weak_implementor_SetAdListener,
					IPrivotixAdListenerImplementor.__IsEmpty,
					__v => SetAdListener (null),
					__h => __h.OnPrivotixReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Factory given to EventHelper; it runs only when no live implementor is held, and it
		/// hands this ad to the implementor's constructor.
		/// </summary>
		IPrivotixAdListenerImplementor __CreateIPrivotixAdListenerImplementor ()
		{
			return new IPrivotixAdListenerImplementor (this);
		}

		/// <summary>
		/// First of the debug events; all of them share weak_implementor_SetDebugListener and
		/// register through SetDebugListener.
		/// </summary>
		public event EventHandler<VT_2_1EventArgs> VT_2_1 {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.VT_2_1Handler += value);
			}
			// When the shared debug implementor has no handlers left, SetDebugListener(null)
			// clears the Java debug listener.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.VT_2_1Handler -= value);
			}
		}

		/// <summary>
		/// Another handler slot on the shared debug implementor.
		/// </summary>
		public event EventHandler<VT_4_1EventArgs> VT_4_1 {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.VT_4_1Handler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.VT_4_1Handler -= value);
			}
		}

		/// <summary>
		/// Another handler slot on the shared debug implementor.
		/// </summary>
		public event EventHandler<VT_4_3EventArgs> VT_4_3 {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.VT_4_3Handler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.VT_4_3Handler -= value);
			}
		}

		/// <summary>
		/// Another handler slot on the shared debug implementor.
		/// </summary>
		public event EventHandler<VT_COMPLETEEventArgs> VT_COMPLETE {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.VT_COMPLETEHandler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.VT_COMPLETEHandler -= value);
			}
		}

		/// <summary>
		/// Another handler slot on the shared debug implementor.
		/// </summary>
		public event EventHandler<VT_PROGRESSTIMEEventArgs> VT_PROGRESSTIME {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.VT_PROGRESSTIMEHandler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.VT_PROGRESSTIMEHandler -= value);
			}
		}

		/// <summary>
		/// Another handler slot on the shared debug implementor.
		/// </summary>
		public event EventHandler<VT_REPLAYEventArgs> VT_REPLAY {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.VT_REPLAYHandler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.VT_REPLAYHandler -= value);
			}
		}

		/// <summary>
		/// Another handler slot on the shared debug implementor.
		/// </summary>
		public event EventHandler<VT_STARTEventArgs> VT_START {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.VT_STARTHandler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.VT_STARTHandler -= value);
			}
		}

		/// <summary>
		/// Uses the plain EventHandler type with no custom argument class, unlike the events above;
		/// it still registers through the shared debug implementor.
		/// </summary>
		public event EventHandler ClickFailed {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.ClickFailedHandler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.ClickFailedHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler on the shared debug implementor.
		/// </summary>
		public event EventHandler ClickOK {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.ClickOKHandler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.ClickOKHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler on the shared debug implementor.
		/// </summary>
		public event EventHandler ImpFailed {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.ImpFailedHandler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.ImpFailedHandler -= value);
			}
		}

		/// <summary>
		/// Plain EventHandler on the shared debug implementor.
		/// </summary>
		public event EventHandler ImpOk {
			add {
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					__CreateIDebugListenerImplementor,
					SetDebugListener,
					__h => __h.ImpOkHandler += value);
			}
			// Same removal rule as the other debug events.
			remove {
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (
					ref weak_implementor_SetDebugListener,
					IDebugListenerImplementor.__IsEmpty,
					__v => SetDebugListener (null),
					__h => __h.ImpOkHandler -= value);
			}
		}

		/// <summary>
		/// Factory for the debug events; it runs only when weak_implementor_SetDebugListener holds
		/// no live implementor.
		/// </summary>
		IDebugListenerImplementor __CreateIDebugListenerImplementor ()
		{
			return new IDebugListenerImplementor (this);
		}
	}
}
