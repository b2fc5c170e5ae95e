using System.Collections.Generic;

namespace PelnoVo
{
	/// <summary>
	/// The files of one episode from one source, played or downloaded in seq order.
	/// </summary>
	public class Video
	{
		public List<VideoFile> files = new List<VideoFile>();
	}

	/// <summary>
	/// One part of a video: a web address, or a local path once downloaded.
	/// </summary>
	public class VideoFile
	{
		public int seq;
		public string furl = "";
	}

	/// <summary>
	/// A user's report of a problem with an episode's source; ep is the zero-based episode index.
	/// </summary>
	public class Error
	{
		public string issue = "";
		public string titleEx = "";
		public string code = "";
		public int ep;
	}

	/// <summary>
	/// The server's answer to an action: cmd "OK" or an error code, args its value or message.
	/// </summary>
	public class RESULT
	{
		public string cmd = "";
		public string args = "";
	}
}
