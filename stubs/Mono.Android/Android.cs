// Stands in for the Android framework types of Mono.Android that the project calls (Android.App,
// Android.Content, Android.OS, Android.Widget, Android.Locations, Android.Util, Android.Net) and for
// their Java side in the in-process VM. ActivityHost stands in for the system that runs activities.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Jni;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1 }

	/// <summary>Declares an activity as the app's manifest would.</summary>
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
	}

	/// <summary>An activity. The system (ActivityHost) calls its lifecycle in Java, which reaches the
	/// managed overrides through the connectors below, as on a device.</summary>
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Context
	{
		internal Activity caller;
		internal int requestCode = -1;

		public Activity () { }
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Intent Intent { get; set; }

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
		public void StartActivity (Intent intent) => ActivityHost.Current.Start (this, intent, -1);
		public void StartActivityForResult (Intent intent, int requestCode) => ActivityHost.Current.Start (this, intent, requestCode);
		public void Finish () => ActivityHost.Current.Finish (this);
		public void RunOnUiThread (Action action) => ActivityHost.Current.Post (action);

		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler")]
		protected virtual void OnCreate (Bundle savedInstanceState) { }
		[Register ("onStart", "()V", "GetOnStartHandler")]
		protected virtual void OnStart () { }
		[Register ("onResume", "()V", "GetOnResumeHandler")]
		protected virtual void OnResume () { }
		[Register ("onPause", "()V", "GetOnPauseHandler")]
		protected virtual void OnPause () { }
		[Register ("onStop", "()V", "GetOnStopHandler")]
		protected virtual void OnStop () { }
		[Register ("onDestroy", "()V", "GetOnDestroyHandler")]
		protected virtual void OnDestroy () { }
		[Register ("onBackPressed", "()V", "GetOnBackPressedHandler")]
		public virtual void OnBackPressed () => Finish ();
		[Register ("onActivityResult", "(IILandroid/content/Intent;)V", "GetOnActivityResult_IILandroid_content_Intent_Handler")]
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }

		static Activity This (IntPtr h) => GetObject<Activity> (h, JniHandleOwnership.DoNotTransfer);
		static Delegate V (Action<Activity> call) => new Action<IntPtr, IntPtr> ((env, h) => call (This (h)));
		static Delegate GetOnCreate_Landroid_os_Bundle_Handler () => new Action<IntPtr, IntPtr, IntPtr> ((env, h, b) => This (h).OnCreate (GetObject<Bundle> (b, JniHandleOwnership.DoNotTransfer)));
		static Delegate GetOnStartHandler () => V (a => a.OnStart ());
		static Delegate GetOnResumeHandler () => V (a => a.OnResume ());
		static Delegate GetOnPauseHandler () => V (a => a.OnPause ());
		static Delegate GetOnStopHandler () => V (a => a.OnStop ());
		static Delegate GetOnDestroyHandler () => V (a => a.OnDestroy ());
		static Delegate GetOnBackPressedHandler () => V (a => a.OnBackPressed ());
		static Delegate GetOnActivityResult_IILandroid_content_Intent_Handler () => new Action<IntPtr, IntPtr, int, int, IntPtr> ((env, h, code, result, data) =>
			This (h).OnActivityResult (code, (Result) result, GetObject<Intent> (data, JniHandleOwnership.DoNotTransfer)));
	}

	/// <summary>The system's side of activities: starts them (the launcher's start is Launch), runs
	/// their lifecycle in Java, keeps the back stack and posts work to the UI thread. A device program
	/// puts its own subclass in Current to run the UI thread and to serve outside intents.</summary>
	public class ActivityHost
	{
		public static ActivityHost Current { get; set; } = new ActivityHost ();

		readonly List<Activity> stack = new List<Activity> ();

		public IReadOnlyList<Activity> Activities => stack;
		public Activity Top => stack.LastOrDefault ();

		/// <summary>Runs the action on the UI thread; here, at once on the calling thread.</summary>
		public virtual void Post (Action action) => action ();

		public Activity Launch (Type activity) => Start (null, new Intent (null, activity), -1);

		/// <summary>Presses the back key on the top activity.</summary>
		public void Back () => Call (Top, "onBackPressed", "()V");

		public virtual Activity Start (Activity caller, Intent intent, int requestCode)
		{
			if (intent.Component == null) {
				StartOutside (caller, intent, requestCode);
				return null;
			}
			var previous = Top;
			Call (previous, "onPause", "()V");
			var a = (Activity) Activator.CreateInstance (intent.Component);
			a.Intent = intent;
			a.caller = caller;
			a.requestCode = requestCode;
			stack.Add (a);
			Call (a, "onCreate", "(Landroid/os/Bundle;)V", (object) null);
			Call (a, "onStart", "()V");
			Call (a, "onResume", "()V");
			Call (previous, "onStop", "()V");
			if (previous != null && Attribute.GetCustomAttribute (previous.GetType (), typeof (ActivityAttribute)) is ActivityAttribute { NoHistory: true })
				Finish (previous);
			return a;
		}

		/// <summary>An intent that no activity of the app serves (browser, share, e-mail, player): it is
		/// printed, and the caller comes back as from an app that returned no result.</summary>
		protected virtual void StartOutside (Activity caller, Intent intent, int requestCode)
		{
			Console.WriteLine ("Intent: " + intent);
			if (requestCode >= 0 && caller == Top) {
				Call (caller, "onPause", "()V");
				Call (caller, "onActivityResult", "(IILandroid/content/Intent;)V", requestCode, (int) Result.Canceled, null);
				Call (caller, "onResume", "()V");
			}
		}

		public virtual void Finish (Activity a)
		{
			if (!stack.Contains (a))
				return;
			var wasTop = a == Top;
			if (wasTop)
				Call (a, "onPause", "()V");
			stack.Remove (a);
			if (a.requestCode >= 0 && stack.Contains (a.caller))
				Call (a.caller, "onActivityResult", "(IILandroid/content/Intent;)V", a.requestCode, (int) Result.Canceled, null);
			if (wasTop && Top != null) {
				Call (Top, "onStart", "()V");
				Call (Top, "onResume", "()V");
			}
			if (wasTop)
				Call (a, "onStop", "()V"); // one below the top was stopped when it was covered
			Call (a, "onDestroy", "()V");
		}

		static void Call (Activity a, string name, string sig, params object[] args)
		{
			if (a != null)
				((JObject) Vm.Deref (a.Handle)).Call (name, sig, args);
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public const string ConnectivityService = "connectivity";

		public Res.Resources Resources => Res.Resources.System;
		/// <summary>The app's private files: device setting PELNOVO_FILES, else in the device's storage.</summary>
		public Java.IO.File FilesDir => new Java.IO.File (OS.Environment.Folder ("PELNOVO_FILES", "files"));

		public Java.Lang.Object GetSystemService (string name) => name == ConnectivityService ? new Net.ConnectivityManager () : null;
	}

	/// <summary>What to start: an activity type of the app, or an action with data for another app.</summary>
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionSendto = "android.intent.action.SENDTO";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";

		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();

		public Intent (Context context, Type type) { Component = type; }
		public Intent (string action, Net.Uri uri = null) { Action = action; Data = uri; }
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Type Component { get; }
		public string Action { get; }
		public Net.Uri Data { get; }

		public Intent PutExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public override string ToString () => string.Join (" ", new [] { Action ?? Component?.Name, Data?.ToString () }.Concat (extras.Select (e => e.Key + "=" + e.Value)).Where (s => s != null));
	}
}

