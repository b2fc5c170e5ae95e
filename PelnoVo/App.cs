using System;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace PelnoVo
{
	/// <summary>
	/// The Forms application: Root inside a NavigationPage, and the state the pages share.
	/// </summary>
	public class App : Application
	{
		const string AccountFile = "account.json";

		public static Root root;
		public static Account account;
		public static AppConfig config;
		public static Album detailAlbum;
		public static string DetailCodeNow = "";

		public static double Width;
		public static double Height;
		public static double PageWidth;
		public static double PageHeight;

		public static int debugPoint;
		public static bool isLocked;
		public static bool isPlaying;
		public static bool isIgnoreBackPress;
		/// <summary>
		/// A NavTo link the server sent instead of a video; shown once by the page that asked.
		/// </summary>
		public static string errorMessage = "";
		public static double lastSave;

		public static Video playerVideo;
		public static int playerHD;
		public static int playerEP;
		public static int playerSourceCnt;
		public static int playerPartNow;
		public static string playerTitle = "";
		public static string playerSource = "";

		static string lastSaved;

		public App()
		{
			MainPage = new NavigationPage(root = new Root());
		}

		/// <summary>
		/// Loads the account saved by SaveAccount; a missing or unreadable file gives a new one.
		/// </summary>
		public static void InitAccount()
		{
			LocalIO io = DependencyService.Get<LocalIO>();
			account = null;
			try
			{
				if (io.FileExist(AccountFile))
				{
					lastSaved = io.FileLoad(AccountFile);
					account = JsonConvert.DeserializeObject<Account>(lastSaved);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("[ERROR]" + ex.Message);
				WebIO.shared.sendError("error=InitAccount_" + ex.Message);
			}
			if (account == null)
			{
				account = new Account();
			}
		}

		/// <summary>
		/// Writes the account through LocalIO. Without force an unchanged account is not written
		/// again; sync also sends it to the server, so a later login brings the favourites back.
		/// </summary>
		public static void SaveAccount(bool force = false, bool sync = false)
		{
			try
			{
				string json = JsonConvert.SerializeObject(account);
				if (force || json != lastSaved)
				{
					DependencyService.Get<LocalIO>().FileSave(AccountFile, json);
					lastSaved = json;
				}
				if (sync)
				{
					WebIO.shared.syncAccount(account);
				}
			}
			catch (Exception ex)
			{
				Console.WriteLine("[ERROR]" + ex.Message);
				WebIO.shared.sendError("error=SaveAccount_" + ex.Message);
			}
		}

		public static void PreloadFullScreenAdEx(bool isShowNow)
		{
			try
			{
				DependencyService.Get<LocalIO>().PreloadFullScreenAd(isShowNow);
			}
			catch (Exception ex)
			{
				Console.WriteLine("[ERROR]" + ex.Message);
				WebIO.shared.sendError("error=PreloadAd_" + ex.Message);
			}
		}

		public static void OpenFullScreenAdEx()
		{
			try
			{
				DependencyService.Get<LocalIO>().OpenFullScreenAd();
			}
			catch (Exception ex)
			{
				Console.WriteLine("[ERROR]" + ex.Message);
				WebIO.shared.sendError("error=OpenAd_" + ex.Message);
			}
		}
	}
}
