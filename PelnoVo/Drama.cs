using System.Collections.Generic;

namespace PelnoVo
{
	/// <summary>
	/// An image address with its size in pixels.
	/// </summary>
	public class Poster
	{
		public string img = "";
		public int w;
		public int h;
	}

	/// <summary>
	/// One show as the lists, favourites and history hold it; memo is the note shown under the
	/// title (the episode last watched in the history).
	/// </summary>
	public class Drama
	{
		public string code = "";
		public string titleEx = "";
		public string memo = "";
		public Poster poster_s = new Poster();
		public int maxEps;
		public string updateString = "";
	}

	/// <summary>
	/// A show's detail page: the large poster, its episodes with their sources, the comments and
	/// the description.
	/// </summary>
	public class Album : Drama
	{
		public Poster poster = new Poster();
		public List<Ep> eps = new List<Ep>();
		public List<Comment> comments = new List<Comment>();
		public string desc = "";

		/// <summary>
		/// The list entry of this album, without its episodes and comments.
		/// </summary>
		public Drama ToDrama(string memo)
		{
			return new Drama { code = code, titleEx = titleEx, memo = memo, poster_s = poster_s, maxEps = maxEps, updateString = updateString };
		}
	}

	public class Ep
	{
		public string epName = "";
		public List<EpSource> epSources = new List<EpSource>();
	}

	/// <summary>
	/// A site an episode can be fetched from; its index in epSources is what the video lookups
	/// send.
	/// </summary>
	public class EpSource
	{
		public string siteName = "";
	}

	/// <summary>
	/// One row of album tiles; each ListCellAlbum shows the album at its own index.
	/// </summary>
	public class ListRow
	{
		public List<Drama> albums = new List<Drama>();
	}

	/// <summary>
	/// A comment on an album; a reply names its thread's first comment as parent and is listed in
	/// that comment's replys.
	/// </summary>
	public class Comment
	{
		public string id = "";
		public string parent = "";
		public string author = "";
		public string avatar = "";
		public bool isRegister;
		public string date = "";
		public int like;
		public int dislike;
		public string content = "";
		public List<Comment> replys = new List<Comment>();
	}
}
