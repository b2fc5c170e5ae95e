using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Locations;
using Android.Runtime;
using Com.Privotix.Ads;
using Xunit;

namespace Library.Tests
{
	/// <summary>The ad library as an app uses it: its bound classes on the Android stand-in, with every
	/// callback coming back from the SDK's Java side through the generated connectors.</summary>
	public class AdsTests
	{
		class TestActivity : Activity { }

		/// <summary>
		/// Extends Java.Lang.Object so that it can be handed to the Java side. Each callback is
		/// recorded as a string, so that a test can compare the order of the calls.
		/// </summary>
		class Listener : Java.Lang.Object, IPrivotixAdListener, PrivotixNativeAdsManager.IListener
		{
			public readonly List<string> Events = new List<string> ();
			public void OnPrivotixDismissScreen (IPrivotixAd ad) => Events.Add ("dismiss");
			public void OnPrivotixFailedToReceiveAd (IPrivotixAd ad, PrivotixAdRequest.PrivotixErrorCode code) => Events.Add ("failed " + code);
			public void OnPrivotixLeaveApplication (IPrivotixAd ad) => Events.Add ("leave");
			public void OnPrivotixPresentScreen (IPrivotixAd ad) => Events.Add ("present");
			/// <summary>
			/// Records whether the ad was ready at the moment the callback arrived.
			/// </summary>
			public void OnPrivotixReceiveAd (IPrivotixAd ad) => Events.Add ("received " + ad.IsReady);
			public void OnPrivotixReceiveAds () => Events.Add ("received ads");
			public void OnPrivotixFailedToReceiveAds (PrivotixAdRequest.PrivotixErrorCode code) => Events.Add ("failed ads " + code);
		}

		readonly Activity activity = new TestActivity ();

		[Fact]
		public void AdRequestKeepsWhatIsSet ()
		{
			var location = new Location ("gps") { Latitude = 40.4, Longitude = -3.7 };
			var request = new PrivotixAdRequest ().AddKeyword ("anime").AddKeywords (new [] { "drama" })
				.SetGender (PrivotixAdRequest.Gender.Male).SetBirthday (new Java.Util.Date (642902400000)).SetLocation (location)
				.AddTestDevice ("device-1").AddPublisherExtraData ("channel", "es");

			// The keywords are sorted before comparing, so the test does not depend on the order
			// in which the request returns them.
			Assert.Equal (new [] { "anime", "drama" }, request.Keywords.OrderBy (k => k));
			// The gender and error codes are Java objects, so they are compared by reference.
			Assert.Same (PrivotixAdRequest.Gender.Male, request.GetGender ());
			Assert.Equal (642902400000, request.Birthday.Time);
			Assert.Same (location, request.Location);
			Assert.Equal (-3.7, request.Location.Longitude);
			Assert.True (request.IsTestDevice ("device-1"));
			Assert.False (request.IsTestDevice ("device-2"));
			Assert.Equal ("es", request.PublisherExtraData ["channel"]);
			// ClearBirthday returns the request itself, so the cleared field can be read straight
			// from the result.
			Assert.Null (request.ClearBirthday ().Birthday);
		}

		[Fact]
		public void InterstitialLoadsAndShowsThroughEventsAndListener ()
		{
			var events = new List<string> ();
			var ad = new PrivotixInterstitialAd (activity, "interstitial-1", "android");
			// Checks that the ad passed back through the connector is the same C# wrapper that was
			// loaded.
			ad.PrivotixReceiveAd += (s, e) => events.Add ("received " + (e.P0 == ad));
			ad.PrivotixPresentScreen += (s, e) => events.Add ("present");
			ad.PrivotixDismissScreen += (s, e) => events.Add ("dismiss");
			ad.LoadAd (new PrivotixAdRequest ());
			Assert.True (ad.IsReady);
			ad.Show ();
			Assert.Equal (new [] { "received True", "present", "dismiss" }, events);
			Assert.False (ad.IsReady);

			var listener = new Listener ();
			var other = new PrivotixInterstitialAd (activity, "interstitial-2", "android");
			// This second ad reports through the listener interface instead of events, and must
			// give the same sequence.
			other.SetAdListener (listener);
			other.LoadAd (new PrivotixAdRequest ());
			other.Show ();
			Assert.Equal (new [] { "received True", "present", "dismiss" }, listener.Events);
		}

