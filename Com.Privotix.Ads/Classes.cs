/*
 * Binds Java types of the com.privotix.ads package to .NET through JNI. Two invoker classes wrap
 * existing Java objects: each checks the handle against its Java interface, keeps a global
 * reference to the object's class, looks up method IDs on first use and forwards calls through
 * JNIEnv. Their static n_ methods work the other way, turning a Java call on a managed object into
 * a call on the .NET interface. Five EventArgs classes carry callback arguments, and a sealed
 * implementor is a Java-visible listener that raises EventHandler fields with a stored sender.
 * Utils exposes one Java constructor and three static no-argument methods.
 */
using Android.Runtime;
using Java;
using System;

namespace Com.Privotix.Ads
{
    /// <summary>
    /// Wraps a Java object that implements com.privotix.ads.PrivotixAd so .NET code can call it through
    /// IPrivotixAd; DoNotGenerateAcw means no Java stub is generated for this type.
    /// </summary>
    [global::Android.Runtime.Register("com/privotix/ads/PrivotixAd", DoNotGenerateAcw = true)]
    class IPrivotixAdInvoker : global::Java.Lang.Object, global::Com.Privotix.Ads.IPrivotixAd, global::Android.Runtime.IJavaObject, IDisposable
    {
        /// <summary>
        /// Looked up once, when the type is initialized, and used only by Validate to test incoming
        /// handles; calls on an instance go through that instance's class_ref instead.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/privotix/ads/PrivotixAd");
        /// <summary>
        /// Global reference to the wrapped object's own runtime class, which can be any Java class
        /// implementing PrivotixAd; every method ID in this wrapper is looked up on it. It is
        /// created in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IPrivotixAdInvoker); }
        }

