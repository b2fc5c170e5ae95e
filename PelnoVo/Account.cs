using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PelnoVo
{
	/// <summary>
	/// The user's login and everything the app keeps for them; saved as JSON through LocalIO and
	/// its favourites synced to the server.
	/// </summary>
	public class Account
	{
		public string username = "";
		public string password = "";
		public string md5secret = "";
		public string avatar = "";
		/// <summary>
		/// The tab opened at start.
		/// </summary>
		public string lastPage = "new";
		/// <summary>
		/// The number of the last server announcement shown.
		/// </summary>
		public int announceRead;
		public List<Cache> caches = new List<Cache>();
		ObservableCollection<Drama> _favourite = new ObservableCollection<Drama>();
		/// <summary>
		/// Favourite shows, newest first. Setting it refills the same collection, so the lists
		/// bound to it show the new content.
		/// </summary>
		public ObservableCollection<Drama> favourite
		{
			get { return _favourite; }
			set
			{
				if (value == null || value == _favourite) return;
				var items = value.ToList();
				_favourite.Clear();
				foreach (var d in items) _favourite.Add(d);
			}
		}
		/// <summary>
		/// Watched shows, last watched first; memo holds the episode watched.
		/// </summary>
		public ObservableCollection<Drama> history = new ObservableCollection<Drama>();
		/// <summary>
		/// Play records: the album code gives its last zero-based chapter; other keys mark
		/// episodes watched.
		/// </summary>
		public Dictionary<string, string> playRecords = new Dictionary<string, string>();
		/// <summary>
		/// The catalog's sort ("new", "hot" or "name") and its genre ("" for all).
		/// </summary>
		public string defaultSort = "new";
		public string defaultSortArg = "";
		public int watchCnt;

		public bool Like_Get(Album album)
		{
			return album != null && favourite.Any(d => d.code == album.code);
		}

		public void Like_Add(Album album)
		{
			if (album == null || Like_Get(album)) return;
			favourite.Insert(0, album.ToDrama(album.updateString));
		}

		public void Like_Remove(Album album)
		{
			foreach (var d in favourite.Where(d => d.code == album.code).ToList()) favourite.Remove(d);
		}

		/// <summary>
		/// Moves the album to the top of the history with the episode just picked.
		/// </summary>
		public void History_Add(Album album, string epName)
		{
			foreach (var d in history.Where(d => d.code == album.code).ToList()) history.Remove(d);
			history.Insert(0, album.ToDrama(epName));
		}

		/// <summary>
		/// The finished download of that episode, or null.
		/// </summary>
		public Cache GetCache(string code, int chapter)
		{
			return caches.FirstOrDefault(c => c.code == code && c.chapter == chapter && c.isFinished);
		}

		/// <summary>
		/// Starts downloading the video's files as a new entry at the top of the downloads; an
		/// earlier download of the same episode is stopped and started again in its place.
		/// </summary>
		public void AddCache(Video video, Album album, string code, int chapter, int source, int hd, string epName)
		{
			var cache = caches.FirstOrDefault(c => c.code == code && c.chapter == chapter);
			if (cache == null)
			{
				cache = new Cache { title = album.titleEx, img = album.poster_s.img, code = code, chapter = chapter, _epName = epName };
				caches.Insert(0, cache);
			}
			else
			{
				cache.Reset();
			}
			cache.source = source;
			cache.hd = hd;
			cache.files = video.files;
			cache.totalSeq = video.files.Count;
			cache.Start();
		}
	}
}
