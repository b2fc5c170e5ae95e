/*
 * Binds the SDK's Java ad listener interface to C#: five callbacks that the SDK calls as one ad is
 * received or fails, shows its screen, leaves the application or is dismissed. Each callback
 * passes the ad it concerns as IPrivotixAd, so a handler can tell which ad reported.
 */
using System;
using Android.Runtime;

namespace Com.Privotix.Ads
{
	/// <summary>
	/// The callbacks of one ad. A managed implementation (such as IPrivotixAdListenerImplementor) is
	/// called from Java through the connectors of IPrivotixAdListenerInvoker named below.
	/// </summary>
	[Register ("com/privotix/ads/PrivotixAdListener", "", "Com.Privotix.Ads.IPrivotixAdListenerInvoker")]
	public partial interface IPrivotixAdListener : IJavaObject
	{
		[Register ("onPrivotixDismissScreen", "(Lcom/privotix/ads/PrivotixAd;)V", "GetOnPrivotixDismissScreen_Lcom_privotix_ads_PrivotixAd_Handler:Com.Privotix.Ads.IPrivotixAdListenerInvoker, Android.SDK.Dorlator")]
		void OnPrivotixDismissScreen (global::Com.Privotix.Ads.IPrivotixAd p0);

		/// <summary>
		/// The "$" in the JNI signature marks the error code as a class nested inside the Java
		/// request class, which is why the managed parameter is the nested
		/// PrivotixAdRequest.PrivotixErrorCode type.
		/// </summary>
		[Register ("onPrivotixFailedToReceiveAd", "(Lcom/privotix/ads/PrivotixAd;Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;)V", "GetOnPrivotixFailedToReceiveAd_Lcom_privotix_ads_PrivotixAd_Lcom_privotix_ads_PrivotixAdRequest_PrivotixErrorCode_Handler:Com.Privotix.Ads.IPrivotixAdListenerInvoker, Android.SDK.Dorlator")]
		void OnPrivotixFailedToReceiveAd (global::Com.Privotix.Ads.IPrivotixAd p0, global::Com.Privotix.Ads.PrivotixAdRequest.PrivotixErrorCode p1);

		[Register ("onPrivotixLeaveApplication", "(Lcom/privotix/ads/PrivotixAd;)V", "GetOnPrivotixLeaveApplication_Lcom_privotix_ads_PrivotixAd_Handler:Com.Privotix.Ads.IPrivotixAdListenerInvoker, Android.SDK.Dorlator")]
		void OnPrivotixLeaveApplication (global::Com.Privotix.Ads.IPrivotixAd p0);

		[Register ("onPrivotixPresentScreen", "(Lcom/privotix/ads/PrivotixAd;)V", "GetOnPrivotixPresentScreen_Lcom_privotix_ads_PrivotixAd_Handler:Com.Privotix.Ads.IPrivotixAdListenerInvoker, Android.SDK.Dorlator")]
		void OnPrivotixPresentScreen (global::Com.Privotix.Ads.IPrivotixAd p0);

		/// <summary>
		/// The Java name "onPrivotixReceiveAd" in the Register string is what Java calls; renaming
		/// the C# method alone does not change that link.
		/// </summary>
		[Register ("onPrivotixReceiveAd", "(Lcom/privotix/ads/PrivotixAd;)V", "GetOnPrivotixReceiveAd_Lcom_privotix_ads_PrivotixAd_Handler:Com.Privotix.Ads.IPrivotixAdListenerInvoker, Android.SDK.Dorlator")]
		void OnPrivotixReceiveAd (global::Com.Privotix.Ads.IPrivotixAd p0);
	}
}
