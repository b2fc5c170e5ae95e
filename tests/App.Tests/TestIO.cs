using System;
using System.Collections.Generic;
using System.IO;
using PelnoVo;
using Xamarin.Forms;

namespace PelnoVo.AppTests
{
	/// <summary>
	/// The device services for tests until the Android LocalIO lands: files in a fresh folder
	/// (downloads in its folder "1"), and what would leave the app (browser, share, player, ads,
	/// close) written to Log.
	/// </summary>
	public class TestIO : LocalIO
	{
		public static string Folder;
		public static readonly List<string> Log = new List<string>();
		public static int ConnectionType = 2;

		public static void Use()
		{
			Folder = Path.Combine(Path.GetTempPath(), "pelnovo-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(Folder, "1"));
			lock (Log) Log.Clear();
			DependencyService.RegisterSingleton<LocalIO>(new TestIO());
		}

		public static int Files(string prefix) => Directory.GetFiles(Path.Combine(Folder, "1"), prefix + "*").Length;

		static void Note(string line) { lock (Log) Log.Add(line); }

		public string GetDir(int id, string filename) => Path.Combine(Folder, id.ToString(), filename);
		public void FileSave(string filename, string text) => File.WriteAllText(Path.Combine(Folder, filename), text);
		public string FileLoad(string filename) => File.ReadAllText(Path.Combine(Folder, filename));
		public bool FileExist(string path) => File.Exists(Path.Combine(Folder, path));
		public void FileDelete(string path) => File.Delete(Path.Combine(Folder, path));
		public void StartPlayer() => Note("player " + App.playerTitle + " " + App.playerVideo.files[0].furl);
		public string GetUniCode() => "test";
		public string getDeviceName() => "test";
		public int GetConnectionType() => ConnectionType;
		public void OpenWebBrowser(string url) => Note("web " + url);
		public string GetLanguage() => "es";
		public void SendEmail(string title, string message, string receiver) => Note("mail " + receiver);
		public void ShareLink(string message) => Note("share " + message);
		public void PreloadFullScreenAd(bool isShowNow) => Note("ad load");
		public void OpenFullScreenAd() => Note("ad show");
		public void FullScreenAdRelease() { }
		public void FacebookLogin() { }
		public void FacebookLogout() { }
		public void SetCache(string sign, string _content, double expireSec = -1) { }
		public string GetCache(string sign) => null;
		public void CloseApp() => Note("close");
	}
}
