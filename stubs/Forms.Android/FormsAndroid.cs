// Stands in for Xamarin.Forms.Platform.Android: Forms.Init on an activity and FormsAppCompatActivity,
// whose window is the device's Forms screen (FormsDevice) with the device's back key sent to the activity.
using Android.App;
using Android.OS;
using Phone = FormsDevice.Platform;

namespace Xamarin.Forms
{
	public static class Forms
	{
		/// <summary>Makes Forms usable on the activity's window: a fresh screen at the device's size.</summary>
		public static void Init (Activity activity, Bundle bundle)
		{
			Phone.Init (Phone.Screen?.Width ?? 360, Phone.Screen?.Height ?? 640);
			Phone.Screen.BackHandler = () => ActivityHost.Current.Back ();
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : Activity
	{
		protected void LoadApplication (Application application) => Phone.LoadApplication (application);
	}
}
