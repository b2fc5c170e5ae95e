using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Net;
using Com.Privotix.Ads;
using PelnoVo;
using Realms;

namespace QuasaNex.Droid
{
    /// <summary>
    /// The device services of the shared code on Android: files in the app's private folder and
    /// the download folder (id 1), intents for the player, browser, share and e-mail, the Privotix
    /// full-screen ad, and texts cached in Realm.
    /// </summary>
    public class AndroidIO : LocalIO
    {
        public const int PlayerRequest = 1;
        const string AdId = "quasanex-interstitial";

        readonly Activity activity;
        PrivotixInterstitialAd ad;

        public AndroidIO(Activity activity)
        {
            this.activity = activity;
        }

        string Files(string filename)
        {
            string dir = activity.FilesDir.AbsolutePath;
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, filename);
        }

        /// <summary>
        /// id 1 is the device's download folder; any other id the app's private files.
        /// </summary>
        public string GetDir(int id, string filename)
        {
            if (id != 1) return Files(filename);
            string dir = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath;
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, filename);
        }

        public void FileSave(string filename, string text)
        {
            File.WriteAllText(Files(filename), text);
        }

        public string FileLoad(string filename)
        {
            return File.ReadAllText(Files(filename));
        }

        public bool FileExist(string path)
        {
            return File.Exists(Files(path));
        }

        public void FileDelete(string path)
        {
            File.Delete(Files(path));
        }

        /// <summary>
        /// The device's player gets App.playerVideo's files and App.playerTitle; it reports back
        /// to MainActivity.OnActivityResult.
        /// </summary>
        public void StartPlayer()
        {
            var files = App.playerVideo.files.OrderBy(f => f.seq).Select(f => f.furl).ToList();
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(files[0]))
                .PutExtra("title", App.playerTitle)
                .PutExtra("files", string.Join(" ", files));
            App.isPlaying = true;
            activity.StartActivityForResult(intent, PlayerRequest);
        }

        /// <summary>
        /// An id made on the first call and kept in the app's files, so it lasts as long as the install.
        /// </summary>
        public string GetUniCode()
        {
            if (!FileExist("unicode")) FileSave("unicode", Guid.NewGuid().ToString("N"));
            return FileLoad("unicode");
        }

        public string getDeviceName()
        {
            return Android.OS.Build.Manufacturer + " " + Android.OS.Build.Model;
        }

        /// <summary>
        /// The video quality (hd) the connection allows: 2 on wifi, 1 on mobile data (a download then
        /// asks first), 0 with no network.
        /// </summary>
        public int GetConnectionType()
        {
            var network = ((ConnectivityManager)activity.GetSystemService(Context.ConnectivityService)).ActiveNetworkInfo;
            return network == null ? 0 : network.Type == ConnectivityType.Wifi ? 2 : 1;
        }

        public void OpenWebBrowser(string url)
        {
            activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)));
        }

        public string GetLanguage()
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
        }

        public void SendEmail(string title, string message, string receiver)
        {
            activity.StartActivity(new Intent(Intent.ActionSendto, Android.Net.Uri.Parse("mailto:" + receiver))
                .PutExtra(Intent.ExtraSubject, title).PutExtra(Intent.ExtraText, message));
        }

        public void ShareLink(string message)
        {
            activity.StartActivity(new Intent(Intent.ActionSend).PutExtra(Intent.ExtraText, message));
        }

        /// <summary>
        /// Loads a new interstitial; with isShowNow it shows as soon as it is received.
        /// </summary>
        public void PreloadFullScreenAd(bool isShowNow)
        {
            FullScreenAdRelease();
            var loading = ad = new PrivotixInterstitialAd(activity, AdId, "android");
            if (isShowNow) loading.PrivotixReceiveAd += (s, e) => loading.Show();
            loading.LoadAd(new PrivotixAdRequest());
        }

        public void OpenFullScreenAd()
        {
            if (ad != null && ad.IsReady) ad.Show();
        }

        public void FullScreenAdRelease()
        {
            if (ad != null) ad.Destroy();
            ad = null;
        }

        // No sign-in service is linked on this device.
        public void FacebookLogin() { }
        public void FacebookLogout() { }

        /// <summary>
        /// Keeps content under sign for expireSec seconds (negative: until replaced).
        /// </summary>
        public void SetCache(string sign, string _content, double expireSec = -1)
        {
            var realm = Realm.GetInstance();
            realm.Write(() =>
            {
                var cache = realm.All<FileCache>().FirstOrDefault(c => c.sign == sign);
                if (cache == null) realm.Add(cache = new FileCache { sign = sign });
                cache.content = _content;
                cache.expiry = expireSec < 0 ? 0 : Tool.GetTimeNow() + expireSec;
            });
        }

        /// <summary>
        /// The content kept under sign, or null when there is none or it has expired (then it is removed).
        /// </summary>
        public string GetCache(string sign)
        {
            var realm = Realm.GetInstance();
            var cache = realm.All<FileCache>().FirstOrDefault(c => c.sign == sign);
            if (cache == null) return null;
            if (cache.expiry == 0 || cache.expiry > Tool.GetTimeNow()) return cache.content;
            realm.Write(() => realm.Remove(cache));
            return null;
        }

        public void CloseApp()
        {
            activity.Finish();
        }
    }
}
