// Stands in for Plugin.Permissions: runtime permissions asked from the device screen (Allow / Deny)
// and remembered in the device's permission store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using FormsDevice;
using Plugin.Permissions.Abstractions;
using Xamarin.Forms;

namespace Plugin.Permissions.Abstractions
{
	public enum Permission { Storage }

	public enum PermissionStatus { Unknown, Denied, Granted }
}

namespace Plugin.Permissions
{
	public static class CrossPermissions
	{
		public static DevicePermissions Current { get; } = new DevicePermissions();
	}

	/// <summary>
	/// The device's permission store. Setting (env PELNOVO_PERMISSION): "granted" or "denied" answers
	/// without asking (denied as after "don't ask again"); "ask" asks on every run; unset asks once and
	/// keeps the answer in StoreFile (env PELNOVO_PERMISSION_FILE), or for this run only when that is unset.
	/// </summary>
	public class DevicePermissions
	{
		readonly Dictionary<Permission, PermissionStatus> answers = new Dictionary<Permission, PermissionStatus>();

		public string Setting { get; set; } = Environment.GetEnvironmentVariable("PELNOVO_PERMISSION");
		public string StoreFile { get; set; } = Environment.GetEnvironmentVariable("PELNOVO_PERMISSION_FILE");

		public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) => Task.FromResult(Status(permission));

		/// <summary>Android explains before asking again once the user has denied.</summary>
		public Task<bool> ShouldShowRequestPermissionRationaleAsync(Permission permission) =>
			Task.FromResult(Setting != "denied" && Status(permission) == PermissionStatus.Denied);

		public async Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions)
		{
			var results = new Dictionary<Permission, PermissionStatus>();
			foreach (var p in permissions)
			{
				var status = Status(p);
				if (status != PermissionStatus.Granted && Setting != "denied")
				{
					var asked = new TaskCompletionSource<int>();
					Device.BeginInvokeOnMainThread(() => Platform.Screen.Ask("permission: allow the app to use " + p + "?", new[] { "Allow", "Deny" }, i => asked.SetResult(i)));
					status = await asked.Task == 0 ? PermissionStatus.Granted : PermissionStatus.Denied;
					Keep(p, status);
				}
				results[p] = status;
			}
			return results;
		}

		PermissionStatus Status(Permission p)
		{
			if (Setting == "granted") return PermissionStatus.Granted;
			if (Setting == "denied") return PermissionStatus.Denied;
			if (Setting != "ask" && StoreFile != null && File.Exists(StoreFile))
				foreach (var line in File.ReadAllLines(StoreFile).Select(l => l.Split('=')))
					if (line.Length == 2 && line[0] == p.ToString() && Enum.TryParse(line[1], out PermissionStatus kept)) return kept;
			return answers.TryGetValue(p, out var s) ? s : PermissionStatus.Unknown;
		}

		void Keep(Permission p, PermissionStatus status)
		{
			answers[p] = status;
			if (Setting != "ask" && StoreFile != null)
				File.WriteAllLines(StoreFile, answers.Select(a => a.Key + "=" + a.Value));
		}
	}
}
