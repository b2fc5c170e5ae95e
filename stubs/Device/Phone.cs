// Stands in for the Android phone: the system runs activities on the Forms device's UI thread, the
// launcher starts the app's MainLauncher activity, the screen is printed and the user's commands are
// read from stdin; intents for other apps (browser, share, e-mail, player) are printed and return.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using FormsDevice;
using PelnoVo.Server;
using Xamarin.Forms;

namespace Device
{
	public class Phone : ActivityHost
	{
		/// <summary>The intents that went to other apps, oldest first.</summary>
		public readonly List<string> Intents = new List<string>();

		public override void Post(Action action) => Platform.Looper.Enqueue(action);

		protected override void StartOutside(Activity caller, Intent intent, int requestCode)
		{
			lock (Intents) Intents.Add(intent.ToString());
			base.StartOutside(caller, intent, requestCode);
		}

		/// <summary>
		/// Boots a 360x640 phone (what an earlier app left on the UI thread is dropped) and starts the
		/// app as its launcher icon does; returns once the app's first Forms screen has settled (or the app ended).
		/// </summary>
		public static Phone Boot()
		{
			Platform.Init(360, 640);
			Platform.Looper.Clear();
			Application.Current = null;
			var phone = new Phone();
			Current = phone;
			var launcher = Assembly.Load("QuasaNex.Droid").GetTypes()
				.Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			Platform.Looper.Invoke(() => phone.Launch(launcher));
			var end = DateTime.UtcNow.AddSeconds(10);
			while (Application.Current == null && phone.Activities.Count > 0 && DateTime.UtcNow < end) Platform.Screen.Settle();
			Platform.Screen.Settle();
			return phone;
		}

		/// <summary>
		/// Settings (environment): PELNOVO_SERVER (the app's server; unset, the server stand-in runs
		/// here on PELNOVO_SERVER_PORT or a free port), PELNOVO_PERMISSION, PELNOVO_CONNECTION,
		/// PELNOVO_FILES, PELNOVO_DOWNLOADS, PELNOVO_PERMISSION_FILE (the permission store; unset, in the
		/// phone's storage).
		/// </summary>
		static void Main()
		{
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PELNOVO_PERMISSION_FILE")))
			{
				var storage = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "PelnoVoDevice"));
				Environment.SetEnvironmentVariable("PELNOVO_PERMISSION_FILE", Path.Combine(storage.FullName, "permissions"));
			}
			AppServer server = null;
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PELNOVO_SERVER")))
			{
				var port = Environment.GetEnvironmentVariable("PELNOVO_SERVER_PORT");
				server = AppServer.Start(string.IsNullOrEmpty(port) ? 0 : int.Parse(port));
				Environment.SetEnvironmentVariable("PELNOVO_SERVER", server.Address);
			}
			var phone = Boot();
			Console.Write(Platform.Screen.Show());
			string line;
			while (phone.Activities.Count > 0 && (line = Console.ReadLine()) != null && line.Trim() != "quit")
			{
				if (Console.IsInputRedirected) Console.WriteLine("> " + line);
				var shown = Platform.Screen.Execute(line);
				Console.Write(shown.EndsWith("\n") ? shown : shown + "\n");
			}
			if (phone.Activities.Count == 0) Console.WriteLine("(the app has closed)");
			server?.Stop();
		}
	}
}
