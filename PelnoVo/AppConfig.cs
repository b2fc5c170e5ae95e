using System.Collections.Generic;

namespace PelnoVo
{
	/// <summary>
	/// The server's settings for this app, fetched at start and after a login.
	/// </summary>
	public class AppConfig
	{
		/// <summary>
		/// Flags of the visitor's region: "NA" locks the app, "update" opens the announce page,
		/// "*" allows downloads.
		/// </summary>
		public string location = "";
		/// <summary>
		/// The login the server confirms; an empty secret means the saved login is not valid.
		/// </summary>
		public AccountLite accountLite;
		public string announcePage = "";
		/// <summary>
		/// A NavTo link shown once whenever serverAnnounceNum changes.
		/// </summary>
		public string serverAnnounce = "";
		public int serverAnnounceNum;
		public string shareLink = "";
		public List<AdBanner> adBannerGroup = new List<AdBanner>();
		public string avatarDomain = "";
	}

	public class AccountLite
	{
		public string md5secret = "";
	}

	/// <summary>
	/// A banner image and the NavTo link a tap on it follows.
	/// </summary>
	public class AdBanner
	{
		public string img = "";
		public string link = "";
	}
}
