/*
 * Binds a Java ad-manager class to C# through JNI, so managed code can create it, query its
 * loading state and ad count, start loads, take ads one by one and register a listener. Each
 * public member resolves a Java method ID on first use, caches it in a static field, and forwards
 * the call on the object's Handle. For each forwarded member, an n_ callback and a lazily built
 * delegate let Java reach a C# override. The nested DownLoadNativeAds type follows the same
 * forwarding pattern. The listener interface is bridged both ways: IListenerInvoker wraps a Java
 * listener for C# callers, and IListenerImplementor turns Java callbacks into C# handler calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Privotix.Ads {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']"
	[global::Android.Runtime.Register ("com/privotix/ads/PrivotixNativeAdsManager", DoNotGenerateAcw=true)]
	public class PrivotixNativeAdsManager : global::Java.Lang.Object {

		/// <summary>
		/// Zero until class_ref is first read. FindClass stores the resolved Java class reference
		/// here and hands back the stored value on every later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and non-virtual call in this class resolves against this class
		/// reference. Reading it is cheap after the first time because the lookup result is kept in
		/// java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/privotix/ads/PrivotixNativeAdsManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// Every forwarding member compares GetType() with ThresholdType. A C# subclass makes them
		/// differ, and the call then goes non-virtually to this Java class. That stops a subclass
		/// override that calls base from dispatching back into its own override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrivotixNativeAdsManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected PrivotixNativeAdsManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// JNI method ID of the Activity constructor. It is looked up only when this exact type is
		/// constructed, and reused after that.
		/// </summary>
		static IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/constructor[@name='PrivotixNativeAdsManager' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/app/Activity;Ljava/lang/String;I)V", "")]
		public unsafe PrivotixNativeAdsManager (global::Android.App.Activity p0, string p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is passed IntPtr.Zero, so a non-zero Handle here means a Java
			// peer is already attached. In that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// NewString yields a local reference to a Java string. The finally block releases it
			// on every path, including the early subclass return and a thrown exception.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, filled in the same order as the signature string: Activity, String,
				// int. The Java constructor reads them positionally.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a C# subclass, the Java side is created from the subclass's own generated
				// Java type, found through GetType(), instead of from this class. In that case the
				// cached constructor ID is never used.
				if (GetType () != typeof (PrivotixNativeAdsManager)) {
					// The handle is set between StartCreateInstance and FinishCreateInstance. Any
					// callback the Java constructor makes into an overridden method can then
					// already find this managed object.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/app/Activity;Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/app/Activity;Ljava/lang/String;I)V", __args);
					return;
				}

				// Only the exact-type path caches the constructor ID. The subclass path above
				// passes the signature string each time instead.
				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Landroid_app_Activity_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Android's Activity derives from Context. C# overload resolution therefore picks the
		/// Activity constructor for an Activity argument, and this one for any other Context, such
		/// as an application context.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/constructor[@name='PrivotixNativeAdsManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;I)V", "")]
		public unsafe PrivotixNativeAdsManager (global::Android.Content.Context p0, string p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Follows the same subclass-versus-exact-type split as the Activity constructor.
				// Only the first argument's JNI type and the signature string differ.
				if (GetType () != typeof (PrivotixNativeAdsManager)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;I)V", __args);
					return;
				}

				if (id_ctor_Landroid_content_Context_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_I, __args);
			} finally {
				// Releases the Java string made from p1 whether construction succeeded, returned
				// early, or threw.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Holds the marshalling delegate for isLoading once it is created. It stays null until
		/// Java first needs to call into a C# override.
		/// </summary>
		static Delegate cb_isLoading;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsLoading, which is how the runtime finds it. It
		/// creates the delegate once and returns the same instance on later calls.
		/// </summary>
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoading);
			return cb_isLoading;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed object behind native__this without taking
		/// ownership of that JNI-supplied reference, then reads the virtual property. A C# override
		/// of IsLoading is what runs here.
		/// </summary>
		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixNativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoading;
		}
#pragma warning restore 0169

		static IntPtr id_isLoading;
		public virtual unsafe bool IsLoading {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/method[@name='isLoading' and count(parameter)=0]"
			[Register ("isLoading", "()Z", "GetIsLoadingHandler")]
			get {
				// The ID is resolved against this Java class the first time the property is read,
				// then reused.
				if (id_isLoading == IntPtr.Zero)
					id_isLoading = JNIEnv.GetMethodID (class_ref, "isLoading", "()Z");
				// For a C# subclass, the ID is looked up against ThresholdClass on every read and
				// the call is made non-virtually, so Java's own isLoading runs.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLoading);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLoading", "()Z"));
			}
		}

		static Delegate cb_isReady;
#pragma warning disable 0169
		/// <summary>
		/// Called by the runtime through the name given in IsReady's Register attribute. It caches
		/// the delegate in cb_isReady.
		/// </summary>
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Bridges a Java call of isReady to the managed IsReady getter, so a subclass override
		/// supplies the answer.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixNativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		static IntPtr id_isReady;
		public virtual unsafe bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				// Uses the same lazy ID caching and subclass dispatch split as IsLoading, for the
				// Java method isReady with signature ()Z.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
			}
		}

		static Delegate cb_getUniqueNativeAdCount;
#pragma warning disable 0169
		static Delegate GetGetUniqueNativeAdCountHandler ()
		{
			if (cb_getUniqueNativeAdCount == null)
				cb_getUniqueNativeAdCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetUniqueNativeAdCount);
			return cb_getUniqueNativeAdCount;
		}

		/// <summary>
		/// Returns the managed property value to Java as a plain int. No reference handling is
		/// needed for a primitive result.
		/// </summary>
		static int n_GetUniqueNativeAdCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixNativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UniqueNativeAdCount;
		}
#pragma warning restore 0169

		static IntPtr id_getUniqueNativeAdCount;
		public virtual unsafe int UniqueNativeAdCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/method[@name='getUniqueNativeAdCount' and count(parameter)=0]"
			[Register ("getUniqueNativeAdCount", "()I", "GetGetUniqueNativeAdCountHandler")]
			get {
				// The Java int from getUniqueNativeAdCount comes back unchanged as a C# int. Both
				// are 32-bit signed, so no range conversion happens.
				if (id_getUniqueNativeAdCount == IntPtr.Zero)
					id_getUniqueNativeAdCount = JNIEnv.GetMethodID (class_ref, "getUniqueNativeAdCount", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getUniqueNativeAdCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getUniqueNativeAdCount", "()I"));
			}
		}

		static Delegate cb_loadAds;
#pragma warning disable 0169
		static Delegate GetLoadAdsHandler ()
		{
			if (cb_loadAds == null)
				cb_loadAds = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_LoadAds);
			return cb_loadAds;
		}

		/// <summary>
		/// Java-to-managed path for the parameterless loadAds. It dispatches to the virtual
		/// LoadAds() so that a subclass override runs.
		/// </summary>
		static void n_LoadAds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixNativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LoadAds ();
		}
#pragma warning restore 0169

		static IntPtr id_loadAds;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/method[@name='loadAds' and count(parameter)=0]"
		[Register ("loadAds", "()V", "GetLoadAdsHandler")]
		public virtual unsafe void LoadAds ()
		{
			// The parameterless loadAds has its own ID field, separate from the overload that
			// takes a request. The two have different JNI signatures and so different method IDs.
			if (id_loadAds == IntPtr.Zero)
				id_loadAds = JNIEnv.GetMethodID (class_ref, "loadAds", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAds);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAds", "()V"));
		}

		static Delegate cb_loadAds_Lcom_privotix_ads_PrivotixAdRequest_;
#pragma warning disable 0169
		static Delegate GetLoadAds_Lcom_privotix_ads_PrivotixAdRequest_Handler ()
		{
			if (cb_loadAds_Lcom_privotix_ads_PrivotixAdRequest_ == null)
				cb_loadAds_Lcom_privotix_ads_PrivotixAdRequest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LoadAds_Lcom_privotix_ads_PrivotixAdRequest_);
			return cb_loadAds_Lcom_privotix_ads_PrivotixAdRequest_;
		}

		/// <summary>
		/// Wraps both the manager and the request argument without taking ownership, because JNI
		/// owns the references it passes in. A zero request handle becomes a null request.
		/// </summary>
		static void n_LoadAds_Lcom_privotix_ads_PrivotixAdRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixNativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Privotix.Ads.PrivotixAdRequest p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadAds (p0);
		}
#pragma warning restore 0169

		static IntPtr id_loadAds_Lcom_privotix_ads_PrivotixAdRequest_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/method[@name='loadAds' and count(parameter)=1 and parameter[1][@type='com.privotix.ads.PrivotixAdRequest']]"
		[Register ("loadAds", "(Lcom/privotix/ads/PrivotixAdRequest;)V", "GetLoadAds_Lcom_privotix_ads_PrivotixAdRequest_Handler")]
		public virtual unsafe void LoadAds (global::Com.Privotix.Ads.PrivotixAdRequest p0)
		{
			// The overload taking a request is told apart from the parameterless one only by its
			// signature string, (Lcom/privotix/ads/PrivotixAdRequest;)V.
			if (id_loadAds_Lcom_privotix_ads_PrivotixAdRequest_ == IntPtr.Zero)
				id_loadAds_Lcom_privotix_ads_PrivotixAdRequest_ = JNIEnv.GetMethodID (class_ref, "loadAds", "(Lcom/privotix/ads/PrivotixAdRequest;)V");
			// The single argument slot carries the Java handle of p0, so the request object must
			// already have a Java peer.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_loadAds_Lcom_privotix_ads_PrivotixAdRequest_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "loadAds", "(Lcom/privotix/ads/PrivotixAdRequest;)V"), __args);
		}

		static Delegate cb_nextNativeAd;
#pragma warning disable 0169
		static Delegate GetNextNativeAdHandler ()
		{
			if (cb_nextNativeAd == null)
				cb_nextNativeAd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_NextNativeAd);
			return cb_nextNativeAd;
		}

		/// <summary>
		/// Java expects a JNI reference back. ToLocalJniHandle turns the returned managed ad into a
		/// new local reference for Java to use.
		/// </summary>
		static IntPtr n_NextNativeAd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Privotix.Ads.PrivotixNativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NextNativeAd ());
		}
#pragma warning restore 0169

		static IntPtr id_nextNativeAd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/method[@name='nextNativeAd' and count(parameter)=0]"
		[Register ("nextNativeAd", "()Lcom/privotix/ads/PrivotixNativeAd;", "GetNextNativeAdHandler")]
		public virtual unsafe global::Com.Privotix.Ads.PrivotixNativeAd NextNativeAd ()
		{
			if (id_nextNativeAd == IntPtr.Zero)
				id_nextNativeAd = JNIEnv.GetMethodID (class_ref, "nextNativeAd", "()Lcom/privotix/ads/PrivotixNativeAd;");
			// The object reference returned from Java is a local reference. TransferLocalRef hands
			// it to the resulting wrapper so it is released once it has been wrapped.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAd> (JNIEnv.CallObjectMethod  (Handle, id_nextNativeAd), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAd> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "nextNativeAd", "()Lcom/privotix/ads/PrivotixNativeAd;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_setListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_Handler ()
		{
			if (cb_setListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_ == null)
				cb_setListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_);
			return cb_setListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_;
		}

		/// <summary>
		/// Java passes its listener object here. GetObject yields a C# view of it, which is an
		/// IListenerInvoker when the object is a plain Java listener, and then SetListener is
		/// called on the manager.
		/// </summary>
		static void n_SetListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Privotix.Ads.PrivotixNativeAdsManager __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.privotix.ads.PrivotixNativeAdsManager.Listener']]"
		[Register ("setListener", "(Lcom/privotix/ads/PrivotixNativeAdsManager$Listener;)V", "GetSetListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_Handler")]
		public virtual unsafe void SetListener (global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener p0)
		{
			// The ID is looked up with the nested interface's JNI name, which uses $ between the
			// outer class and Listener.
			if (id_setListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_ == IntPtr.Zero)
				id_setListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/privotix/ads/PrivotixNativeAdsManager$Listener;)V");
			JValue* __args = stackalloc JValue [1];
			// The listener is passed by its Java handle. A C# listener must therefore be a
			// Java-backed object, such as an IListenerImplementor.
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_privotix_ads_PrivotixNativeAdsManager_Listener_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setListener", "(Lcom/privotix/ads/PrivotixNativeAdsManager$Listener;)V"), __args);
		}

		/// <summary>
		/// Builds a Java-visible listener whose C# handlers are called with this manager as the
		/// sender.
		/// </summary>
		global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListenerImplementor __CreateIListenerImplementor ()
		{
			return new global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager$DownLoadNativeAds']"
		[global::Android.Runtime.Register ("com/privotix/ads/PrivotixNativeAdsManager$DownLoadNativeAds", DoNotGenerateAcw=true)]
		public class DownLoadNativeAds : global::Java.Lang.Object, global::Com.Privotix.Ads.IPrivotixAdListener {

			/// <summary>
			/// This nested class keeps its own cached class handle, separate from the outer
			/// manager's.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the outer class_ref inside this nested class. Method lookups and
			/// ThresholdClass here then resolve against the nested Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/privotix/ads/PrivotixNativeAdsManager$DownLoadNativeAds", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DownLoadNativeAds); }
			}

			/// <summary>
			/// No public constructor is bound, so instances of this type only come from wrapping
			/// Java objects that already exist.
			/// </summary>
			protected DownLoadNativeAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static Delegate cb_download;
#pragma warning disable 0169
			static Delegate GetDownloadHandler ()
			{
				if (cb_download == null)
					cb_download = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Download);
				return cb_download;
			}

			/// <summary>
			/// Forwards a Java call of download to the managed Download, so a C# override can
			/// intercept it.
			/// </summary>
			static void n_Download (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Download ();
			}
#pragma warning restore 0169

			static IntPtr id_download;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager$DownLoadNativeAds']/method[@name='download' and count(parameter)=0]"
			[Register ("download", "()V", "GetDownloadHandler")]
			public virtual unsafe void Download ()
			{
				// Caches the ID for download()V on first use. A subclass instance instead looks
				// the ID up against ThresholdClass on each call.
				if (id_download == IntPtr.Zero)
					id_download = JNIEnv.GetMethodID (class_ref, "download", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_download);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "download", "()V"));
			}

			static Delegate cb_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_;
#pragma warning disable 0169
			static Delegate GetOnPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_Handler ()
			{
				if (cb_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ == null)
					cb_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_);
				return cb_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_;
			}

			/// <summary>
			/// Wraps the ad argument as IPrivotixAd without taking ownership, then invokes the
			/// virtual handler on the managed object.
			/// </summary>
			static void n_OnPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPrivotixDismissScreen (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager$DownLoadNativeAds']/method[@name='onPrivotixDismissScreen' and count(parameter)=1 and parameter[1][@type='com.privotix.ads.PrivotixAd']]"
			[Register ("onPrivotixDismissScreen", "(Lcom/privotix/ads/PrivotixAd;)V", "GetOnPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_Handler")]
			public virtual unsafe void OnPrivotixDismissScreen (global::Com.Privotix.Ads.IPrivotixAd p0)
			{
				// Each listener callback in this class has its own static ID field, filled the
				// first time that callback is forwarded from C#.
				if (id_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ == IntPtr.Zero)
					id_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_ = JNIEnv.GetMethodID (class_ref, "onPrivotixDismissScreen", "(Lcom/privotix/ads/PrivotixAd;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrivotixDismissScreen", "(Lcom/privotix/ads/PrivotixAd;)V"), __args);
			}

			static Delegate cb_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
#pragma warning disable 0169
			static Delegate GetOnPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler ()
			{
				if (cb_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == null)
					cb_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_);
				return cb_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
			}

			/// <summary>
			/// Two references arrive from Java, the ad and the error code. Each is wrapped without
			/// ownership before the managed handler is called.
			/// </summary>
			static void n_OnPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd> (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p1 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode> (native_p1, JniHandleOwnership.DoNotTransfer);
				__this.OnPrivotixFailedToReceiveAd (p0, p1);
			}
#pragma warning restore 0169

			static IntPtr id_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager$DownLoadNativeAds']/method[@name='onPrivotixFailedToReceiveAd' and count(parameter)=2 and parameter[1][@type='com.privotix.ads.PrivotixAd'] and parameter[2][@type='com.privotix.ads.PrivotixAdRequest.PrivotixErrorCode']]"
			[Register ("onPrivotixFailedToReceiveAd", "(Lcom/privotix/ads/PrivotixAd;Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V", "GetOnPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler")]
			public virtual unsafe void OnPrivotixFailedToReceiveAd (global::Com.Privotix.Ads.IPrivotixAd p0, global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p1)
			{
				if (id_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == IntPtr.Zero)
					id_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNIEnv.GetMethodID (class_ref, "onPrivotixFailedToReceiveAd", "(Lcom/privotix/ads/PrivotixAd;Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V");
				// Two slots, filled in the order of the Java signature: the ad first, then the
				// error code.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrivotixFailedToReceiveAd", "(Lcom/privotix/ads/PrivotixAd;Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V"), __args);
			}

			static Delegate cb_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_;
#pragma warning disable 0169
			static Delegate GetOnPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_Handler ()
			{
				if (cb_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ == null)
					cb_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_);
				return cb_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_;
			}

			/// <summary>
			/// Routes the Java callback for leaving the application to the managed
			/// OnPrivotixLeaveApplication.
			/// </summary>
			static void n_OnPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPrivotixLeaveApplication (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager$DownLoadNativeAds']/method[@name='onPrivotixLeaveApplication' and count(parameter)=1 and parameter[1][@type='com.privotix.ads.PrivotixAd']]"
			[Register ("onPrivotixLeaveApplication", "(Lcom/privotix/ads/PrivotixAd;)V", "GetOnPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_Handler")]
			public virtual unsafe void OnPrivotixLeaveApplication (global::Com.Privotix.Ads.IPrivotixAd p0)
			{
				if (id_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ == IntPtr.Zero)
					id_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_ = JNIEnv.GetMethodID (class_ref, "onPrivotixLeaveApplication", "(Lcom/privotix/ads/PrivotixAd;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrivotixLeaveApplication", "(Lcom/privotix/ads/PrivotixAd;)V"), __args);
			}

			static Delegate cb_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_;
#pragma warning disable 0169
			static Delegate GetOnPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_Handler ()
			{
				if (cb_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ == null)
					cb_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_);
				return cb_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_;
			}

			/// <summary>
			/// Routes the Java callback for presenting a screen to the managed
			/// OnPrivotixPresentScreen.
			/// </summary>
			static void n_OnPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPrivotixPresentScreen (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager$DownLoadNativeAds']/method[@name='onPrivotixPresentScreen' and count(parameter)=1 and parameter[1][@type='com.privotix.ads.PrivotixAd']]"
			[Register ("onPrivotixPresentScreen", "(Lcom/privotix/ads/PrivotixAd;)V", "GetOnPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_Handler")]
			public virtual unsafe void OnPrivotixPresentScreen (global::Com.Privotix.Ads.IPrivotixAd p0)
			{
				if (id_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ == IntPtr.Zero)
					id_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_ = JNIEnv.GetMethodID (class_ref, "onPrivotixPresentScreen", "(Lcom/privotix/ads/PrivotixAd;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrivotixPresentScreen", "(Lcom/privotix/ads/PrivotixAd;)V"), __args);
			}

			static Delegate cb_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_;
#pragma warning disable 0169
			static Delegate GetOnPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_Handler ()
			{
				if (cb_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ == null)
					cb_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_);
				return cb_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_;
			}

			/// <summary>
			/// Routes the Java callback for a received ad to the managed OnPrivotixReceiveAd,
			/// passing the ad as an IPrivotixAd.
			/// </summary>
			static void n_OnPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.DownLoadNativeAds> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Privotix.Ads.IPrivotixAd p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.IPrivotixAd> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPrivotixReceiveAd (p0);
			}
#pragma warning restore 0169

			static IntPtr id_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/class[@name='PrivotixNativeAdsManager$DownLoadNativeAds']/method[@name='onPrivotixReceiveAd' and count(parameter)=1 and parameter[1][@type='com.privotix.ads.PrivotixAd']]"
			[Register ("onPrivotixReceiveAd", "(Lcom/privotix/ads/PrivotixAd;)V", "GetOnPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_Handler")]
			public virtual unsafe void OnPrivotixReceiveAd (global::Com.Privotix.Ads.IPrivotixAd p0)
			{
				// Uses the same lazy ID caching and subclass dispatch split as the other
				// forwarding methods of this nested class.
				if (id_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ == IntPtr.Zero)
					id_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_ = JNIEnv.GetMethodID (class_ref, "onPrivotixReceiveAd", "(Lcom/privotix/ads/PrivotixAd;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrivotixReceiveAd", "(Lcom/privotix/ads/PrivotixAd;)V"), __args);
			}

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.privotix.ads']/interface[@name='PrivotixNativeAdsManager.Listener']"
		[Register ("com/privotix/ads/PrivotixNativeAdsManager$Listener", "", "Com.Privotix.Ads.PrivotixNativeAdsManager/IListenerInvoker")]
		public interface IListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/interface[@name='PrivotixNativeAdsManager.Listener']/method[@name='onPrivotixFailedToReceiveAds' and count(parameter)=1 and parameter[1][@type='com.privotix.ads.PrivotixAdRequest.PrivotixErrorCode']]"
			[Register ("onPrivotixFailedToReceiveAds", "(Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V", "GetOnPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler:Com.Privotix.Ads.PrivotixNativeAdsManager/IListenerInvoker, Android.SDK.Dorlator")]
			void OnPrivotixFailedToReceiveAds (global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.privotix.ads']/interface[@name='PrivotixNativeAdsManager.Listener']/method[@name='onPrivotixReceiveAds' and count(parameter)=0]"
			[Register ("onPrivotixReceiveAds", "()V", "GetOnPrivotixReceiveAdsHandler:Com.Privotix.Ads.PrivotixNativeAdsManager/IListenerInvoker, Android.SDK.Dorlator")]
			void OnPrivotixReceiveAds ();

		}

		/// <summary>
		/// Registered under the Java interface name with no generated Java wrapper. It only wraps
		/// Java objects that already implement the listener.
		/// </summary>
		[global::Android.Runtime.Register ("com/privotix/ads/PrivotixNativeAdsManager$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener {

			/// <summary>
			/// The interface class, resolved once when the type is initialized. Validate uses it to
			/// reject handles that do not implement the listener.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/privotix/ads/PrivotixNativeAdsManager$Listener");

			/// <summary>
			/// Returns the concrete class of the wrapped object, held in the class_ref field below,
			/// rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			/// <summary>
			/// A global reference to the wrapped object's runtime class. Method IDs are looked up
			/// on it because the interface itself has no implementation to call.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a raw handle to an IListener using the runtime's object lookup, honouring
			/// the given ownership transfer.
			/// </summary>
			public static global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. A handle that does not implement
			/// the listener makes construction throw InvalidCastException, naming both the actual
			/// class and the expected type.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.privotix.ads.PrivotixNativeAdsManager.Listener"));
				return handle;
			}

			/// <summary>
			/// The class reference is global, so it must be deleted explicitly. Zeroing it
			/// afterwards means a second Dispose call does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs as the base-constructor argument, so no wrapper is built around a
			/// handle of the wrong type.
			/// </summary>
			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass gives only a local reference. It is promoted to a global one so
				// it stays valid after this native frame ends, and then the local reference is
				// freed.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
#pragma warning disable 0169
			static Delegate GetOnPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler ()
			{
				if (cb_onPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == null)
					cb_onPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_);
				return cb_onPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
			}

			/// <summary>
			/// Entry point used when Java calls the failure callback on a C# implementation. It
			/// wraps the error code and calls the managed method.
			/// </summary>
			static void n_OnPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p0 = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnPrivotixFailedToReceiveAds (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance field rather than a static one, because the ID belongs to each wrapped
			/// object's own class, and two listeners may have different classes.
			/// </summary>
			IntPtr id_onPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_;
			public unsafe void OnPrivotixFailedToReceiveAds (global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p0)
			{
				if (id_onPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ == IntPtr.Zero)
					id_onPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_ = JNIEnv.GetMethodID (class_ref, "onPrivotixFailedToReceiveAds", "(Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// Always a virtual call, with no threshold check, so the Java object's own
				// implementation of the interface method runs.
				JNIEnv.CallVoidMethod (Handle, id_onPrivotixFailedToReceiveAds_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_, __args);
			}

			static Delegate cb_onPrivotixReceiveAds;
#pragma warning disable 0169
			static Delegate GetOnPrivotixReceiveAdsHandler ()
			{
				if (cb_onPrivotixReceiveAds == null)
					cb_onPrivotixReceiveAds = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrivotixReceiveAds);
				return cb_onPrivotixReceiveAds;
			}

			/// <summary>
			/// Java-to-managed bridge for the success callback, which has no arguments.
			/// </summary>
			static void n_OnPrivotixReceiveAds (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener __this = global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnPrivotixReceiveAds ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Also per instance, looked up against this object's class_ref the first time
			/// OnPrivotixReceiveAds is called through this wrapper.
			/// </summary>
			IntPtr id_onPrivotixReceiveAds;
			public void OnPrivotixReceiveAds ()
			{
				if (id_onPrivotixReceiveAds == IntPtr.Zero)
					id_onPrivotixReceiveAds = JNIEnv.GetMethodID (class_ref, "onPrivotixReceiveAds", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPrivotixReceiveAds);
			}

		}

		/// <summary>
		/// Carries the error code from a failed-load callback to C# handlers. The value is fixed at
		/// construction and can only be read.
		/// </summary>
		public class PrivotixFailedToReceiveAdsEventArgs : global::System.EventArgs {

			public PrivotixFailedToReceiveAdsEventArgs (global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p0)
			{
				this.p0 = p0;
			}

			global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p0;
			public global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// Registered with a Java type name of its own, so a Java-side class exists that Java code
		/// can call. Its callbacks land in the methods below.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/privotix/ads/PrivotixNativeAdsManager_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {

			/// <summary>
			/// Passed unchanged as the sender to every handler. When created through
			/// __CreateIListenerImplementor it is the owning manager.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor receives a Java instance started from the registered Java type
			/// with a no-argument signature. FinishCreateInstance then completes it once the handle
			/// is set.
			/// </summary>
			public IListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privotix/ads/PrivotixNativeAdsManager_ListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			public void OnPrivotixFailedToReceiveAds (global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p0)
			{
				// The handler is copied to a local before the null check, so a concurrent
				// unsubscribe between the check and the call cannot cause a null invocation. With
				// no handler set, the callback is dropped.
				var handler = OnPrivotixFailedToReceiveAdsHandler;
				if (handler != null)
					handler (sender, new global::Com.Privotix.Ads.PrivotixNativeAdsManager.PrivotixFailedToReceiveAdsEventArgs (p0));
			}

			/// <summary>
			/// A public delegate field rather than an event. Callers combine or remove handlers on
			/// it directly.
			/// </summary>
			public System.EventHandler<global::Com.Privotix.Ads.PrivotixNativeAdsManager.PrivotixFailedToReceiveAdsEventArgs> OnPrivotixFailedToReceiveAdsHandler;

			public void OnPrivotixReceiveAds ()
			{
				// Uses the same copy-then-check pattern as the failure path. Handlers receive a
				// fresh, empty EventArgs.
				var handler = OnPrivotixReceiveAdsHandler;
				if (handler != null)
					handler (sender, new global::System.EventArgs ());
			}

			public System.EventHandler OnPrivotixReceiveAdsHandler;

			/// <summary>
			/// True only when both handler fields are null, meaning the implementor no longer
			/// forwards anything to C#.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Privotix.Ads.PrivotixNativeAdsManager.IListenerImplementor value)
			{
				return value.OnPrivotixFailedToReceiveAdsHandler == null && value.OnPrivotixReceiveAdsHandler == null;
			}
		}
	}
}
