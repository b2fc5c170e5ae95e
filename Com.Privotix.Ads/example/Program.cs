// The ad library's example: an activity asks for an interstitial, a banner and native ads with one
// request, shows the interstitial and prints every event that comes back from the SDK.
using System;
using Android.App;
using Android.OS;

namespace Com.Privotix.Ads.Example
{
	class AdsActivity : Activity
	{
		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Utils.On ();
			// One request is built here and passed to all three loads below, so the keyword and
			// gender apply to each. AddKeyword and SetGender return the request, which is why they
			// can be chained.
			var request = new PrivotixAdRequest ().AddKeyword ("anime").SetGender (PrivotixAdRequest.Gender.Female);

			var interstitial = new PrivotixInterstitialAd (this, "example-interstitial", "android");
			// The handlers are attached before LoadAd, so a result reported during or soon after
			// loading reaches them.
			interstitial.PrivotixReceiveAd += (s, e) => Console.WriteLine ("interstitial: received, ready " + interstitial.IsReady);
			interstitial.PrivotixFailedToReceiveAd += (s, e) => Console.WriteLine ("interstitial: failed, " + e.P1);
			interstitial.PrivotixPresentScreen += (s, e) => Console.WriteLine ("interstitial: present");
			interstitial.ImpOk += (s, e) => Console.WriteLine ("interstitial: impression");
			interstitial.PrivotixDismissScreen += (s, e) => Console.WriteLine ("interstitial: dismiss");
			interstitial.LoadAd (request);
			interstitial.Show ();

			var banner = new PrivotixBanner (this, "example-banner", PrivotixAdSize.Banner, "android");
			// Each read of PrivotixAdSize.Banner and of its sides goes through JNI again.
			banner.PrivotixReceiveAd += (s, e) => Console.WriteLine ($"banner: received {PrivotixAdSize.Banner.Width}x{PrivotixAdSize.Banner.Height}, ready {banner.IsReady}");
			banner.PrivotixFailedToReceiveAd += (s, e) => Console.WriteLine ("banner: failed, " + e.P1);
			banner.LoadAd (request);

			var natives = new PrivotixNativeAdsManager (this, "example-native", 3);
			// The listener keeps a reference to the manager so that its callback can read the
			// count and pull ads from the same manager.
			natives.SetListener (new NativeAds (natives));
			natives.LoadAds (request);
		}
	}

	/// <summary>
	/// NativeAds derives from Java.Lang.Object so that it can be handed to Java as the manager's
	/// Java listener interface.
	/// </summary>
	class NativeAds : Java.Lang.Object, PrivotixNativeAdsManager.IListener
	{
		readonly PrivotixNativeAdsManager manager;

		public NativeAds (PrivotixNativeAdsManager manager) { this.manager = manager; }

		public void OnPrivotixReceiveAds ()
		{
			Console.WriteLine ($"native ads: received {manager.UniqueNativeAdCount}");
			// NextNativeAd is called once for each counted ad, and the title of each is printed.
			for (int i = 0; i < manager.UniqueNativeAdCount; i++)
				Console.WriteLine ("native ad: " + manager.NextNativeAd ().Title);
		}

		public void OnPrivotixFailedToReceiveAds (PrivotixAdRequest.PrivotixErrorCode code) => Console.WriteLine ("native ads: failed, " + code);
	}

	static class Program
	{
		/// <summary>
		/// The entry point only launches AdsActivity; all the ad work happens in its OnCreate.
		/// </summary>
		static void Main () => ActivityHost.Current.Launch (typeof (AdsActivity));
	}
}
