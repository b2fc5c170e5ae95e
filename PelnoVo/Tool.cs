using System;

namespace PelnoVo
{
	public static class Tool
	{
		/// <summary>
		/// Seconds since 1970 (UTC), with fractions.
		/// </summary>
		public static double GetTimeNow()
		{
			return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() / 1000.0;
		}

		public static bool isNull(string s)
		{
			return string.IsNullOrWhiteSpace(s);
		}

		/// <summary>
		/// The number in s, spaces around it allowed (" 10 " gives 10); 0 when s holds none.
		/// </summary>
		public static int ToInt(string s)
		{
			int v;
			int.TryParse(s == null ? "" : s.Trim(), out v);
			return v;
		}
	}
}
