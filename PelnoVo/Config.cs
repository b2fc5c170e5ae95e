namespace PelnoVo
{
	/// <summary>
	/// Sizes of the navigation bars and the theme colours (hex without '#').
	/// </summary>
	public static class Config
	{
		public const double TabNavHeight = 50;
		public const double TopNavHeight = 50;
		public const double TopNavPadding = 0;
		public const string ColorSub1 = "00b7ee";
		public const string ColorSub2 = "cccccc";
		public const string ColorSub3 = "f0f0f0";
		public const string ColorSub4 = "00526b";
		public const string ColorSub5 = "1f2a32";
		public const string ColorSub6 = "333333";
	}
}