		[Fact]
		public void EmptyAdIdFailsWithInvalidRequest ()
		{
			PrivotixFailedToReceiveAdEventArgs failed = null;
			var ad = new PrivotixInterstitialAd (activity, "", "android");
			ad.PrivotixFailedToReceiveAd += (s, e) => failed = e;
			ad.LoadAd (new PrivotixAdRequest ());
			// P1 carries the error code. Its ToString gives the Java constant's name.
			Assert.Same (PrivotixAdRequest.PrivotixErrorCode.InvalidRequest, failed.P1);
			Assert.Equal ("INVALID_REQUEST", failed.P1.ToString ());
			Assert.False (ad.IsReady);
		}

		[Fact]
		public void BannerLoadsUntilDestroyed ()
		{
			var banner = new PrivotixBanner (activity, "banner-1", PrivotixAdSize.Banner, "android");
			var received = 0;
			banner.PrivotixReceiveAd += (s, e) => received++;
			banner.LoadAd (new PrivotixAdRequest ());
			Assert.Equal (1, received);
			Assert.True (banner.IsReady);
			banner.Destroy ();
			Assert.False (banner.IsReady);
			Assert.Equal ((320, 50), (PrivotixAdSize.Banner.Width, PrivotixAdSize.Banner.Height));
		}

		[Fact]
		public void NativeAdsManagerLoadsAndHandsOutEachAd ()
		{
			var listener = new Listener ();
			var manager = new PrivotixNativeAdsManager (activity, "native-1", 3);
			manager.SetListener (listener);
			manager.LoadAds (new PrivotixAdRequest ().AddKeyword ("anime"));
			Assert.Equal (new [] { "received ads" }, listener.Events);
			Assert.Equal (3, manager.UniqueNativeAdCount);
			// The manager holds three ads. The first three draws are distinct, and the fourth
			// wraps round to the first.
			var titles = Enumerable.Range (0, 4).Select (i => manager.NextNativeAd ().Title).ToList ();
			Assert.Equal (3, titles.Take (3).Distinct ().Count ());
			Assert.Equal (titles [0], titles [3]);
		}

		[Fact]
		public void ShowReportsAnImpressionToTheDebugEvents ()
		{
			var impressions = 0;
			var ad = new PrivotixInterstitialAd (activity, "interstitial-3", "android");
			ad.ImpOk += (s, e) => impressions++;
			ad.LoadAd (new PrivotixAdRequest ());
			ad.Show ();
			Assert.Equal (1, impressions);
		}

		[Fact]
		public void UtilsSwitchesTheSdkLogLines ()
		{
			// The console writers are saved and restored in finally, so that later tests still
			// write to the real streams.
			var (stdout, stderr) = (Console.Out, Console.Error);
			var (output, errors) = (new StringWriter (), new StringWriter ());
			Console.SetOut (output);
			Console.SetError (errors);
			try {
				var ad = new PrivotixBanner (activity, "banner-log", PrivotixAdSize.Banner, "android");
				Utils.On ();
				ad.LoadAd (new PrivotixAdRequest ());
				Utils.Off ();
				ad.LoadAd (new PrivotixAdRequest ());
				Utils.OnS ();
				ad.LoadAd (new PrivotixAdRequest ());
				Utils.Off ();
			} finally {
				Console.SetOut (stdout);
				Console.SetError (stderr);
			}
			// Across the three loads, each stream must carry exactly two lines that name the
			// banner's id.
			Assert.Equal (2, output.ToString ().Split ('\n').Count (l => l.Contains ("banner-log")));
			Assert.Equal (2, errors.ToString ().Split ('\n').Count (l => l.Contains ("banner-log")));
		}

		[Fact]
		public void InvokerRefusesAHandleOfAnotherJavaClass ()
		{
			var request = new PrivotixAdRequest ();
			// The request's Java object does not implement the listener interface, so wrapping its
			// handle as one must throw.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IPrivotixAdListener> (request.Handle, JniHandleOwnership.DoNotTransfer));
		}

		[Fact]
		public void RemovingTheLastHandlerClearsTheListener ()
		{
			var events = new List<string> ();
			EventHandler<PrivotixReceiveAdEventArgs> received = (s, e) => events.Add ("received");
			EventHandler<PrivotixPresentScreenEventArgs> present = (s, e) => events.Add ("present");
			var ad = new PrivotixInterstitialAd (activity, "interstitial-4", "android");
			ad.PrivotixReceiveAd += received;
			ad.PrivotixPresentScreen += present;
			// Both handlers are removed after being added, so loading and showing must call
			// neither of them.
			ad.PrivotixReceiveAd -= received;
			ad.PrivotixPresentScreen -= present;
			ad.LoadAd (new PrivotixAdRequest ());
			ad.Show ();
			Assert.Empty (events);
		}
	}
}