namespace Android.Content.Res
{
	public sealed class Resources
	{
		public static readonly Resources System = new Resources ();
		public Util.DisplayMetrics DisplayMetrics { get; } = new Util.DisplayMetrics ();
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1 }

	[Flags]
	public enum ConfigChanges { KeyboardHidden = 32, Orientation = 128, ScreenSize = 1024, SmallestScreenSize = 2048 }
}

namespace Android.Util
{
	/// <summary>The screen's density: 2 pixels to a density-independent pixel unless set otherwise.</summary>
	public sealed class DisplayMetrics
	{
		public float Density { get; set; } = 2f;
	}

	public interface IAttributeSet : IJavaObject { }
}

namespace Android.Net
{
	public sealed class Uri
	{
		readonly string text;
		Uri (string text) { this.text = text; }
		public static Uri Parse (string text) => new Uri (text);
		public override string ToString () => text;
	}

	public enum ConnectivityType { Mobile = 0, Wifi = 1 }

	/// <summary>The device's network: device setting PELNOVO_CONNECTION (wifi, mobile or none; wifi when unset).</summary>
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public sealed class ConnectivityManager : Java.Lang.Object
	{
		internal ConnectivityManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { }

		public NetworkInfo ActiveNetworkInfo => (System.Environment.GetEnvironmentVariable ("PELNOVO_CONNECTION") ?? "wifi") switch {
			"wifi" => new NetworkInfo (ConnectivityType.Wifi),
			"mobile" => new NetworkInfo (ConnectivityType.Mobile),
			_ => null,
		};
	}