        /// <summary>
        /// Returns the existing managed peer for the handle or builds one; transfer decides whether
        /// the wrapper takes over the handle's reference or leaves it with the caller.
        /// </summary>
        public static global::Com.Privotix.Ads.IPrivotixAd GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // A null handle or one whose Java class does not implement PrivotixAd is rejected here
            // rather than failing later inside a JNI call.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.privotix.ads.PrivotixAd"));
            return handle;
        }

        /// <summary>
        /// The class reference is released before the base disposes the object handle. Setting the
        /// field to zero means a second Dispose skips DeleteGlobalRef instead of deleting the same
        /// global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
        /// throws before the base class takes ownership of it.
        /// </summary>
        public IPrivotixAdInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(IPrivotixAdInvoker.Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame. Promoting it to a global reference lets later calls on other frames and
            // threads use it, and the local one is deleted at once so local references do not pile
            // up.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Static, so one delegate serves every instance; it stays null until the first request for
        /// the handler.
        /// </summary>
        static Delegate cb_isReady;
        /// <summary>
        /// Builds the delegate around n_IsReady on the first call and returns the same object on
        /// every later call.
        /// </summary>
        static Delegate GetIsReadyHandler()
        {
            if (cb_isReady == null)
                cb_isReady = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsReady);
            return cb_isReady;
        }

        /// <summary>
        /// Entry point for Java calling into a managed IPrivotixAd; DoNotTransfer leaves ownership of
        /// the incoming reference with the caller.
        /// </summary>
        static bool n_IsReady(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privotix.Ads.IPrivotixAd __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReady;
        }

        /// <summary>
        /// Per-instance cache of the isReady method ID; zero means it has not been looked up yet,
        /// so each wrapper performs the lookup at most once.
        /// </summary>
        IntPtr id_isReady;
        public bool IsReady
        {
            get
            {
                // "()Z" is the JNI signature for no parameters and a boolean result; the lookup
                // uses class_ref, so it resolves against the concrete class of the wrapped object.
                if (id_isReady == IntPtr.Zero)
                    id_isReady = JNIEnv.GetMethodID(class_ref, "isReady", "()Z");
                // Calls isReady on the wrapped Java object and hands its boolean result straight
                // back.
                return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isReady);
            }
        }

        /// <summary>
        /// Shared delegate for Java-to-.NET loadAd calls, created on first request like the isReady
        /// one.
        /// </summary>
        static Delegate cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
        static Delegate GetLoadAd_Lcom_privotix_ads_PrivotixAdRequest_Handler()
        {
            if (cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ == null)
                cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_LoadAd_Lcom_privotix_ads_PrivotixAdRequest_);
            return cb_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
        }

        /// <summary>
        /// Java passes the ad and the request as raw handles; both are mapped to managed objects
        /// without taking over their references, and LoadAd then runs on the managed ad.
        /// </summary>
        static void n_LoadAd_Lcom_privotix_ads_PrivotixAdRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Privotix.Ads.IPrivotixAd __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Privotix.Ads.PrivotixAdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LoadAd(p0);
        }

        /// <summary>
        /// Method ID cache for loadAd; zero until the first call on this instance.
        /// </summary>
        IntPtr id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_;
        public unsafe void LoadAd(global::Com.Privotix.Ads.PrivotixAdRequest p0)
        {
            if (id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ == IntPtr.Zero)
                id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_ = JNIEnv.GetMethodID(class_ref, "loadAd", "(Lcom/privotix/ads/PrivotixAdRequest;)V");
            // One JValue per Java parameter, allocated on the stack so a call needs no heap array;
            // the count must match the signature, here a single request argument.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            // CallVoidMethod passes the argument array with the cached ID; any result is discarded
            // because loadAd is declared void.
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_loadAd_Lcom_privotix_ads_PrivotixAdRequest_, __args);
        }

        /// <summary>
        /// Shared delegate for Java-to-.NET setAdListener calls, built on first request.
        /// </summary>
        static Delegate cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
        static Delegate GetSetAdListener_Lcom_privotix_ads_PrivotixAdListener_Handler()
        {
            if (cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ == null)
                cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetAdListener_Lcom_privotix_ads_PrivotixAdListener_);
            return cb_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
        }

        /// <summary>
        /// Maps the Java listener handle to IPrivotixAdListener, so a Java listener object arrives
        /// as a managed wrapper and a managed listener arrives as itself.
        /// </summary>
        static void n_SetAdListener_Lcom_privotix_ads_PrivotixAdListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Privotix.Ads.IPrivotixAd __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Privotix.Ads.IPrivotixAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAdListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAdListener(p0);
        }

        IntPtr id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_;
        /// <summary>
        /// Passes the listener as the only argument to the Java setAdListener, looking up its
        /// method ID on the first call.
        /// </summary>
        public unsafe void SetAdListener(global::Com.Privotix.Ads.IPrivotixAdListener p0)
        {
            if (id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ == IntPtr.Zero)
                id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_ = JNIEnv.GetMethodID(class_ref, "setAdListener", "(Lcom/privotix/ads/PrivotixAdListener;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setAdListener_Lcom_privotix_ads_PrivotixAdListener_, __args);
        }

        /// <summary>
        /// Shared delegate for Java-to-.NET stopLoading calls, created lazily.
        /// </summary>
        static Delegate cb_stopLoading;
        static Delegate GetStopLoadingHandler()
        {
            if (cb_stopLoading == null)
                cb_stopLoading = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_StopLoading);
            return cb_stopLoading;
        }

        /// <summary>
        /// Java calls this with only the target object; it is mapped without taking its reference
        /// and StopLoading runs on it.
        /// </summary>
        static void n_StopLoading(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Privotix.Ads.IPrivotixAd __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.StopLoading();
        }

        IntPtr id_stopLoading;
        /// <summary>
        /// No arguments, so the call needs no JValue array; "()V" means no parameters and no
        /// result.
        /// </summary>
        public void StopLoading()
        {
            if (id_stopLoading == IntPtr.Zero)
                id_stopLoading = JNIEnv.GetMethodID(class_ref, "stopLoading", "()V");
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_stopLoading);
        }

    }

    /// <summary>
    /// Wraps a Java com.privotix.ads.PrivotixAdListener so Java listener objects can be driven from .NET
    /// with the same lifetime rules as IPrivotixAdListenerInvoker's sibling above.
    /// </summary>
    [global::Android.Runtime.Register("com/privotix/ads/PrivotixAdListener", DoNotGenerateAcw = true)]
    internal class IPrivotixAdListenerInvoker : Java.Lang.Object, global::Com.Privotix.Ads.IPrivotixAdListener, Android.Runtime.IJavaObject, IDisposable
    {

        /// <summary>
        /// Resolved once when the type is initialized and used by Validate only; listener calls use
        /// the per-instance class_ref.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/privotix/ads/PrivotixAdListener");
        /// <summary>
        /// Global reference to the concrete Java class of the wrapped listener, created in the
        /// constructor and freed in Dispose.
        /// </summary>
        IntPtr class_ref;

        protected override IntPtr ThresholdClass
        {
            get { return this.class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(IPrivotixAdListenerInvoker); }
        }

        /// <summary>
        /// Returns the managed peer for a listener handle, building one if needed, with transfer
        /// deciding who owns the reference.
        /// </summary>
        public static global::Com.Privotix.Ads.IPrivotixAdListener GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAdListener>(handle, transfer);
        }

        /// <summary>
        /// Same type check as for ads: a handle that is not a PrivotixAdListener throws before the
        /// wrapper is built.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.privotix.ads.PrivotixAdListener"));
            return handle;
        }

        /// <summary>
        /// Frees the class reference first and zeroes it, so disposing twice never deletes the same
        /// global reference again.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The type check in Validate runs before the base constructor takes the handle, so a
        /// non-listener handle throws without a wrapper being built.
        /// </summary>
        public IPrivotixAdListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(IPrivotixAdListenerInvoker.Validate(handle), transfer)
        {
            // The local class reference is promoted to a global one for later calls and then
            // deleted at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            this.class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Static delegate for the dismiss-screen callback, created the first time it is requested
        /// and reused after.
        /// </summary>
        static Delegate cb_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_;
        static Delegate GetOnPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_Handler()
        {
            if (cb_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ == null)
                cb_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_);
            return cb_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_;
        }

        /// <summary>
        /// Maps both the listener and the ad handle to managed objects without taking over their
        /// references, then calls OnPrivotixDismissScreen on the listener.
        /// </summary>
        static void n_OnPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Privotix.Ads.IPrivotixAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPrivotixDismissScreen(p0);
        }

        IntPtr id_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_;
        /// <summary>
        /// Forwards the ad to the Java listener's onPrivotixDismissScreen; the method ID is looked
        /// up on this instance's class the first time.
        /// </summary>
        public unsafe void OnPrivotixDismissScreen(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            if (id_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ == IntPtr.Zero)
                id_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ = JNIEnv.GetMethodID(class_ref, "onPrivotixDismissScreen", "(Lcom/privotix/ads/PrivotixAd;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_, __args);
        }

        /// <summary>
        /// Static delegate for the failed-to-receive callback; unlike the other callbacks it takes
        /// four raw pointers because Java passes two arguments.
        /// </summary>
        static Delegate cb_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
        static Delegate GetOnPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler()
        {
            if (cb_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == null)
                cb_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_);
            return cb_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
        }

        /// <summary>
        /// The error code arrives as a Java object reference, not a number, and is wrapped like the
        /// ad. All three handles are mapped without taking their references.
        /// </summary>
        static void n_OnPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Privotix.Ads.IPrivotixAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode>(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.OnPrivotixFailedToReceiveAd(p0, p1);
        }

        IntPtr id_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
        public unsafe void OnPrivotixFailedToReceiveAd(global::Com.Privotix.Ads.IPrivotixAd p0, global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p1)
        {
            // The signature uses '$' because PrivotixErrorCode is a nested Java class of
            // PrivotixAdRequest.
            if (id_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == IntPtr.Zero)
                id_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNIEnv.GetMethodID(class_ref, "onPrivotixFailedToReceiveAd", "(Lcom/privotix/ads/PrivotixAd;Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V");
            // Two slots in signature order: the ad at index 0 and the error code at index 1;
            // swapping them would pass the wrong types to Java.
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(p0);
            __args[1] = new JValue(p1);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_, __args);
        }

        /// <summary>
        /// Static delegate for the leave-application callback, built on first request.
        /// </summary>
        static Delegate cb_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_;
        static Delegate GetOnPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_Handler()
        {
            if (cb_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ == null)
                cb_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_);
            return cb_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_;
        }

        /// <summary>
        /// Maps the listener and the ad, then calls OnPrivotixLeaveApplication on the managed
        /// listener.
        /// </summary>
        static void n_OnPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Privotix.Ads.IPrivotixAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPrivotixLeaveApplication(p0);
        }

        IntPtr id_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_;
        /// <summary>
        /// Forwards the ad to the Java listener's onPrivotixLeaveApplication, caching the method ID
        /// per instance.
        /// </summary>
        public unsafe void OnPrivotixLeaveApplication(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            if (id_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ == IntPtr.Zero)
                id_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ = JNIEnv.GetMethodID(class_ref, "onPrivotixLeaveApplication", "(Lcom/privotix/ads/PrivotixAd;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_, __args);
        }

        /// <summary>
        /// Static delegate for the present-screen callback, built on first request.
        /// </summary>
        static Delegate cb_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_;
        static Delegate GetOnPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_Handler()
        {
            if (cb_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ == null)
                cb_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_);
            return cb_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_;
        }

        /// <summary>
        /// Maps the listener and the ad, then calls OnPrivotixPresentScreen on the managed
        /// listener.
        /// </summary>
        static void n_OnPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Privotix.Ads.IPrivotixAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPrivotixPresentScreen(p0);
        }

        IntPtr id_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_;
        /// <summary>
        /// Forwards the ad to the Java listener's onPrivotixPresentScreen, caching the method ID
        /// per instance.
        /// </summary>
        public unsafe void OnPrivotixPresentScreen(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            if (id_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ == IntPtr.Zero)
                id_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ = JNIEnv.GetMethodID(class_ref, "onPrivotixPresentScreen", "(Lcom/privotix/ads/PrivotixAd;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_, __args);
        }

        /// <summary>
        /// Static delegate for the receive-ad callback, built on first request.
        /// </summary>
        static Delegate cb_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_;
        static Delegate GetOnPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_Handler()
        {
            if (cb_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ == null)
                cb_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_);
            return cb_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_;
        }

        /// <summary>
        /// Maps the listener and the ad, then calls OnPrivotixReceiveAd on the managed listener.
        /// </summary>
        static void n_OnPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Privotix.Ads.IPrivotixAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAdListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnPrivotixReceiveAd(p0);
        }

        IntPtr id_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_;
        /// <summary>
        /// Forwards the ad to the Java listener's onPrivotixReceiveAd, caching the method ID per
        /// instance.
        /// </summary>
        public unsafe void OnPrivotixReceiveAd(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            if (id_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ == IntPtr.Zero)
                id_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ = JNIEnv.GetMethodID(class_ref, "onPrivotixReceiveAd", "(Lcom/privotix/ads/PrivotixAd;)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_, __args);
        }

    }

    /// <summary>
    /// Read-only carrier for the ad given to the dismiss-screen callback; P0 holds exactly what the
    /// callback received.
    /// </summary>
    public class PrivotixDismissScreenEventArgs : global::System.EventArgs
    {
        global::Com.Privotix.Ads.IPrivotixAd p0;

        public PrivotixDismissScreenEventArgs(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            this.p0 = p0;
        }

        public global::Com.Privotix.Ads.IPrivotixAd P0 { get { return p0; } }
    }

    /// <summary>
    /// Carries both failed-to-receive arguments: P0 is the ad, P1 the error code object, set once
    /// in the constructor.
    /// </summary>
    public class PrivotixFailedToReceiveAdEventArgs : global::System.EventArgs
    {
        global::Com.Privotix.Ads.IPrivotixAd p0;
        global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p1;

        public PrivotixFailedToReceiveAdEventArgs(global::Com.Privotix.Ads.IPrivotixAd p0, global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        public global::Com.Privotix.Ads.IPrivotixAd P0 { get { return p0; } }
        public global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode P1 { get { return p1; } }
    }

    /// <summary>
    /// Read-only carrier for the ad given to the leave-application callback.
    /// </summary>
    public class PrivotixLeaveApplicationEventArgs : global::System.EventArgs
    {
        global::Com.Privotix.Ads.IPrivotixAd p0;

        public PrivotixLeaveApplicationEventArgs(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            this.p0 = p0;
        }

        public global::Com.Privotix.Ads.IPrivotixAd P0 { get { return p0; } }
    }

    /// <summary>
    /// Read-only carrier for the ad given to the present-screen callback.
    /// </summary>
    public class PrivotixPresentScreenEventArgs : global::System.EventArgs
    {
        global::Com.Privotix.Ads.IPrivotixAd p0;

        public PrivotixPresentScreenEventArgs(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            this.p0 = p0;
        }

        public global::Com.Privotix.Ads.IPrivotixAd P0 { get { return p0; } }
    }

    /// <summary>
    /// Read-only carrier for the ad given to the receive-ad callback.
    /// </summary>
    public class PrivotixReceiveAdEventArgs : global::System.EventArgs
    {
        global::Com.Privotix.Ads.IPrivotixAd p0;

        public PrivotixReceiveAdEventArgs(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            this.p0 = p0;
        }

        public global::Com.Privotix.Ads.IPrivotixAd P0 { get { return p0; } }
    }

    /// <summary>
    /// Managed listener exposed to Java under the registered mono/... class name; each Java
    /// callback on it is turned into a call to one of five EventHandler fields.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/privotix/ads/PrivotixAdListenerImplementor")]
    internal sealed class IPrivotixAdListenerImplementor : global::Java.Lang.Object, global::Com.Privotix.Ads.IPrivotixAdListener
    {

        /// <summary>
        /// Passed as the sender argument of every handler call; set once in the constructor and
        /// never changed.
        /// </summary>
        object sender;

        /// <summary>
        /// StartCreateInstance creates the Java object through the registered class's no-argument
        /// constructor, and TransferLocalRef lets the base take over the returned local reference.
        /// FinishCreateInstance must follow to complete construction.
        /// </summary>
        public IPrivotixAdListenerImplementor(object sender) :
            base(
                global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/privotix/ads/PrivotixAdListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// A public field rather than an event, so any code holding the implementor can assign or
        /// combine handlers; null means nobody is listening for this callback.
        /// </summary>
        public EventHandler<PrivotixDismissScreenEventArgs> OnPrivotixDismissScreenHandler;
        public void OnPrivotixDismissScreen(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            // The field is copied to a local before the null test, so a handler removed on another
            // thread between the test and the call cannot make the call hit null.
            var __h = OnPrivotixDismissScreenHandler;
            if (__h != null)
                __h(sender, new PrivotixDismissScreenEventArgs(p0));
        }

        /// <summary>
        /// Handler for the failed-to-receive callback; receives both the ad and the error code
        /// inside one EventArgs.
        /// </summary>
        public EventHandler<PrivotixFailedToReceiveAdEventArgs> OnPrivotixFailedToReceiveAdHandler;
        public void OnPrivotixFailedToReceiveAd(global::Com.Privotix.Ads.IPrivotixAd p0, global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p1)
        {
            // Same copy-then-test pattern as the other callbacks; when no handler is set the
            // callback does nothing.
            var __h = OnPrivotixFailedToReceiveAdHandler;
            if (__h != null)
                __h(sender, new PrivotixFailedToReceiveAdEventArgs(p0, p1));
        }

        /// <summary>
        /// Handler for the leave-application callback, raised with the stored sender.
        /// </summary>
        public EventHandler<PrivotixLeaveApplicationEventArgs> OnPrivotixLeaveApplicationHandler;
        public void OnPrivotixLeaveApplication(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            var __h = OnPrivotixLeaveApplicationHandler;
            if (__h != null)
                __h(sender, new PrivotixLeaveApplicationEventArgs(p0));
        }

        /// <summary>
        /// Handler for the present-screen callback, raised with the stored sender.
        /// </summary>
        public EventHandler<PrivotixPresentScreenEventArgs> OnPrivotixPresentScreenHandler;
        public void OnPrivotixPresentScreen(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            var __h = OnPrivotixPresentScreenHandler;
            if (__h != null)
                __h(sender, new PrivotixPresentScreenEventArgs(p0));
        }

        /// <summary>
        /// Handler for the receive-ad callback, raised with the stored sender.
        /// </summary>
        public EventHandler<PrivotixReceiveAdEventArgs> OnPrivotixReceiveAdHandler;
        public void OnPrivotixReceiveAd(global::Com.Privotix.Ads.IPrivotixAd p0)
        {
            var __h = OnPrivotixReceiveAdHandler;
            if (__h != null)
                __h(sender, new PrivotixReceiveAdEventArgs(p0));
        }

        /// <summary>
        /// True only when all five handler fields are null. For example, with
        /// OnPrivotixReceiveAdHandler cleared but one handler still on
        /// OnPrivotixDismissScreenHandler, the result is false.
        /// </summary>
        internal static bool __IsEmpty(IPrivotixAdListenerImplementor value)
        {
            return
                value.OnPrivotixDismissScreenHandler == null &&
                value.OnPrivotixFailedToReceiveAdHandler == null &&
                value.OnPrivotixLeaveApplicationHandler == null &&
                value.OnPrivotixPresentScreenHandler == null &&
                value.OnPrivotixReceiveAdHandler == null;
        }
    }



    /// <summary>
    /// Binding for the Java class com.privotix.ads.Utils, whose static methods switch the library's
    /// logging.
    /// </summary>
    [global::Android.Runtime.Register("com/privotix/ads/Utils", DoNotGenerateAcw = true)]
    public class Utils : global::Java.Lang.Object
    {
        /// <summary>
        /// Holds the class handle once FindClass has resolved it; zero until class_ref is first
        /// read.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref
        {
            // This FindClass overload looks the class up only while java_class_handle is zero and
            // returns the stored handle on every later read.
            get { return JNIEnv.FindClass("com/privotix/ads/Utils", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return typeof(Utils); }
        }

        /// <summary>
        /// Wraps an existing Java Utils object from its handle, with transfer deciding who owns the
        /// reference.
        /// </summary>
        protected Utils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static IntPtr id_ctor;
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public Utils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor received IntPtr.Zero, so a handle here means one was already
            // set, and creating a second Java object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // A managed subclass has its own Java class, found from the runtime type, so it must
            // not be built through the cached com.privotix.ads.Utils constructor ID.
            if (GetType() != typeof(Utils))
            {
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
                return;
            }

            // Only an exact Utils instance uses the cached constructor ID of com.privotix.ads.Utils.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            // The new object's local reference is handed to this wrapper, then
            // FinishCreateInstance runs the same constructor ID to complete construction.
            SetHandle(
                    global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor),
                    JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Static method ID cache for off, shared by all callers; looked up on the first call only.
        /// </summary>
        static IntPtr id_off;
        [global::Android.Runtime.Register("off", "()V", "")]
        public static void Off()
        {
            // GetStaticMethodID is used because off is static, and the call targets the class
            // rather than any instance.
            if (id_off == IntPtr.Zero)
                id_off = JNIEnv.GetStaticMethodID(class_ref, "off", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_off);
        }

        /// <summary>
        /// Static method ID cache for on, filled on the first call.
        /// </summary>
        static IntPtr id_on;
        [global::Android.Runtime.Register("on", "()V", "")]
        public static void On()
        {
            // Looks up the static no-argument on method once, then calls it on the class each
            // time.
            if (id_on == IntPtr.Zero)
                id_on = JNIEnv.GetStaticMethodID(class_ref, "on", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_on);
        }

        /// <summary>
        /// Static method ID cache for onS, filled on the first call.
        /// </summary>
        static IntPtr id_onS;
        [global::Android.Runtime.Register("onS", "()V", "")]
        public static void OnS()
        {
            // Looks up the static no-argument onS method once, then calls it on the class each
            // time.
            if (id_onS == IntPtr.Zero)
                id_onS = JNIEnv.GetStaticMethodID(class_ref, "onS", "()V");
            JNIEnv.CallStaticVoidMethod(class_ref, id_onS);
        }

    }
}
