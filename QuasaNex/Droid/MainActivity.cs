using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using PelnoVo;
using Xamarin.Forms;

namespace QuasaNex.Droid
{
    /// <summary>
    /// The app's screen: Forms with the shared App, the Android LocalIO, the back key passed to Root,
    /// and the detail page's comment prompt when the player started there returns.
    /// </summary>
    [Activity(Label = "JKAnimado", Theme = "@android:style/Theme.Black.NoTitleBar", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.KeyboardHidden | ConfigChanges.ScreenSize | ConfigChanges.SmallestScreenSize)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Forms.Init(this, savedInstanceState);
            DependencyService.RegisterSingleton<LocalIO>(new AndroidIO(this));
            LoadApplication(new App());
        }

        /// <summary>
        /// Root decides: it goes back to the last page, or asks, saves and closes the app itself.
        /// </summary>
        public override async void OnBackPressed()
        {
            await App.root.OnBackPressed();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == AndroidIO.PlayerRequest)
            {
                App.isPlaying = false;
                if (App.root.detailPage != null && App.root.detailPage.IsVisible) App.root.detailPage.AfterWatch();
            }
        }
    }
}