	public sealed class NetworkInfo
	{
		internal NetworkInfo (ConnectivityType type) { Type = type; }
		public ConnectivityType Type { get; }
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	/// <summary>The stand-in device's make and model.</summary>
	public static class Build
	{
		public const string Manufacturer = "PelnoVo", Model = "Device 360x640";
	}

	/// <summary>The device's storage: a folder is a device setting, else lies in PelnoVoDevice under the user's local data.</summary>
	public static class Environment
	{
		public const string DirectoryDownloads = "Download";

		/// <summary>The download folder: device setting PELNOVO_DOWNLOADS.</summary>
		public static Java.IO.File GetExternalStoragePublicDirectory (string type) => new Java.IO.File (Folder (type == DirectoryDownloads ? "PELNOVO_DOWNLOADS" : null, type));

		internal static string Folder (string setting, string name) => (setting == null ? null : System.Environment.GetEnvironmentVariable (setting))
			?? System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.LocalApplicationData), "PelnoVoDevice", name);
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Java.Lang.Object
	{
		protected FrameLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Locations
{
	public enum Availability { OutOfService = 0, TemporarilyUnavailable = 1, Available = 2 }

	[Register ("android/location/LocationListener")]
	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
		void OnProviderDisabled (string provider);
		void OnProviderEnabled (string provider);
		void OnStatusChanged (string provider, [GeneratedEnum] Availability status, Bundle extras);
	}

	/// <summary>A geographic position; its values live in the Java object.</summary>
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		static IntPtr class_ref = JNIEnv.FindClass ("android/location/Location");

		protected Location (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Location (string provider) : base (JNIEnv.StartCreateInstance (class_ref, IntPtr.Zero), JniHandleOwnership.TransferLocalRef)
		{
			var p = JNIEnv.NewString (provider);
			JNIEnv.FinishCreateInstance (Handle, class_ref, JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V"), new JValue (p));
			JNIEnv.DeleteLocalRef (p);
		}

		public double Latitude {
			get => JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getLatitude", "()D"));
			set => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setLatitude", "(D)V"), new JValue (value));
		}

		public double Longitude {
			get => JNIEnv.CallDoubleMethod (Handle, JNIEnv.GetMethodID (class_ref, "getLongitude", "()D"));
			set => JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (class_ref, "setLongitude", "(D)V"), new JValue (value));
		}
	}
}

namespace Jni
{
	[JavaClass ("android/content/Context")]
	public abstract class JContext : JObject { }

	[JavaClass ("android/app/Activity")]
	public class JActivity : JContext { }

	[JavaClass ("android/content/Intent")]
	public class JIntent : JObject { }

	[JavaClass ("android/widget/FrameLayout")]
	public class JFrameLayout : JObject { }

	[JavaClass ("android/location/LocationListener")]
	public interface LocationListener { }

	[JavaClass ("android/location/Location")]
	public class JLocation : JObject
	{
		public double Latitude, Longitude;

		[Java ("<init>", "(Ljava/lang/String;)V")]
		public void Init (string provider) { }
		[Java ("()D")]
		public double getLatitude () => Latitude;
		[Java ("(D)V")]
		public void setLatitude (double value) => Latitude = value;
		[Java ("()D")]
		public double getLongitude () => Longitude;
		[Java ("(D)V")]
		public void setLongitude (double value) => Longitude = value;
	}
}
