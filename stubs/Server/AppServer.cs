// The app's server stand-in: answers WebIO's calls over HTTP on this machine from a small data
// file (albums, episodes, sources, comments, settings) and keeps users, comments, votes, views,
// reports and the error log in memory. It also serves the video files, images and pages that
// its answers name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace PelnoVo.Server
{
	public class AppServer
	{
		public const int DefaultPort = 8723;
		/// <summary>
		/// A 1x1 image, answered for every image address.
		/// </summary>
		static readonly byte[] Pixel = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8/5+hHgAHggJ/PchI7wAAAABJRU5ErkJggg==");
		readonly HttpListener listener = new HttpListener();
		readonly JObject data;
		readonly List<JObject> comments;
		readonly Dictionary<string, JObject> users = new Dictionary<string, JObject>(StringComparer.OrdinalIgnoreCase);
		readonly Dictionary<string, int> views = new Dictionary<string, int>();
		readonly Dictionary<string, int> reports = new Dictionary<string, int>();
		/// <summary>
		/// The lines the app sent to the error log, oldest first.
		/// </summary>
		public readonly List<string> ErrorLog = new List<string>();
		public string Address { get; }

		AppServer(int port, string dataFile)
		{
			data = JObject.Parse(File.ReadAllText(dataFile ?? Path.Combine(AppContext.BaseDirectory, "data.json")));
			comments = data["comments"].Children<JObject>().ToList();
			Address = "http://127.0.0.1:" + port + "/";
			listener.Prefixes.Add(Address);
		}

		/// <summary>
		/// Starts serving on 127.0.0.1 at the port (0: a free one) from the data file (null: the
		/// data.json beside the program).
		/// </summary>
		public static AppServer Start(int port = 0, string dataFile = null)
		{
			if (port == 0)
			{
				var probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				port = ((IPEndPoint)probe.LocalEndpoint).Port;
				probe.Stop();
			}
			var server = new AppServer(port, dataFile);
			server.listener.Start();
			Task.Run(server.Listen);
			return server;
		}

		public void Stop()
		{
			listener.Close();
		}

		/// <summary>
		/// Arguments: [port [data file]]; the port otherwise comes from PELNOVO_SERVER_PORT.
		/// </summary>
		public static void Main(string[] args)
		{
			string setting = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("PELNOVO_SERVER_PORT");
			var server = Start(string.IsNullOrEmpty(setting) ? DefaultPort : int.Parse(setting), args.Length > 1 ? args[1] : null);
			Console.WriteLine("PelnoVo server on " + server.Address);
			Thread.Sleep(Timeout.Infinite);
		}

		async Task Listen()
		{
			while (listener.IsListening)
			{
				HttpListenerContext context;
				try
				{
					context = await listener.GetContextAsync();
				}
				catch (Exception)
				{
					return;
				}
				_ = Task.Run(() => Handle(context));
			}
		}

		async Task Handle(HttpListenerContext context)
		{
			var response = context.Response;
			try
			{
				string path = context.Request.Url.AbsolutePath.Trim('/');
				string self = "http://" + context.Request.Url.Authority;
				if (path.StartsWith("media/"))
				{
					await SendFile(response, path);
					return;
				}
				string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
				object answer;
				string type = "application/json";
				lock (this)
				{
					answer = Answer(path, body);
				}
				if (answer is byte[] image)
				{
					response.ContentType = "image/png";
					response.OutputStream.Write(image, 0, image.Length);
				}
				else if (answer == null)
				{
					response.StatusCode = 404;
				}
				else
				{
					if (path.StartsWith("page/")) type = "text/html";
					string text = (answer as string ?? JsonConvert.SerializeObject(answer)).Replace("{server}", self);
					var bytes = Encoding.UTF8.GetBytes(text);
					response.ContentType = type + "; charset=utf-8";
					response.OutputStream.Write(bytes, 0, bytes.Length);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("[server] " + context.Request.Url + " " + e.Message);
				try
				{
					response.StatusCode = 500;
				}
				catch (Exception)
				{
				}
			}
			try
			{
				response.Close();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// The answer for a path: a JSON-able object, a page's text, image bytes, or null (404).
		/// </summary>
		object Answer(string path, string body)
		{
			if (path.StartsWith("img/")) return Pixel;
			if (path.StartsWith("page/")) return (string)data["pages"][path.Substring(5)];
			if (path == "error")
			{
				ErrorLog.Add(body);
				Console.WriteLine("[error log] " + body);
				return "";
			}
			var q = body.Length > 0 ? JObject.Parse(body) : new JObject();
			switch (path)
			{
				case "config": return Config(q);
				case "new": return Sorted("new", "");
				case "list": return Sorted((string)q["sort"], (string)q["sortArg"]);
				case "search": return Search(((string)q["keyword"] ?? "").Trim());
				case "album": return Album((string)q["code"]);
				case "videoScript": return Video(q, true);
				case "video": return Video(q, false);
				case "report": return Report(q);
				case "like": return Like((string)q["id"], (int)q["like"]);
				case "comment": return Comment(q);
				case "register": return Register(q);
				case "login": return Login((string)q["username"], (string)q["password"]);
				case "sync": return Sync(q);
			}
			return null;
		}

		static object Result(bool ok, string args)
		{
			return new { cmd = ok ? "OK" : "ERROR", args };
		}

		IEnumerable<JObject> Albums => data["albums"].Children<JObject>();

		JObject FindAlbum(string code) => Albums.FirstOrDefault(a => (string)a["code"] == code);

		/// <summary>
		/// The user when the secret is the one issued to them.
		/// </summary>
		JObject Session(JObject q)
		{
			string name = (string)q["username"] ?? "", secret = (string)q["md5secret"] ?? "";
			return secret != "" && users.TryGetValue(name, out var user) && (string)user["md5secret"] == secret ? user : null;
		}

		object Config(JObject q)
		{
			var config = new JObject();
			foreach (var key in new[] { "location", "announcePage", "serverAnnounce", "serverAnnounceNum", "shareLink", "adBannerGroup", "avatarDomain" })
				config[key] = data[key];
			config["location"] = Environment.GetEnvironmentVariable("PELNOVO_LOCATION") ?? (string)data["location"];
			config["accountLite"] = new JObject { ["md5secret"] = Session(q) == null ? "" : (string)q["md5secret"] };
			return config;
		}

		static object Poster(JObject album, string key, string suffix)
		{
			return new { img = "{server}/img/" + album["code"] + suffix + ".jpg", w = (int)album[key][0], h = (int)album[key][1] };
		}

		static JObject Drama(JObject a)
		{
			return JObject.FromObject(new
			{
				code = (string)a["code"],
				titleEx = (string)a["titleEx"],
				memo = (string)a["memo"] ?? "",
				poster_s = Poster(a, "poster_s", "_s"),
				maxEps = (int)a["eps"],
				updateString = (string)a["updateString"] ?? ""
			});
		}

		/// <summary>
		/// "new": last updated first; "hot": most viewed first; "name": by title. A sortArg keeps
		/// one genre.
		/// </summary>
		object Sorted(string sort, string genre)
		{
			var list = Albums.Where(a => string.IsNullOrEmpty(genre) || (string)a["genre"] == genre);
			if (sort == "name") list = list.OrderBy(a => (string)a["titleEx"], StringComparer.CurrentCulture);
			else if (sort == "hot") list = list.OrderByDescending(a => views.GetValueOrDefault((string)a["code"])).ThenByDescending(a => (string)a["updated"]);
			else list = list.OrderByDescending(a => (string)a["updated"]);
			return list.Select(Drama).ToList();
		}

		object Search(string keyword)
		{
			bool Has(JObject a, string key) => ((string)a[key] ?? "").IndexOf(keyword, StringComparison.CurrentCultureIgnoreCase) >= 0;
			return keyword == "" ? new List<JObject>() : Albums.Where(a => Has(a, "titleEx") || Has(a, "desc") || Has(a, "genre")).Select(Drama).ToList();
		}

		/// <summary>
		/// The album with its episodes, their sources' names and its comments, newest thread
		/// first with each thread's replies in order. Counts a view.
		/// </summary>
		object Album(string code)
		{
			var a = FindAlbum(code);
			if (a == null) return null;
			views[code] = views.GetValueOrDefault(code) + 1;
			var album = Drama(a);
			album["poster"] = JObject.FromObject(Poster(a, "poster", ""));
			album["desc"] = a["desc"];
			var sources = a["sources"].Select(i => new { siteName = (string)data["sources"][(int)i]["siteName"] }).ToList();
			album["eps"] = JArray.FromObject(Enumerable.Range(1, (int)a["eps"]).Select(n => new { epName = "Ep " + n, epSources = sources }));
			var mine = comments.Where(c => (string)c["code"] == code).ToList();
			album["comments"] = new JArray(mine.Where(c => (string)c["parent"] == "").Reverse().Select(c =>
			{
				var shown = (JObject)c.DeepClone();
				shown["replys"] = new JArray(mine.Where(r => (string)r["parent"] == (string)c["id"]).Select(r => r.DeepClone()));
				return shown;
			}));
			return album;
		}

		/// <summary>
		/// The episode's files from the source. A script source builds them from its pattern; a
		/// plain one lists its own; an error source answers its error link. With script asked,
		/// only a script source answers.
		/// </summary>
		object Video(JObject q, bool script)
		{
			var a = FindAlbum((string)q["code"]);
			int chapter = (int)q["chapter"], source = (int)q["source"];
			if (a == null || chapter < 0 || chapter >= (int)a["eps"] || source < 0 || source >= a["sources"].Count()) return null;
			var s = (JObject)data["sources"][(int)a["sources"][source]];
			if (script && s["script"] == null) return null;
			if (s["error"] != null) return new { error = (string)s["error"] };
			string pattern = (string)s["script"] ?? "{server}/media/{code}/{chapter}/{seq}.mp4";
			return new
			{
				files = Enumerable.Range(0, (int)s["parts"]).Select(seq => new
				{
					seq,
					furl = pattern.Replace("{code}", (string)a["code"]).Replace("{chapter}", chapter.ToString()).Replace("{hd}", (string)q["hd"]).Replace("{seq}", seq.ToString())
				})
			};
		}

		object Report(JObject q)
		{
			var a = FindAlbum((string)q["code"]);
			string issue = (string)q["issue"] ?? "";
			int ep = (int)q["ep"];
			if (a == null || issue == "" || ep < 0 || ep >= (int)a["eps"]) return Result(false, "Informe no válido");
			string key = a["code"] + "/" + ep;
			reports[key] = reports.GetValueOrDefault(key) + 1;
			Console.WriteLine("[report] " + key + " " + issue);
			return Result(true, string.Format("{0} Ep {1}: \"{2}\" recibido; informes de este episodio: {3}", a["titleEx"], ep + 1, issue, reports[key]));
		}

		object Like(string id, int like)
		{
			var c = comments.FirstOrDefault(x => (string)x["id"] == id);
			if (c == null) return Result(false, "Comentario no encontrado");
			string key = like == 1 ? "like" : "dislike";
			c[key] = (int)c[key] + 1;
			return Result(true, string.Format("Gracias. Bueno: {0}   Malo: {1}", c["like"], c["dislike"]));
		}

		/// <summary>
		/// A new comment on the album, or a reply in the thread of parent; a logged in user posts
		/// under their name, anyone else as a guest.
		/// </summary>
		object Comment(JObject q)
		{
			string code = (string)q["code"], parent = (string)q["parent"] ?? "", content = ((string)q["content"] ?? "").Trim();
			if (FindAlbum(code) == null) return Result(false, "Anime no encontrado");
			if (content == "") return Result(false, "Escriba un comentario");
			if (content.Length > 500) return Result(false, "El comentario es demasiado largo (500 como máximo)");
			if (parent != "")
			{
				var p = comments.FirstOrDefault(c => (string)c["id"] == parent && (string)c["code"] == code);
				if (p == null) return Result(false, "Comentario no encontrado");
				if ((string)p["parent"] != "") parent = (string)p["parent"];
			}
			var user = Session(q);
			comments.Add(JObject.FromObject(new
			{
				id = "c" + (comments.Count + 1),
				code,
				parent,
				author = user == null ? "Invitado" : (string)user["username"],
				avatar = user == null ? "" : (string)user["avatar"],
				isRegister = user != null,
				date = DateTime.Now.ToString("yyyy-MM-dd HH:mm"),
				like = 0,
				dislike = 0,
				content
			}));
			return Result(true, parent == "" ? "Comentario publicado" : "Respuesta publicada");
		}

		static string Hash(string text)
		{
			return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text)));
		}

		/// <summary>
		/// Checks the name and password as the app does, refuses a taken name, stores the user
		/// with their favourites and issues their secret.
		/// </summary>
		object Register(JObject account)
		{
			string name = (string)account["username"] ?? "", password = (string)account["password"] ?? "";
			if (!Regex.IsMatch(name, "^[a-zA-Z0-9]{3,12}$")) return Result(false, "El nombre de usuario debe tener entre 3 y 12 caracteres alfanuméricos.");
			if (!Regex.IsMatch(password, "^[a-zA-Z0-9]{6,12}$")) return Result(false, "La contraseña debe tener entre 6 y 12 caracteres alfanuméricos.");
			if (users.ContainsKey(name)) return Result(false, "El nombre de usuario ya existe");
			string secret = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(name + ":" + Guid.NewGuid()))).ToLowerInvariant();
			users[name] = new JObject
			{
				["username"] = name,
				["passwordHash"] = Hash(name.ToLowerInvariant() + ":" + password),
				["md5secret"] = secret,
				["avatar"] = "",
				["favourite"] = account["favourite"] ?? new JArray()
			};
			return Result(true, secret);
		}

		object Login(string name, string password)
		{
			if (!users.TryGetValue(name ?? "", out var user)) return Result(false, "El usuario no existe");
			if ((string)user["passwordHash"] != Hash(name.ToLowerInvariant() + ":" + password)) return Result(false, "Contraseña incorrecta");
			var account = new JObject
			{
				["username"] = user["username"],
				["password"] = password,
				["md5secret"] = user["md5secret"],
				["avatar"] = user["avatar"],
				["favourite"] = user["favourite"]
			};
			return Result(true, account.ToString(Formatting.None));
		}

		object Sync(JObject q)
		{
			var user = Session(q);
			if (user == null) return Result(false, "Sesión no válida");
			user["favourite"] = q["favourite"] ?? new JArray();
			return Result(true, "");
		}

		/// <summary>
		/// A video file: fileSize bytes made from its address, sent at fileRate bytes a second.
		/// </summary>
		async Task SendFile(HttpListenerResponse response, string path)
		{
			int size = (int)data["fileSize"], rate = (int)data["fileRate"];
			var bytes = new byte[size];
			new Random(path.Aggregate(17, (h, ch) => h * 31 + ch)).NextBytes(bytes);
			response.ContentType = "video/mp4";
			response.ContentLength64 = size;
			for (int at = 0; at < size; at += 16384)
			{
				int n = Math.Min(16384, size - at);
				await response.OutputStream.WriteAsync(bytes, at, n);
				await Task.Delay(n * 1000 / rate);
			}
			response.Close();
		}
	}
}
