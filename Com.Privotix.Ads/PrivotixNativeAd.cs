using System;
using Android.Runtime;

namespace Com.Privotix.Ads
{
	/// <summary>
	/// One native ad, handed out by PrivotixNativeAdsManager.NextNativeAd. Instances only come from
	/// Java; the class is final, so its members are bound without connectors.
	/// </summary>
	[Register ("com/privotix/ads/PrivotixNativeAd", DoNotGenerateAcw=true)]
	public sealed class PrivotixNativeAd : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/privotix/ads/PrivotixNativeAd", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrivotixNativeAd); }
		}

		internal PrivotixNativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getTitle;
		public string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "")]
			get {
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
