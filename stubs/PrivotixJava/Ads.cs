// Stands in for the ad SDK's Java library (the .aar the binding carries): its classes under
// com/privotix/ads in the in-process VM. It never asks a network: an ad request with an ad id is
// answered with an ad, one without is an invalid request.
using System;
using System.Collections.Generic;
using Jni;

namespace PrivotixJava
{
	[JavaClass ("com/privotix/ads/PrivotixAd")]
	public interface PrivotixAd { }

	[JavaClass ("com/privotix/ads/PrivotixAdListener")]
	public interface PrivotixAdListener { }

	[JavaClass ("com/privotix/ads/DebugListener")]
	public interface DebugListener { }

	[JavaClass ("com/privotix/ads/PrivotixNativeAdsManager$Listener")]
	public interface NativeAdsListener { }

	/// <summary>Switches the SDK's log lines: on to the console, onS to the system log (standard
	/// error), off for none.</summary>
	[JavaClass ("com/privotix/ads/Utils")]
	public class Utils : JObject
	{
		static int mode;

		[Java ("()V")]
		public static void on () => mode = 1;
		[Java ("()V")]
		public static void onS () => mode = 2;
		[Java ("()V")]
		public static void off () => mode = 0;

		public static void Log (string line)
		{
			if (mode != 0)
				(mode == 1 ? Console.Out : Console.Error).WriteLine ("PrivotixSDK: " + line);
		}
	}

	[JavaClass ("com/privotix/ads/PrivotixAdRequest$Gender")]
	public sealed class Gender : JEnum
	{
		Gender (string name) : base (name) { }
		public static readonly Gender UNKNOWN = new Gender ("UNKNOWN"), MALE = new Gender ("MALE"), FEMALE = new Gender ("FEMALE");
	}

	[JavaClass ("com/privotix/ads/PrivotixAdRequest$PrivotixErrorCode")]
	public sealed class PrivotixErrorCode : JEnum
	{
		PrivotixErrorCode (string name) : base (name) { }
		public static readonly PrivotixErrorCode INTERNAL_ERROR = new PrivotixErrorCode ("INTERNAL_ERROR"), INVALID_REQUEST = new PrivotixErrorCode ("INVALID_REQUEST"),
			NETWORK_ERROR = new PrivotixErrorCode ("NETWORK_ERROR"), NO_FILL = new PrivotixErrorCode ("NO_FILL");
	}

	/// <summary>What an ad request targets; every getter returns what was set.</summary>
	[JavaClass ("com/privotix/ads/PrivotixAdRequest")]
	public class PrivotixAdRequest : JObject
	{
		const string R = "Lcom/privotix/ads/PrivotixAdRequest;";
		int age;
		JDate birthday;
		Gender gender = Gender.UNKNOWN;
		JLocation location;
		readonly HashSet<object> keywords = new HashSet<object> (), testDevices = new HashSet<object> ();
		readonly Dictionary<object, object> publisherExtraData = new Dictionary<object, object> ();

		[Java ("()I")]
		public int getAge () => age;
		[Java ("(I)V")]
		public void setAge (int value) => age = value;
		[Java ("()Ljava/util/Date;")]
		public JDate getBirthday () => birthday;
		[Java ("(Ljava/util/Date;)" + R)]
		public PrivotixAdRequest setBirthday (JDate date) { birthday = date; return this; }
		[Java ("()" + R)]
		public PrivotixAdRequest clearBirthday () { birthday = null; return this; }
		[Java ("()Lcom/privotix/ads/PrivotixAdRequest$Gender;")]
		public Gender getGender () => gender;
		[Java ("(Lcom/privotix/ads/PrivotixAdRequest$Gender;)" + R)]
		public PrivotixAdRequest setGender (Gender value) { gender = value ?? Gender.UNKNOWN; return this; }
		[Java ("()Ljava/util/Set;")]
		public HashSet<object> getKeywords () => keywords;
		[Java ("(Ljava/lang/String;)" + R)]
		public PrivotixAdRequest addKeyword (string keyword) { keywords.Add (keyword); return this; }
		[Java ("(Ljava/util/Set;)" + R)]
		public PrivotixAdRequest addKeywords (HashSet<object> values) { keywords.UnionWith (values); return this; }
		[Java ("(Ljava/util/Set;)" + R)]
		public PrivotixAdRequest setKeywords (HashSet<object> values) { keywords.Clear (); return addKeywords (values); }
		[Java ("()Landroid/location/Location;")]
		public JLocation getLocation () => location;
		[Java ("(Landroid/location/Location;)" + R)]
		public PrivotixAdRequest setLocation (JLocation value) { location = value; return this; }
		[Java ("(Ljava/lang/String;)" + R)]
		public PrivotixAdRequest addTestDevice (string id) { testDevices.Add (id); return this; }
		[Java ("(Ljava/util/Set;)" + R)]
		public PrivotixAdRequest setTestDevices (HashSet<object> ids) { testDevices.Clear (); testDevices.UnionWith (ids); return this; }
		[Java ("(Ljava/lang/String;)Z")]
		public bool isTestDevice (string id) => testDevices.Contains (id);
		[Java ("(Ljava/lang/String;Ljava/lang/String;)" + R)]
		public PrivotixAdRequest addPublisherExtraData (string key, string value) { publisherExtraData [key] = value; return this; }
		[Java ("()Ljava/util/Map;")]
		public Dictionary<object, object> getPublisherExtraData () => publisherExtraData;

