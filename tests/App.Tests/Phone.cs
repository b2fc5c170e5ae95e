using System;
using System.Collections.Generic;
using System.Linq;
using FormsDevice;
using PelnoVo.Server;
using Plugin.Iconize;
using Plugin.Iconize.Fonts;
using Plugin.Permissions;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelnoVo.AppTests
{
	/// <summary>
	/// The app on the device stand-in against a fresh server: started as MainActivity does
	/// (icons, LocalIO, the back key to Root), driven through the screen.
	/// </summary>
	public class Phone : IDisposable
	{
		public readonly AppServer server = AppServer.Start();
		public Screen screen;

		static Phone()
		{
			Iconize.With(new FontAwesomeModule());
		}

		public Phone(string permission = "granted")
		{
			WebIO.Server = server.Address;
			CrossPermissions.Current.Setting = permission;
			Platform.Init();
			TestIO.Use();
			Start();
		}

		/// <summary>
		/// Starts the app again on the same files, as after closing it.
		/// </summary>
		public void Start()
		{
			Platform.Init();
			App.DetailCodeNow = App.errorMessage = "";
			App.isLocked = App.isIgnoreBackPress = false;
			DetailPage.playLastRecordChapter = 0;
			screen = Platform.Screen;
			screen.BackHandler = () => App.root.OnBackPressed();
			Platform.Run(() => new App());
			for (int i = 0; i < 100 && App.root.isTapped; i++) Wait(0.05);
		}

		public void Dispose() => server.Stop();

		public string Show() => screen.Show();

		public void Tap(string text) => screen.Tap(screen.Find(text));

		public void Type(string entry, string text) => screen.Type(screen.Find(entry), text);

		public void Wait(double seconds) => screen.Wait(seconds);

		/// <summary>
		/// Waits (up to 10 s) until the screen shows text, and returns the screen.
		/// </summary>
		public string Until(string text)
		{
			string shown = "";
			for (int i = 0; i < 100 && !(shown = Show()).Contains(text); i++) Wait(0.1);
			Assert.Contains(text, shown);
			return shown;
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
		/// The back key on a tab page, then OK: the app closes.
		/// </summary>
		public void Exit()
		{
			AfterAnnounce();
			screen.Back();
			Tap("OK");
			Assert.Contains("close", TestIO.Log);
		}

		/// <summary>
		/// Waits for the start's server announcement (two seconds in): a link like it leaves the
		/// tab root, so a back key before and after it acts differently.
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

		/// <summary>
		/// A tap on an album tile of the home or catalog list, once it is there.
		/// </summary>
		public void TapAlbum(string title)
		{
			Until(title);
			Tap(title);
		}
	}
}
