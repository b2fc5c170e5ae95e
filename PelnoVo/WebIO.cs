using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PelnoVo
{
	/// <summary>
	/// The app's server calls: each posts a JSON body to Server + "/" + name and reads a JSON
	/// answer. A call that cannot reach the server gives null (or a refusal for the account
	/// calls).
	/// </summary>
	public class WebIO
	{
		public static WebIO shared = new WebIO();
		/// <summary>
		/// The server's address: the PELNOVO_SERVER setting, else the server's default port on
		/// this machine.
		/// </summary>
		public static string Server { get; set; } = Environment.GetEnvironmentVariable("PELNOVO_SERVER") ?? "http://127.0.0.1:8723";
		const string Offline = "Error de conexión";
		static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(20) };

		async Task<string> Call(string name, object body, string server = null)
		{
			try
			{
				var content = body is string ? new StringContent((string)body) : new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
				using (var answer = await http.PostAsync((server ?? Server).TrimEnd('/') + "/" + name, content))
				{
					return answer.IsSuccessStatusCode ? await answer.Content.ReadAsStringAsync() : null;
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("[WEB] " + name + " " + e.Message);
				return null;
			}
		}

		async Task<T> Call<T>(string name, object body, string server = null) where T : class
		{
			string text = await Call(name, body, server);
			try
			{
				return text == null ? null : JsonConvert.DeserializeObject<T>(text);
			}
			catch (JsonException e)
			{
				Console.WriteLine("[WEB] " + name + " " + e.Message);
				return null;
			}
		}

		async Task<string> Message(string name, object body)
		{
			var r = await Call<RESULT>(name, body);
			return r == null ? Offline : r.args;
		}

		/// <summary>
		/// The server's settings for this visitor and saved login; waits for the answer. useHttp
		/// asks over plain http even when the address is https.
		/// </summary>
		public AppConfig getConfig(bool useHttp = false)
		{
			var server = useHttp ? Server.Replace("https://", "http://") : Server;
			var body = App.account == null ? new { username = "", md5secret = "" } : new { username = App.account.username ?? "", md5secret = App.account.md5secret ?? "" };
			return Task.Run(() => Call<AppConfig>("config", body, server)).Result;
		}

		/// <summary>
		/// Adds a line ("error=..." or "AD=...") to the server's log without waiting.
		/// </summary>
		public void sendError(string formLine)
		{
			Task.Run(() => Call("error", formLine));
		}

		public Task<Album> getAlbum(string code)
		{
			return Call<Album>("album", new { code });
		}

		/// <summary>
		/// The newest albums first.
		/// </summary>
		public Task<List<Drama>> getNewList()
		{
			return Call<List<Drama>>("new", new { });
		}

		/// <summary>
		/// The catalog in a sort ("new", "hot" or "name"), of one genre when sortArg is not empty.
		/// </summary>
		public Task<List<Drama>> getList(string sort, string sortArg)
		{
			return Call<List<Drama>>("list", new { sort, sortArg });
		}

		public Task<List<Drama>> search(string keyword)
		{
			return Call<List<Drama>>("search", new { keyword });
		}

		/// <summary>
		/// The files the source's script gives for the episode; null when the source has no
		/// script.
		/// </summary>
		public Task<Video> getVideoScript(string code, int chapter, int source, int hd, int part)
		{
			return Call<Video>("videoScript", new { code, chapter, source, hd, part });
		}

		/// <summary>
		/// The episode's files from the source; when the server answers an error link instead, it
		/// goes to App.errorMessage and the answer is null.
		/// </summary>
		public async Task<Video> getVideo(string code, int chapter, int source, int hd, int part)
		{
			var answer = await Call<JObject>("video", new { code, chapter, source, hd, part });
			if (answer == null) return null;
			if (answer["error"] != null)
			{
				App.errorMessage = (string)answer["error"];
				return null;
			}
			return answer.ToObject<Video>();
		}

		/// <summary>
		/// Sends a problem report; the server's answer to show.
		/// </summary>
		public Task<string> Report(Error error)
		{
			return Message("report", error);
		}

		/// <summary>
		/// A vote on a comment: 1 good, 0 bad; the server's answer to show.
		/// </summary>
		public Task<string> postLike(string id, int like)
		{
			return Message("like", new { id, like });
		}

		/// <summary>
		/// Posts a comment on the album, or a reply when parent is a comment id, as the logged in
		/// user or a guest; the server's answer to show.
		/// </summary>
		public Task<string> postComment(string code, string parent, string content)
		{
			return Message("comment", new { code, parent, content, App.account.username, App.account.md5secret });
		}

		/// <summary>
		/// Creates the account; args is its secret when cmd is "OK", else the reason.
		/// </summary>
		public async Task<RESULT> register(Account account)
		{
			return await Call<RESULT>("register", account) ?? new RESULT { cmd = "ERROR", args = Offline };
		}

		/// <summary>
		/// args is the account as JSON when cmd is "OK", else the reason.
		/// </summary>
		public async Task<RESULT> login(string username, string password)
		{
			return await Call<RESULT>("login", new { username, password }) ?? new RESULT { cmd = "ERROR", args = Offline };
		}

		/// <summary>
		/// Stores the logged in account's favourites on the server; false when not logged in or
		/// refused.
		/// </summary>
		public async Task<bool> syncAccount(Account account)
		{
			if (Tool.isNull(account.md5secret)) return false;
			var r = await Call<RESULT>("sync", new { account.username, account.md5secret, account.favourite });
			return r != null && r.cmd == "OK";
		}
	}
}
