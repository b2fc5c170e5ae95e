using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FormsDevice;
using PelnoVo.Server;
using Plugin.Permissions;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelnoVo.AppTests
{
	/// <summary>
	/// The app on the device stand-in against a fresh server, with a fresh storage: started from
	/// its launcher (SplashActivity, MainActivity with the Android LocalIO), driven through the screen.
	/// </summary>
	public class Phone : IDisposable
	{
		public const string View = "android.intent.action.VIEW ", Share = "android.intent.action.SEND android.intent.extra.TEXT=";
		public static string Folder;
		public readonly AppServer server = AppServer.Start();
		public Screen screen;
		public Device.Phone device;

		public Phone(string permission = "granted")
		{
			WebIO.Server = server.Address;
			CrossPermissions.Current.Setting = permission;
			NewStorage();
			Start();
		}

		/// <summary>
		/// A new install: the app's files, the download folder and the permission store in a new folder
		/// (the last one is deleted).
		/// </summary>
		public static void NewStorage()
		{
			DeleteStorage();
			Folder = Path.Combine(Path.GetTempPath(), "pelnovo-" + Guid.NewGuid().ToString("N"));
			Environment.SetEnvironmentVariable("PELNOVO_FILES", Path.Combine(Folder, "files"));
			Environment.SetEnvironmentVariable("PELNOVO_DOWNLOADS", Downloads);
			Directory.CreateDirectory(Folder);
			CrossPermissions.Current.StoreFile = Path.Combine(Folder, "permissions");
		}

		public static string Downloads => Path.Combine(Folder, "Download");

		public static int Files(string prefix) => Directory.GetFiles(Downloads, prefix + "*").Length;

		/// <summary>
		/// The intents that went to other apps (browser, share, player), oldest first.
		/// </summary>
		public List<string> Intents => device.Intents;

		/// <summary>
		/// Starts the app again on the same files, as after closing it.
		/// </summary>
		public void Start()
		{
			App.DetailCodeNow = App.errorMessage = "";
			App.isLocked = App.isIgnoreBackPress = false;
			DetailPage.playLastRecordChapter = 0;
			device = Device.Phone.Boot();
			screen = Platform.Screen;
			for (int i = 0; i < 100 && App.root.isTapped; i++) Wait(0.05);
		}

		public void Dispose()
		{
			server.Stop();
			DeleteStorage();
		}

		/// <summary>
		/// Deletes the storage, with the files downloaded there.
		/// </summary>
		public static void DeleteStorage()
		{
			if (Folder != null && Directory.Exists(Folder)) Directory.Delete(Folder, true);
		}

		public string Show() => screen.Show();

		/// <summary>
		/// A tap on the first line showing text, once it is there.
		/// </summary>
		public void Tap(string text)
		{
			Until(text);
			screen.Tap(screen.Find(text));
		}

		public void Type(string entry, string text) => screen.Type(screen.Find(entry), text);

		public void Wait(double seconds) => screen.Wait(seconds);

		/// <summary>
		/// Waits (up to 10 s) until the screen shows text, and returns the screen.
		/// </summary>
		public string Until(string text)
		{
			string shown = "";
			Until(() => (shown = Show()).Contains(text));
			Assert.Contains(text, shown);
			return shown;
		}

		/// <summary>
		/// Waits (up to 10 s) until done holds, for a result read from something other than the screen.
		/// </summary>
		public void Until(Func<bool> done)
		{
			for (int i = 0; i < 100 && !done(); i++) Wait(0.1);
		}

		/// <summary>
		/// Follows a link as a page of the app does.
		/// </summary>
		public void Nav(string link, bool mustShow = true)
		{
			Platform.Looper.Invoke(() => App.root.NavTo(link, mustShow));
			screen.Settle();
		}

		/// <summary>
		/// The back key on a tab page once the announcement is in, then OK: the app closes.
		/// </summary>
		public void Exit()
		{
			AfterAnnounce();
			screen.Back();
			Tap("OK");
			Assert.Empty(device.Activities);
		}

		/// <summary>
		/// Waits for the start's server announcement (two seconds in), so that it comes in no later step.
		/// </summary>
		public void AfterAnnounce()
		{
			for (int i = 0; i < 50 && App.account.announceRead != App.config.serverAnnounceNum; i++) Wait(0.1);
		}

		public void UntilLogged(string start)
		{
			for (int i = 0; i < 100 && !server.ErrorLog.ToList().Exists(l => l.StartsWith(start)); i++) Wait(0.05);
			Assert.Contains(server.ErrorLog.ToList(), l => l.StartsWith(start));
		}

		/// <summary>
		/// The views of type T inside e, in screen order.
		/// </summary>
		public static IEnumerable<T> Views<T>(Element e) where T : Element
		{
			if (e is T t) yield return t;
			IEnumerable<Element> children = e is ListView l ? new[] { l.HeaderElement } : ((IElementController)e).LogicalChildren;
			foreach (var child in children.Where(c => c != null))
				foreach (var v in Views<T>(child)) yield return v;
		}
	}
}
