using System;
using Android.Runtime;

namespace Com.Privotix.Ads
{
	/// <summary>
	/// An ad that loads through a request and reports to a listener. Java objects that implement it
	/// and have no managed peer are reached through IPrivotixAdInvoker.
	/// </summary>
	[Register ("com/privotix/ads/PrivotixAd", "", "Com.Privotix.Ads.IPrivotixAdInvoker")]
	public partial interface IPrivotixAd : IJavaObject
	{
		bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Privotix.Ads.IPrivotixAdInvoker, Android.SDK.Dorlator")] get;
		}

		[Register ("loadAd", "(Lcom/privotix/ads/PrivotixAdRequest;)V", "GetLoadAd_Lcom_privotix_ads_PrivotixAdRequest_Handler:Com.Privotix.Ads.IPrivotixAdInvoker, Android.SDK.Dorlator")]
		void LoadAd (global::Com.Privotix.Ads.PrivotixAdRequest p0);

		[Register ("setAdListener", "(Lcom/privotix/ads/PrivotixAdListener;)V", "GetSetAdListener_Lcom_privotix_ads_PrivotixAdListener_Handler:Com.Privotix.Ads.IPrivotixAdInvoker, Android.SDK.Dorlator")]
		void SetAdListener (global::Com.Privotix.Ads.IPrivotixAdListener p0);

		[Register ("stopLoading", "()V", "GetStopLoadingHandler:Com.Privotix.Ads.IPrivotixAdInvoker, Android.SDK.Dorlator")]
		void StopLoading ();
	}
}