		public override string toString () => $"keywords [{string.Join (", ", keywords)}], gender {gender.Name}";
	}

	[JavaClass ("com/privotix/ads/PrivotixAdSize")]
	public sealed class PrivotixAdSize : JObject
	{
		public static readonly PrivotixAdSize BANNER = new PrivotixAdSize { width = 320, height = 50 };
		int width, height;

		[Java ("()I")]
		public int getWidth () => width;
		[Java ("()I")]
		public int getHeight () => height;

		public override string toString () => width + "x" + height;
	}

	/// <summary>What the banner and the interstitial share: an ad id, the listeners, and an ad that is
	/// ready once received. The SDK reports through its own onDorlator* methods, which a managed
	/// subclass may override.</summary>
	public abstract class AdView : JFrameLayout, PrivotixAd, LocationListener
	{
		protected const string Code = "Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;", Ad = "(Lcom/privotix/ads/PrivotixAd;)V";
		protected string adId, platform;
		protected JObject listener, debugListener;
		protected bool ready;

		protected abstract string Kind { get; }

		[Java ("()Z")]
		public bool isReady () => ready;
		[Java ("(Lcom/privotix/ads/PrivotixAdListener;)V")]
		public void setAdListener (JObject value) => listener = value;
		[Java ("(Lcom/privotix/ads/DebugListener;)V")]
		public void setDebugListener (JObject value) => debugListener = value;

		[Java ("(Lcom/privotix/ads/PrivotixAdRequest;)V")]
		public void loadAd (PrivotixAdRequest request)
		{
			Utils.Log ($"{Kind} '{adId}' ({platform}) loads: {request?.toString ()}");
			if (string.IsNullOrEmpty (adId))
				Call ("onDorlatorAdFailed", "(" + Code + ")V", PrivotixErrorCode.INVALID_REQUEST);
			else
				Call ("onDorlatorAdReceived", "()V");
		}

		[Java ("()V")]
		public void destroy ()
		{
			ready = false;
			listener = debugListener = null;
			Utils.Log ($"{Kind} '{adId}' destroyed");
		}

		[Java ("()V")]
		public void onDorlatorAdReceived ()
		{
			ready = true;
			Utils.Log ($"{Kind} '{adId}' received an ad");
			listener?.Call ("onPrivotixReceiveAd", Ad, this);
		}

		[Java ("(" + Code + ")V")]
		public void onDorlatorAdFailed (PrivotixErrorCode code)
		{
			ready = false;
			Utils.Log ($"{Kind} '{adId}' failed: {code.Name}");
			listener?.Call ("onPrivotixFailedToReceiveAd", "(Lcom/privotix/ads/PrivotixAd;" + Code + ")V", this, code);
		}

		[Java ("()V")]
		public void onDorlatorPresent ()
		{
			listener?.Call ("onPrivotixPresentScreen", Ad, this);
			debugListener?.Call ("impOk", "()V");
		}

		[Java ("()V")]
		public void onDorlatorDismiss () => listener?.Call ("onPrivotixDismissScreen", Ad, this);
	}

	[JavaClass ("com/privotix/ads/PrivotixInterstitialAd")]
	public class PrivotixInterstitialAd : AdView
	{
		protected override string Kind => "interstitial";

		[Java ("<init>", "(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V")]
		public void Init (JActivity activity, string adId, string platform) { this.adId = adId; this.platform = platform; }

