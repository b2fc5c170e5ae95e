/*
 * Launcher screen: on its first resume it registers the Font Awesome icon module and initializes
 * the cached-image renderer, waits one second, starts MainActivity and finishes itself. Setup is
 * called on every resume and posts its work to the UI thread. isInit is set before the await, so a
 * resume during the wait finds it true and cannot start MainActivity again. NoHistory keeps the
 * screen off the back stack.
 */
using System;
using Android.App;
using Android;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Content.PM;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Iconize;
using Plugin.Iconize.Fonts;

namespace QuasaNex.Droid
{
    [Activity(Label = "JKAnimado", Theme = "@android:style/Theme.Black.NoTitleBar", MainLauncher = true, NoHistory = true, ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = (global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.KeyboardHidden | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.SmallestScreenSize))]
    public class SplashActivity : Activity
    {
        /// <summary>
        /// Guards Setup so that its work runs only once per activity instance.
        /// </summary>
        private bool isInit = false;

        protected override void OnStart()
        {
            base.OnStart();
        }

        /// <summary>
        /// Divides by display density and truncates: 300 pixels at density 2.0 gives 150.
        /// </summary>
        private int ConvertPixelsToDp(float pixelValue)
        {
            return (int)(pixelValue / this.Resources.DisplayMetrics.Density);
        }

        protected override void OnResume()
        {
            base.OnResume();
            Setup(this, EventArgs.Empty);
        }

        private void Setup(object sender, EventArgs args)
        {
            RunOnUiThread(async () => {
                if (!isInit)
                {
                    isInit = true;
                    Plugin.Iconize.Iconize.With(new Plugin.Iconize.Fonts.FontAwesomeModule());
                    FFImageLoading.Forms.Droid.CachedImageRenderer.Init(false);
                    await Task.Delay(1000);
                    StartActivity(typeof(MainActivity));

                    this.Finish();
                }

                return;
            });
        }
    }
}
