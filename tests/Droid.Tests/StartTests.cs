using System;
using System.IO;
using FormsDevice;
using PelnoVo;
using PelnoVo.Server;
using Plugin.Permissions;
using Realms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuasaNex.Droid.Tests
{
	/// <summary>
	/// The app from its launcher (SplashActivity) on the device stand-in: the start (job 1) and the
	/// back key's exit (job 14), with the device's files, downloads and permissions in a fresh folder.
	/// </summary>
	public class StartTests : IDisposable
	{
		readonly AppServer server = AppServer.Start();
		readonly string folder = Path.Combine(Path.GetTempPath(), "droid-" + Guid.NewGuid().ToString("N"));
		readonly StringWriter output = new StringWriter();
		readonly TextWriter console = Console.Out;
		Device.Phone phone;

		public StartTests()
		{
			Environment.SetEnvironmentVariable("PELNOVO_FILES", Path.Combine(folder, "files"));
			Environment.SetEnvironmentVariable("PELNOVO_DOWNLOADS", Path.Combine(folder, "Download"));
			Environment.SetEnvironmentVariable("PELNOVO_LOCATION", null);
			Directory.CreateDirectory(folder);
			Realm.DefaultPath = Path.Combine(folder, "default.realm");
			CrossPermissions.Current.Setting = "granted";
			CrossPermissions.Current.StoreFile = Path.Combine(folder, "permissions");
			WebIO.Server = server.Address;
			Console.SetOut(TextWriter.Synchronized(output));
		}

		public void Dispose()
		{
			Console.SetOut(console);
			server.Stop();
		}

		/// <summary>
		/// Starts the app as its launcher icon does, in a fresh process's state.
		/// </summary>
		string Start()
		{
			App.isLocked = App.isIgnoreBackPress = false;
			phone = Device.Phone.Boot();
			return Platform.Screen.Show();
		}

		string Do(string command) => Platform.Screen.Execute(command);

		string Tap(string text) => Do("tap " + Platform.Screen.Find(text));

		/// <summary>
		/// Waits (up to 10 s) until the screen shows text, and returns the screen.
		/// </summary>
		string Until(string text)
		{
			string shown = "";
			for (int i = 0; i < 100 && !(shown = Platform.Screen.Show()).Contains(text); i++) Do("wait 0.1");
			Assert.Contains(text, shown);
			return shown;
		}

		[Fact]
		public void J01_TheSplashOpensRootThenTheAnnouncementOnceAndTheFullScreenAd()
		{
			Start();
			Assert.IsType<MainActivity>(Assert.Single(phone.Activities));
			Assert.Contains("nav_4.png", Until("Espadas del Alba"));
			Assert.Contains("toast: Nuevos episodios todas las semanas", Do("wait 2.2"));
			Assert.DoesNotContain("full-screen ad", output.ToString());
			Do("wait 3");
			Assert.Contains("[full-screen ad 'quasanex-interstitial' shown]", output.ToString());
		}

		[Fact]
		public void J01_StorageDeniedShowsBothNoticesAndTheAppGoesOnThenAllowedIsKept()
		{
			CrossPermissions.Current.Setting = null;
			Start();
			Assert.Contains("no funcionará", Tap("Deny"));
			Tap("OK");
			Until("Espadas del Alba");
			Do("back");
			Tap("OK");
			Assert.Contains("necesita ser leído", Start());
			Tap("OK");
			Tap("Allow");
			Until("Espadas del Alba");
			Do("back");
			Tap("OK");
			Start();
			Until("Espadas del Alba");
		}

		[Fact]
		public void J01_WithoutTheServerTheConnectionErrorShows()
		{
			server.Stop();
			Assert.Contains("Error de conexión", Start());
		}

		[Theory]
		[InlineData("NA", "Este servicio no está disponible en su región")]
		[InlineData("ES-update", "page/announce?action=update")]
		public void J01_TheServersLocationLocksTheAppOrOpensTheAnnouncePage(string location, string shown)
		{
			Environment.SetEnvironmentVariable("PELNOVO_LOCATION", location);
			Assert.Contains(shown, Start());
		}

		[Fact]
		public void J14_BackReturnsToTheLastPageThenAsksAndClosesTheApp()
		{
			Start();
			Until("Espadas del Alba");
			Do("wait 2.2");
			Tap("Espadas del Alba");
			Until("EPISODIOS");
			Do("back");
			Until("Cartas al Mar");
			Assert.Contains("Qué desea salir", Do("back"));
			Tap("Cancelar");
			Do("back");
			Tap("OK");
			Assert.Empty(phone.Activities);
			Assert.True(File.Exists(Path.Combine(folder, "files", "account.json")));
		}
	}
}
