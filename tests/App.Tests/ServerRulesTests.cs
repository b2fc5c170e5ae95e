/*
 * Drives one download cache without the phone screen, against a fresh server, and reads the status
 * line that a downloads-list row shows at each stage. The constructor points WebIO at the server,
 * and Dispose stops the server and deletes the storage made by Phone.NewStorage. Within the test,
 * the platform is initialised, a new storage is made and LocalIO is registered before any request,
 * because the cache writes its files through that storage.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using FormsDevice;
using PelnoVo;
using PelnoVo.Server;
using Xamarin.Forms;
using Xunit;

namespace PelnoVo.AppTests
{
	/// <summary>
	/// A rule the download job rests on: the order in which a download's row shows its status.
	/// </summary>
	public class ServerRulesTests : IDisposable
	{
		readonly AppServer server = AppServer.Start();

		public ServerRulesTests()
		{
			WebIO.Server = server.Address;
		}

		public void Dispose()
		{
			server.Stop();
			Phone.DeleteStorage();
		}

		[Fact]
		public async Task ADownloadShowsWaitingProgressPauseThenFinishedAndAFailedOneAsksToRetry()
		{
			Platform.Init();
			Phone.NewStorage();
			DependencyService.RegisterSingleton<LocalIO>(new QuasaNex.Droid.AndroidIO(new Android.App.Activity()));
			// The server answers videoScript only for a source that has a script pattern, and the
			// files it lists become the cache's work list and totalSeq.
			var video = await WebIO.shared.getVideoScript("k105", 0, 0, 2, 0);
			var cache = new Cache { title = "Bosque de Linternas", code = "k105", chapter = 0, source = 0, hd = 2, _epName = "Ep 1", files = video.files, totalSeq = video.files.Count };
			// The server does not know the path "missing": Answer finds no case and returns null,
			// so the download gets a 404.
			var failing = new Cache { title = "Bosque de Linternas", code = "k105", chapter = 1, _epName = "Ep 2", files = { new VideoFile { furl = server.Address + "missing" } }, totalSeq = 1 };

			Assert.Equal("Listo para conectar", Status(cache));
			cache.Start();
			// At least two downloads must be counted before the row shows size, "Descargando" and
			// a percentage.
			await Until(() => cache.GetDownloadsCount() >= 2);
			Assert.Matches(@"^\d+MB - Descargando - \d+ %$", Status(cache));
			cache.Cancel();
			Assert.Equal("Pausa", Status(cache));
			cache.Redownload();
			await Until(() => cache.isFinished);
			Assert.Equal("Terminado", Status(cache));
			// One file per listed part must be in the download folder, named from the code and
			// chapter 0.
			Assert.Equal(3, Phone.Files("k105_0_"));

			failing.Start();
			// totalSeq becoming 999 is the state this test waits for when the download has failed.
			await Until(() => failing.totalSeq == 999);
			Assert.Equal("Vuelva a intentar de nuevo", Status(failing));
		}

		/// <summary>
		/// The status line of the downloads list's row for the cache.
		/// </summary>
		static string Status(Cache cache)
		{
			string text = null;
			Platform.Looper.Invoke(() =>
			{
				var row = new ListCell_OfflineVideoList(cache.title, cache.img) { BindingContext = cache };
				row._Show(true);
				text = row.Children.OfType<SmallLabel>().Single().FormattedText.ToString();
			});
			// Only the text after the first line is kept. With no newline, IndexOf gives -1, so
			// the substring starts at 0 and the whole text is kept.
			return text.Substring(text.IndexOf('\n') + 1);
		}

		static async Task Until(Func<bool> condition)
		{
			// The wait is 500 steps of 20 ms, about 10 s, and the assert then fails the test if
			// the condition never held.
			for (int i = 0; i < 500 && !condition(); i++) await Task.Delay(20);
			Assert.True(condition());
		}
	}
}
