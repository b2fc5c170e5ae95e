/*
 * Makes an existing Java banner view available to C# through JNI. The banner is a FrameLayout that
 * also acts as an Android location listener. Each bound member has three parts: a cached method ID
 * for calls from C# into Java, a static n_ function that Java calls into, and a lazily built
 * delegate handler that the Register attribute names, so that a managed subclass's Java wrapper
 * can route overridden calls to C#. Calls from C# resolve the Java class once through class_ref
 * and choose virtual or nonvirtual dispatch by comparing the runtime type with ThresholdType. The
 * C# events at the end wrap two Java listener setters, and each setter has one shared implementor
 * held through a weak reference.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.App;
using Android.Locations;
using Java.Interop;
using Com.Privotix.Ads;

namespace Com.Privotix.Ads
{
	/// <summary>
	/// DoNotGenerateAcw marks com/privotix/ads/PrivotixBanner as an existing Java class, so no Java
	/// wrapper is generated for this type itself. Managed subclasses still get their own.
	/// </summary>
	[Register ("com/privotix/ads/PrivotixBanner", DoNotGenerateAcw=true)]
	public class PrivotixBanner: FrameLayout, ILocationListener, IPrivotixAd
	{
		/// <summary>
		/// The Register attribute ties this constant to the Java field of the same name. As a C#
		/// const, its value is compiled into the code that reads it, so reading it never makes a
		/// JNI call.
		/// </summary>
		[Register ("DEFAULT_BACKGROUND_COLOR")]
		public const int DefaultBackgroundColor = 17170457;

		/// <summary>
		/// Cache for the JNI class reference. It stays zero until class_ref first runs, and
		/// FindClass fills it through the ref parameter.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and both constructors resolve the class through this property.
		/// The first access finds the class by its JNI name and stores the reference in
		/// java_class_handle; later accesses reuse that stored value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privotix/ads/PrivotixBanner", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding stops. Each bound method
		/// compares GetType() with ThresholdType to choose between a virtual and a nonvirtual call,
		/// and the nonvirtual call is made against ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PrivotixBanner); }
		}

		/// <summary>
		/// Used when a C# wrapper is needed for a Java object that already exists, for example when
		/// GetObject wraps a banner handed over from Java. The transfer value says whether the
		/// wrapper takes over the incoming reference.
		/// </summary>
		protected PrivotixBanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the four-argument Java constructor. It is filled on the first direct
		/// construction of an exact PrivotixBanner and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_Lcom_privotix_ads_PrivotixAdSize_Ljava_lang_String_;
		/// <summary>
		/// Builds a new Java banner from an activity, a string, a size and another string, in that
		/// order. The base call passes IntPtr.Zero, so no Java object is attached yet; this body
		/// creates one and attaches it with SetHandle.
		/// </summary>
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;Lcom/privotix/ads/PrivotixAdSize;Ljava/lang/String;)V", "")]
		public unsafe PrivotixBanner (Activity p0, string p1, PrivotixAdSize p2, string p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle at this point means a Java object is already attached to this C#
			// instance, as when Java itself started the creation. Returning here avoids making a
			// second Java object for the same C# object.
			if (Handle != IntPtr.Zero)
				return;

			// Both C# strings become JNI local references. The finally block deletes them whether
			// or not construction throws; without it, each construction would leak two local
			// references.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// stackalloc keeps the argument array on the stack for this call only. The slots
				// must follow the Java signature's order: activity, string, size, string.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				// For a managed subclass, the Java class registered for that subclass is
				// instantiated rather than com/privotix/ads/PrivotixBanner. That way Java calls to
				// overridden methods reach the C# overrides.
				if (GetType () != typeof (PrivotixBanner)) {
					// StartCreateInstance allocates the Java object, and SetHandle attaches it
					// before FinishCreateInstance runs the Java constructor. That order lets calls
					// made from inside the Java constructor already find this C# instance.
					// TransferLocalRef hands the fresh local reference to the wrapper to own.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;Lcom/privotix/ads/PrivotixAdSize;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// This overload names the constructor by its signature string, not by the
					// cached ID. The subclass's Java class differs from class_ref, so an ID taken
					// from class_ref would not belong to it.
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;Lcom/privotix/ads/PrivotixAdSize;Ljava/lang/String;)V", __args);
					return;
				}

				// Only the exact PrivotixBanner type reaches this point. The constructor ID is
				// resolved against class_ref once and kept in the static field for later
				// constructions.
				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_Lcom_privotix_ads_PrivotixAdSize_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Ljava_lang_String_Lcom_privotix_ads_PrivotixAdSize_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;Lcom/privotix/ads/PrivotixAdSize;Ljava/lang/String;)V");
				// The same two-step creation as the subclass path, but made against
				// com/privotix/ads/PrivotixBanner itself with the cached constructor ID.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Lcom_privotix_ads_PrivotixAdSize_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_Lcom_privotix_ads_PrivotixAdSize_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached ID of the (Context, AttributeSet) constructor. Android's layout inflation uses
		/// this constructor form for views declared in XML.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		/// <summary>
		/// Follows the same pattern as the four-argument constructor. It has no string arguments,
		/// so there are no local references to free and no try/finally is needed.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PrivotixBanner (Context p0, IAttributeSet p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in the other constructor, an attached handle means the Java object already
			// exists.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// A managed subclass is created through its own Java class, found from GetType(), so
			// its overrides receive Java's calls.
			if (GetType () != typeof (PrivotixBanner)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/util/AttributeSet;)V", __args);
				return;
			}

			// Resolved against class_ref only on the first exact-type construction and cached in
			// the static field after that.
			if (id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/util/AttributeSet;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_, __args);
		}

		/// <summary>
		/// Delegate cache for the isReady callback. The Register attribute on IsReady names
		/// GetIsReadyHandler, so the runtime asks for this delegate when it links a subclass's Java
		/// isReady to C#. The delegate is built on the first request and reused after that.
		/// </summary>
		static Delegate cb_isReady;
		static Delegate GetIsReadyHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_IsReady in the runtime's handling for calls
			// that arrive from Java, so a C# exception is not left to unwind through the JNI
			// frame.
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, bool> (n_IsReady));
			return cb_isReady;
		}

		/// <summary>
		/// Entry point for Java, where jnienv and native__this arrive as raw pointers. GetObject
		/// finds or builds the C# wrapper with DoNotTransfer, because Java still owns the
		/// reference. The virtual IsReady then runs, which reaches any C# override.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		/// <summary>
		/// Cached ID of Java isReady(), resolved against class_ref on first use.
		/// </summary>
		static IntPtr id_isReady;
		/// <summary>
		/// Returns whatever boolean Java isReady() returns for the attached object; the C# side
		/// adds no logic of its own.
		/// </summary>
		public virtual bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");

				// An instance whose runtime type is exactly PrivotixBanner calls the Java method
				// virtually, so Java picks the most derived override. A managed subclass calls
				// Java's own implementation nonvirtually instead. A virtual call there would come
				// back through the subclass's Java wrapper into its C# override, so an override
				// calling base.IsReady would recurse without end. Every bound method below splits
				// the same way.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
			}
		}

		/// <summary>
		/// Same handler cache pattern as cb_isReady, here for destroy, which takes no arguments and
		/// returns nothing.
		/// </summary>
		static Delegate cb_destroy;
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Destroy));
			return cb_destroy;
		}

		/// <summary>
		/// Reached from Java when a subclass's Java wrapper dispatches destroy(). It forwards to
		/// the C# virtual Destroy, so an override runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}

		/// <summary>
		/// Cached ID of Java destroy(), filled on the first call to Destroy.
		/// </summary>
		static IntPtr id_destroy;
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");

			// On the subclass path, the method ID is looked up on ThresholdClass at every call and
			// is not stored in id_destroy.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_destroy);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "destroy", "()V"));
		}

		/// <summary>
		/// Handler cache for loadAd. Its delegate takes the request as a raw object pointer after
		/// jnienv and this.
		/// </summary>
		static Delegate cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
		static Delegate GetLoadAd_Lcom_privotix_ads_PrivotixAdRequest_Handler ()
		{
			if (cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ == null)
				cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_LoadAd_Lcom_privotix_ads_PrivotixAdRequest_));
			return cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
		}

		/// <summary>
		/// Both this and the request arrive as pointers. The request is wrapped with GetObject and
		/// DoNotTransfer, so Java keeps its own reference.
		/// </summary>
		static void n_LoadAd_Lcom_privotix_ads_PrivotixAdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			PrivotixAdRequest p0 = Java.Lang.Object.GetObject<PrivotixAdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAd (p0);
		}

		static IntPtr id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
		[Register ("loadAd", "(Lcom/privotix/ads/PrivotixAdRequest;)V", "GetLoadAd_Lcom_privotix_ads_PrivotixAdRequest_Handler")]
		public virtual unsafe void LoadAd (PrivotixAdRequest p0)
		{
			// Resolved against class_ref with the signature that takes a PrivotixAdRequest, then
			// cached for later loads.
			if (id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ == IntPtr.Zero)
				id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAd", "(Lcom/privotix/ads/PrivotixAdRequest;)V");
			// One slot, holding the request object; JValue passes its Java handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAd", "(Lcom/privotix/ads/PrivotixAdRequest;)V"), __args);
		}

		/// <summary>
		/// Handler cache for onControllerWebViewReady. Its two int arguments cross JNI as plain
		/// values, so they need no wrapping or references.
		/// </summary>
		static Delegate cb_onControllerWebViewReady_II;
		static Delegate GetOnControllerWebViewReady_IIHandler ()
		{
			if (cb_onControllerWebViewReady_II == null)
				cb_onControllerWebViewReady_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_OnControllerWebViewReady_II));
			return cb_onControllerWebViewReady_II;
		}

		/// <summary>
		/// Forwards the two ints unchanged and in order to the C# virtual method.
		/// </summary>
		static void n_OnControllerWebViewReady_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnControllerWebViewReady (p0, p1);
		}

		static IntPtr id_onControllerWebViewReady_II;
		[Register ("onControllerWebViewReady", "(II)V", "GetOnControllerWebViewReady_IIHandler")]
		public virtual unsafe void OnControllerWebViewReady (int p0, int p1)
		{
			if (id_onControllerWebViewReady_II == IntPtr.Zero)
				id_onControllerWebViewReady_II = JNIEnv.GetMethodID (class_ref, "onControllerWebViewReady", "(II)V");
			// The ints go to Java in the order they arrived, p0 first. Both are typed int, so
			// swapping the slots would silently swap Java's parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onControllerWebViewReady_II, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onControllerWebViewReady", "(II)V"), __args);
		}

		/// <summary>
		/// Same no-argument handler pattern as destroy.
		/// </summary>
		static Delegate cb_onLeaveExpandMode;
		static Delegate GetOnLeaveExpandModeHandler ()
		{
			if (cb_onLeaveExpandMode == null)
				cb_onLeaveExpandMode = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnLeaveExpandMode));
			return cb_onLeaveExpandMode;
		}

		static void n_OnLeaveExpandMode (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveExpandMode ();
		}

		static IntPtr id_onLeaveExpandMode;
		/// <summary>
		/// Calls Java onLeaveExpandMode(). Nothing in this code links its calls to
		/// OnPrepareExpandMode or orders them.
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
		/// OnLocationChanged and the three provider methods below are the ILocationListener
		/// members. When a managed subclass overrides one of them, Java's call arrives through the
		/// matching handler.
		/// </summary>
		static Delegate cb_onLocationChanged_Landroid_location_Location_;
		static Delegate GetOnLocationChanged_Landroid_location_Location_Handler ()
		{
			if (cb_onLocationChanged_Landroid_location_Location_ == null)
				cb_onLocationChanged_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnLocationChanged_Landroid_location_Location_));
			return cb_onLocationChanged_Landroid_location_Location_;
		}

		/// <summary>
		/// The Location arrives as a pointer and is wrapped with DoNotTransfer, leaving ownership
		/// with Java.
		/// </summary>
		static void n_OnLocationChanged_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Location p0 = Java.Lang.Object.GetObject<Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLocationChanged (p0);
		}

		static IntPtr id_onLocationChanged_Landroid_location_Location_;
		[Register ("onLocationChanged", "(Landroid/location/Location;)V", "GetOnLocationChanged_Landroid_location_Location_Handler")]
		public virtual unsafe void OnLocationChanged (Location p0)
		{
			if (id_onLocationChanged_Landroid_location_Location_ == IntPtr.Zero)
				id_onLocationChanged_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "onLocationChanged", "(Landroid/location/Location;)V");
			// The Location is passed to Java by its handle in the single argument slot.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLocationChanged_Landroid_location_Location_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLocationChanged", "(Landroid/location/Location;)V"), __args);
		}

		/// <summary>
		/// Same no-argument handler pattern as onLeaveExpandMode.
		/// </summary>
		static Delegate cb_onPrepareExpandMode;
		static Delegate GetOnPrepareExpandModeHandler ()
		{
			if (cb_onPrepareExpandMode == null)
				cb_onPrepareExpandMode = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnPrepareExpandMode));
			return cb_onPrepareExpandMode;
		}

		static void n_OnPrepareExpandMode (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepareExpandMode ();
		}

		static IntPtr id_onPrepareExpandMode;
		/// <summary>
		/// Calls Java onPrepareExpandMode(), using the same virtual or nonvirtual split as the
		/// other methods.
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
		/// Handler cache for onProviderDisabled, whose single argument is a Java string.
		/// </summary>
		static Delegate cb_onProviderDisabled_Ljava_lang_String_;
		static Delegate GetOnProviderDisabled_Ljava_lang_String_Handler ()
		{
			if (cb_onProviderDisabled_Ljava_lang_String_ == null)
				cb_onProviderDisabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnProviderDisabled_Ljava_lang_String_));
			return cb_onProviderDisabled_Ljava_lang_String_;
		}

		/// <summary>
		/// JNIEnv.GetString copies the Java string into a C# string. DoNotTransfer leaves releasing
		/// the Java reference to its owner.
		/// </summary>
		static void n_OnProviderDisabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProviderDisabled (p0);
		}

		static IntPtr id_onProviderDisabled_Ljava_lang_String_;
		[Register ("onProviderDisabled", "(Ljava/lang/String;)V", "GetOnProviderDisabled_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProviderDisabled (string p0)
		{
			if (id_onProviderDisabled_Ljava_lang_String_ == IntPtr.Zero)
				id_onProviderDisabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProviderDisabled", "(Ljava/lang/String;)V");
			// The provider name becomes a new local reference, which finally deletes even if the
			// Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onProviderDisabled_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProviderDisabled", "(Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same as onProviderDisabled, for the enabled callback.
		/// </summary>
		static Delegate cb_onProviderEnabled_Ljava_lang_String_;
		static Delegate GetOnProviderEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_onProviderEnabled_Ljava_lang_String_ == null)
				cb_onProviderEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnProviderEnabled_Ljava_lang_String_));
			return cb_onProviderEnabled_Ljava_lang_String_;
		}

		static void n_OnProviderEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnProviderEnabled (p0);
		}

		static IntPtr id_onProviderEnabled_Ljava_lang_String_;
		[Register ("onProviderEnabled", "(Ljava/lang/String;)V", "GetOnProviderEnabled_Ljava_lang_String_Handler")]
		public virtual unsafe void OnProviderEnabled (string p0)
		{
			if (id_onProviderEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_onProviderEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onProviderEnabled", "(Ljava/lang/String;)V");
			// Same local-reference handling as OnProviderDisabled: one string is created, and it
			// is deleted in finally.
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
		/// Handler cache for onStatusChanged. Its JNI signature maps to a string pointer, an int
		/// and a Bundle pointer after jnienv and this.
		/// </summary>
		static Delegate cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
		static Delegate GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler ()
		{
			if (cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == null)
				cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, int, IntPtr> (n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_));
			return cb_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
		}

		static void n_OnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1, IntPtr native_p2)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java int status is cast straight to Availability with no range check. Any int
			// passes through unchanged, including one that matches no named member.
			Availability p1 = (Availability) native_p1;
			// The extras Bundle is wrapped like the other objects, without taking ownership.
			Bundle p2 = Java.Lang.Object.GetObject<Bundle> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnStatusChanged (p0, p1, p2);
		}

		static IntPtr id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_;
		/// <summary>
		/// GeneratedEnum marks p1 as an enum that stands for a Java int in the signature.
		/// </summary>
		[Register ("onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V", "GetOnStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_Handler")]
		public virtual unsafe void OnStatusChanged (string p0, [GeneratedEnum] Availability p1, Bundle p2)
		{
			if (id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ == IntPtr.Zero)
				id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_ = JNIEnv.GetMethodID (class_ref, "onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Only the status string needs a local reference to free. The enum goes back as an
				// int, and the Bundle passes as its handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				// The (int) cast reverses the cast made in the callback, so a status read from
				// Java and passed back keeps its number; for example, 2 stays 2.
				__args [1] = new JValue ((int) p1);
				__args [2] = new JValue (p2);

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onStatusChanged_Ljava_lang_String_ILandroid_os_Bundle_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStatusChanged", "(Ljava/lang/String;ILandroid/os/Bundle;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Handler cache for onDorlatorAdFailed, whose single argument is an object.
		/// </summary>
		static Delegate cb_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
		static Delegate GetOnDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler ()
		{
			if (cb_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == null)
				cb_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_));
			return cb_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
		}

		static void n_OnDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Unlike Availability, the error code is a Java object, so it is wrapped with
			// GetObject rather than cast from an int.
			PrivotixAdRequest.PrivotixErrorCode p0 = Java.Lang.Object.GetObject<PrivotixAdRequest.PrivotixErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorAdFailed (p0);
		}

		static IntPtr id_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
		/// <summary>
		/// The $ in the signature names the nested Java class; PrivotixAdRequest.PrivotixErrorCode
		/// is its C# counterpart.
		/// </summary>
		[Register ("onDorlatorAdFailed", "(Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V", "GetOnDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler")]
		public virtual unsafe void OnDorlatorAdFailed (PrivotixAdRequest.PrivotixErrorCode p0)
		{
			// The signature names the nested error code class, and the ID is cached after the
			// first call.
			if (id_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == IntPtr.Zero)
				id_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNIEnv.GetMethodID (class_ref, "onDorlatorAdFailed", "(Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDorlatorAdFailed_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDorlatorAdFailed", "(Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V"), __args);
		}

		/// <summary>
		/// Same no-argument handler pattern as destroy, for onDorlatorAdReceived.
		/// </summary>
		static Delegate cb_onDorlatorAdReceived;
		static Delegate GetOnDorlatorAdReceivedHandler ()
		{
			if (cb_onDorlatorAdReceived == null)
				cb_onDorlatorAdReceived = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnDorlatorAdReceived));
			return cb_onDorlatorAdReceived;
		}

		static void n_OnDorlatorAdReceived (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorAdReceived ();
		}

		static IntPtr id_onDorlatorAdReceived;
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
		/// Same no-argument handler pattern, for onDorlatorDismiss.
		/// </summary>
		static Delegate cb_onDorlatorDismiss;
		static Delegate GetOnDorlatorDismissHandler ()
		{
			if (cb_onDorlatorDismiss == null)
				cb_onDorlatorDismiss = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnDorlatorDismiss));
			return cb_onDorlatorDismiss;
		}

		static void n_OnDorlatorDismiss (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorDismiss ();
		}

		static IntPtr id_onDorlatorDismiss;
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
		/// Same no-argument handler pattern, for onDorlatorLeaveApplication.
		/// </summary>
		static Delegate cb_onDorlatorLeaveApplication;
		static Delegate GetOnDorlatorLeaveApplicationHandler ()
		{
			if (cb_onDorlatorLeaveApplication == null)
				cb_onDorlatorLeaveApplication = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnDorlatorLeaveApplication));
			return cb_onDorlatorLeaveApplication;
		}

		static void n_OnDorlatorLeaveApplication (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorLeaveApplication ();
		}

		static IntPtr id_onDorlatorLeaveApplication;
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
		/// Same no-argument handler pattern, for onDorlatorPresent.
		/// </summary>
		static Delegate cb_onDorlatorPresent;
		static Delegate GetOnDorlatorPresentHandler ()
		{
			if (cb_onDorlatorPresent == null)
				cb_onDorlatorPresent = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_OnDorlatorPresent));
			return cb_onDorlatorPresent;
		}

		static void n_OnDorlatorPresent (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDorlatorPresent ();
		}

		static IntPtr id_onDorlatorPresent;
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
		/// Handler cache for request, whose single argument is a bool.
		/// </summary>
		static Delegate cb_request_Z;
		static Delegate GetRequest_ZHandler ()
		{
			if (cb_request_Z == null)
				cb_request_Z = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, bool> (n_Request_Z));
			return cb_request_Z;
		}

		static void n_Request_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Request (p0);
		}

		static IntPtr id_request_Z;
		/// <summary>
		/// Obsolete marks this binding as deprecated on the C# side. The call still reaches Java
		/// request(boolean) in the same way as the other methods.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("request", "(Z)V", "GetRequest_ZHandler")]
		public virtual unsafe void Request (bool p0)
		{
			if (id_request_Z == IntPtr.Zero)
				id_request_Z = JNIEnv.GetMethodID (class_ref, "request", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			// The bool goes into the single argument slot as a JNI boolean.
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_request_Z, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "request", "(Z)V"), __args);
		}

		/// <summary>
		/// Handler cache for setAdListener, whose single argument is the listener object.
		/// </summary>
		static Delegate cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
		static Delegate GetSetAdListener_Lcom_privotix_ads_PrivotixAdListener_Handler ()
		{
			if (cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ == null)
				cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetAdListener_Lcom_privotix_ads_PrivotixAdListener_));
			return cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
		}

		static void n_SetAdListener_Lcom_privotix_ads_PrivotixAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener pointer is wrapped as the C# interface IPrivotixAdListener, and
			// DoNotTransfer leaves ownership with Java.
			IPrivotixAdListener p0 = Java.Lang.Object.GetObject<IPrivotixAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAdListener (p0);
		}

		static IntPtr id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
		/// <summary>
		/// Passes the listener to Java setAdListener. The five Privotix events below also register
		/// their shared implementor through this method, so a direct call and those events go
		/// through the same Java setter.
		/// </summary>
		[Register ("setAdListener", "(Lcom/privotix/ads/PrivotixAdListener;)V", "GetSetAdListener_Lcom_privotix_ads_PrivotixAdListener_Handler")]
		public virtual unsafe void SetAdListener (IPrivotixAdListener p0)
		{
			if (id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ = JNIEnv.GetMethodID (class_ref, "setAdListener", "(Lcom/privotix/ads/PrivotixAdListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAdListener", "(Lcom/privotix/ads/PrivotixAdListener;)V"), __args);
		}

		/// <summary>
		/// Handler cache for setDebugListener, whose single argument is the listener object.
		/// </summary>
		static Delegate cb_setDebugListener_Lcom_privotix_ads_DebugListener_;
		static Delegate GetSetDebugListener_Lcom_privotix_ads_DebugListener_Handler ()
		{
			if (cb_setDebugListener_Lcom_privotix_ads_DebugListener_ == null)
				cb_setDebugListener_Lcom_privotix_ads_DebugListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetDebugListener_Lcom_privotix_ads_DebugListener_));
			return cb_setDebugListener_Lcom_privotix_ads_DebugListener_;
		}

		static void n_SetDebugListener_Lcom_privotix_ads_DebugListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IDebugListener p0 = Java.Lang.Object.GetObject<IDebugListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDebugListener (p0);
		}

		static IntPtr id_setDebugListener_Lcom_privotix_ads_DebugListener_;
		/// <summary>
		/// Deprecated like Request. The VT_, Click and Imp events below register their shared
		/// implementor through this same setter.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("setDebugListener", "(Lcom/privotix/ads/DebugListener;)V", "GetSetDebugListener_Lcom_privotix_ads_DebugListener_Handler")]
		public virtual unsafe void SetDebugListener (IDebugListener p0)
		{
			if (id_setDebugListener_Lcom_privotix_ads_DebugListener_ == IntPtr.Zero)
				id_setDebugListener_Lcom_privotix_ads_DebugListener_ = JNIEnv.GetMethodID (class_ref, "setDebugListener", "(Lcom/privotix/ads/DebugListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setDebugListener_Lcom_privotix_ads_DebugListener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDebugListener", "(Lcom/privotix/ads/DebugListener;)V"), __args);
		}

		/// <summary>
		/// Same no-argument handler pattern, for stopLoading.
		/// </summary>
		static Delegate cb_stopLoading;
		static Delegate GetStopLoadingHandler ()
		{
			if (cb_stopLoading == null)
				cb_stopLoading = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_StopLoading));
			return cb_stopLoading;
		}

		static void n_StopLoading (IntPtr jnienv, IntPtr native__this)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopLoading ();
		}

		static IntPtr id_stopLoading;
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
		/// Handler cache for testSendJsonToDorlatorCordovaPlugin, which takes three string
		/// arguments.
		/// </summary>
		static Delegate cb_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetTestSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> (n_TestSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
			return cb_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_TestSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			PrivotixBanner __this = Java.Lang.Object.GetObject<PrivotixBanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each of the three Java strings is copied into C# in argument order.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.TestSendJsonToDorlatorCordovaPlugin (p0, p1, p2);
		}

		static IntPtr id_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[Obsolete ("deprecated")]
		[Register ("testSendJsonToDorlatorCordovaPlugin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetTestSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void TestSendJsonToDorlatorCordovaPlugin (string p0, string p1, string p2)
		{
			if (id_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_testSendJsonToDorlatorCordovaPlugin_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "testSendJsonToDorlatorCordovaPlugin", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// All three local references are made before the try block. The finally block deletes
			// all three once the Java call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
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
		/// Weak slot for the IPrivotixAdListenerImplementor that all five ad events share. It is
		/// passed by ref to EventHelper on every add and remove, so the helper can fill or replace
		/// it.
		/// </summary>
		WeakReference weak_implementor_SetAdListener;

		/// <summary>
		/// Adding a handler gives EventHelper this weak slot, the factory
		/// __CreateIPrivotixAdListenerImplementor, SetAdListener to register an implementor with
		/// Java, and an action that attaches the handler to OnPrivotixDismissScreenHandler.
		/// </summary>
		public event EventHandler<PrivotixDismissScreenEventArgs> PrivotixDismissScreen {
			add
			{
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIPrivotixAdListenerImplementor, SetAdListener, (__h) => __h.OnPrivotixDismissScreenHandler += value);
			}
			remove 
			{ 
				// Removal detaches the handler and uses IPrivotixAdListenerImplementor.__IsEmpty
				// to test whether any handler is left. For the empty case it supplies an action
				// that passes null to SetAdListener, the same setter a direct SetAdListener call
				// uses.
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, IPrivotixAdListenerImplementor.__IsEmpty, (__v) => SetAdListener (null), (__h) => __h.OnPrivotixDismissScreenHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor and weak slot as PrivotixDismissScreen; only the handler field
		/// on the implementor differs.
		/// </summary>
		public event EventHandler<PrivotixFailedToReceiveAdEventArgs> PrivotixFailedToReceiveAd {
			add
			{
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIPrivotixAdListenerImplementor, SetAdListener, (__h) => __h.OnPrivotixFailedToReceiveAdHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, IPrivotixAdListenerImplementor.__IsEmpty, (__v) => SetAdListener (null), (__h) => __h.OnPrivotixFailedToReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Same scheme again, attaching to OnPrivotixLeaveApplicationHandler.
		/// </summary>
		public event EventHandler<PrivotixLeaveApplicationEventArgs> PrivotixLeaveApplication {
			add
			{
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIPrivotixAdListenerImplementor, SetAdListener, (__h) => __h.OnPrivotixLeaveApplicationHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, IPrivotixAdListenerImplementor.__IsEmpty, (__v) => SetAdListener (null), (__h) => __h.OnPrivotixLeaveApplicationHandler -= value);
			}
		}

		/// <summary>
		/// Same scheme again, attaching to OnPrivotixPresentScreenHandler.
		/// </summary>
		public event EventHandler<PrivotixPresentScreenEventArgs> PrivotixPresentScreen {
			add
			{
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIPrivotixAdListenerImplementor, SetAdListener, (__h) => __h.OnPrivotixPresentScreenHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, IPrivotixAdListenerImplementor.__IsEmpty, (__v) => SetAdListener (null), (__h) => __h.OnPrivotixPresentScreenHandler -= value);
			}
		}

		/// <summary>
		/// Same scheme again, attaching to OnPrivotixReceiveAdHandler.
		/// </summary>
		public event EventHandler<PrivotixReceiveAdEventArgs> PrivotixReceiveAd {
			add
			{
				EventHelper.AddEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, __CreateIPrivotixAdListenerImplementor, SetAdListener, (__h) => __h.OnPrivotixReceiveAdHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IPrivotixAdListener, IPrivotixAdListenerImplementor> (ref weak_implementor_SetAdListener, IPrivotixAdListenerImplementor.__IsEmpty, (__v) => SetAdListener (null), (__h) => __h.OnPrivotixReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Factory given to EventHelper for the ad events; it constructs the implementor with this
		/// banner.
		/// </summary>
		private IPrivotixAdListenerImplementor __CreateIPrivotixAdListenerImplementor ()
		{
			return new IPrivotixAdListenerImplementor (this);
		}

		/// <summary>
		/// Second weak slot, holding the IDebugListenerImplementor shared by the eleven debug
		/// events below. It is kept apart from the ad slot because these events register through
		/// SetDebugListener.
		/// </summary>
		WeakReference weak_implementor_SetDebugListener;

		/// <summary>
		/// Same add and remove scheme as the ad events, but against the debug slot and
		/// SetDebugListener. Removing the last of the eleven debug handlers passes null to
		/// SetDebugListener.
		/// </summary>
		public event EventHandler<VT_2_1EventArgs> VT_2_1 {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.VT_2_1Handler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.VT_2_1Handler -= value);
			}
		}

		/// <summary>
		/// Same debug implementor as VT_2_1; only the handler field it attaches to differs.
		/// </summary>
		public event EventHandler<VT_4_1EventArgs> VT_4_1 {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.VT_4_1Handler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.VT_4_1Handler -= value);
			}
		}

		/// <summary>
		/// Same debug implementor again, attaching to VT_4_3Handler.
		/// </summary>
		public event EventHandler<VT_4_3EventArgs> VT_4_3 {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.VT_4_3Handler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.VT_4_3Handler -= value);
			}
		}

		/// <summary>
		/// Same debug implementor again, attaching to VT_COMPLETEHandler.
		/// </summary>
		public event EventHandler<VT_COMPLETEEventArgs> VT_COMPLETE {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.VT_COMPLETEHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.VT_COMPLETEHandler -= value);
			}
		}

		/// <summary>
		/// Same debug implementor again, attaching to VT_PROGRESSTIMEHandler.
		/// </summary>
		public event EventHandler<VT_PROGRESSTIMEEventArgs> VT_PROGRESSTIME {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.VT_PROGRESSTIMEHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.VT_PROGRESSTIMEHandler -= value);
			}
		}

		/// <summary>
		/// Same debug implementor again, attaching to VT_REPLAYHandler.
		/// </summary>
		public event EventHandler<VT_REPLAYEventArgs> VT_REPLAY {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.VT_REPLAYHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.VT_REPLAYHandler -= value);
			}
		}

		/// <summary>
		/// Same debug implementor again, attaching to VT_STARTHandler.
		/// </summary>
		public event EventHandler<VT_STARTEventArgs> VT_START {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.VT_STARTHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.VT_STARTHandler -= value);
			}
		}

		/// <summary>
		/// ClickFailed, ClickOK, ImpFailed and ImpOk use plain EventHandler rather than a dedicated
		/// args type, but they share the same debug implementor and slot.
		/// </summary>
		public event EventHandler ClickFailed {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.ClickFailedHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.ClickFailedHandler -= value);
			}
		}

		/// <summary>
		/// Same debug scheme, attaching to ClickOKHandler.
		/// </summary>
		public event EventHandler ClickOK {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.ClickOKHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.ClickOKHandler -= value);
			}
		}

		/// <summary>
		/// Same debug scheme, attaching to ImpFailedHandler.
		/// </summary>
		public event EventHandler ImpFailed {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.ImpFailedHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.ImpFailedHandler -= value);
			}
		}

		/// <summary>
		/// Same debug scheme, attaching to ImpOkHandler.
		/// </summary>
		public event EventHandler ImpOk {
			add
			{
				EventHelper.AddEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, __CreateIDebugListenerImplementor, SetDebugListener, (__h) => __h.ImpOkHandler += value);
			}
			remove 
			{ 
				EventHelper.RemoveEventHandler<IDebugListener, IDebugListenerImplementor> (ref weak_implementor_SetDebugListener, IDebugListenerImplementor.__IsEmpty, (__v) => SetDebugListener (null), (__h) => __h.ImpOkHandler -= value);
			}
		}

		/// <summary>
		/// Factory given to EventHelper for the debug events; it constructs the implementor with
		/// this banner.
		/// </summary>
		private IDebugListenerImplementor __CreateIDebugListenerImplementor ()
		{
			return new IDebugListenerImplementor (this);
		}
	}
}