		/// <summary>Shows a ready ad full screen (present, an impression), then closes it (dismiss).
		/// The ad is used up: the next one needs a new load.</summary>
		[Java ("()V")]
		public void show ()
		{
			if (!ready) {
				Utils.Log ($"{Kind} '{adId}' is not ready");
				return;
			}
			ready = false;
			Call ("onDorlatorPresent", "()V");
			Console.WriteLine ($"[full-screen ad '{adId}' shown]");
			Call ("onDorlatorDismiss", "()V");
		}
	}

	[JavaClass ("com/privotix/ads/PrivotixBanner")]
	public class PrivotixBanner : AdView
	{
		PrivotixAdSize size;

		protected override string Kind => "banner " + size.toString ();

		[Java ("<init>", "(Landroid/app/Activity;Ljava/lang/String;Lcom/privotix/ads/PrivotixAdSize;Ljava/lang/String;)V")]
		public void Init (JActivity activity, string adId, PrivotixAdSize size, string platform) { this.adId = adId; this.size = size; this.platform = platform; }
	}

	[JavaClass ("com/privotix/ads/PrivotixNativeAd")]
	public sealed class PrivotixNativeAd : JObject, PrivotixAd
	{
		readonly string title;

		public PrivotixNativeAd (string title) { this.title = title; }

		[Java ("()Ljava/lang/String;")]
		public string getTitle () => title;
	}

	/// <summary>Loads a number of native ads for one ad id and hands them out in turn.</summary>
	[JavaClass ("com/privotix/ads/PrivotixNativeAdsManager")]
	public class PrivotixNativeAdsManager : JObject
	{
		const string Code = "Lcom/privotix/ads/PrivotixAdRequest$PrivotixErrorCode;";
		string adId;
		int count, next;
		bool loading;
		JObject listener;
		readonly List<PrivotixNativeAd> ads = new List<PrivotixNativeAd> ();

		[Java ("<init>", "(Landroid/app/Activity;Ljava/lang/String;I)V")]
		public void Init (JActivity activity, string adId, int count) { this.adId = adId; this.count = count; }
		[Java ("(Lcom/privotix/ads/PrivotixNativeAdsManager$Listener;)V")]
		public void setListener (JObject value) => listener = value;
		[Java ("()Z")]
		public bool isLoading () => loading;
		[Java ("()Z")]
		public bool isReady () => ads.Count > 0;
		[Java ("()I")]
		public int getUniqueNativeAdCount () => ads.Count;
		[Java ("()V")]
		public void loadAds () => loadAds (new PrivotixAdRequest ());

		[Java ("(Lcom/privotix/ads/PrivotixAdRequest;)V")]
		public void loadAds (PrivotixAdRequest request)
		{
			ads.Clear ();
			next = 0;
			Utils.Log ($"native ads '{adId}' load {count}: {request?.toString ()}");
			if (string.IsNullOrEmpty (adId)) {
				listener?.Call ("onPrivotixFailedToReceiveAds", "(" + Code + ")V", PrivotixErrorCode.INVALID_REQUEST);
				return;
			}
			loading = true;
			for (int i = 0; i < count; i++)
				new DownLoadNativeAds (this, i).download ();
			loading = false;
			listener?.Call ("onPrivotixReceiveAds", "()V");
		}

		/// <summary>The next of the loaded ads, starting over after the last one.</summary>
		[Java ("()Lcom/privotix/ads/PrivotixNativeAd;")]
		public PrivotixNativeAd nextNativeAd () => ads.Count == 0 ? null : ads [next++ % ads.Count];

		/// <summary>Fetches one native ad and, as its listener, adds it to the manager.</summary>
		[JavaClass ("com/privotix/ads/PrivotixNativeAdsManager$DownLoadNativeAds")]
		public sealed class DownLoadNativeAds : JObject, PrivotixAdListener
		{
			readonly PrivotixNativeAdsManager manager;
			readonly int index;

			public DownLoadNativeAds (PrivotixNativeAdsManager manager, int index) { this.manager = manager; this.index = index; }

			[Java ("()V")]
			public void download () => Call ("onPrivotixReceiveAd", "(Lcom/privotix/ads/PrivotixAd;)V", new PrivotixNativeAd ($"{manager.adId} #{index + 1}"));
			[Java ("(Lcom/privotix/ads/PrivotixAd;)V")]
			public void onPrivotixReceiveAd (PrivotixNativeAd ad) => manager.ads.Add (ad);
		}
	}
}
