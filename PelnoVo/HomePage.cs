using System;
using Xamarin.Forms;

namespace PelnoVo
{
	/// <summary>
	/// The "new" tab: the newest albums from the server, loaded on the first show and again on
	/// pull to refresh.
	/// </summary>
	public class HomePage : VStack, ViewInterface
	{
		AlbumList list;
		bool isLoaded = false;

		public HomePage()
		{
			Spacing = 0;
			list = new AlbumList
			{
				IsPullToRefreshEnabled = true,
				RefreshCommand = new Command(() =>
				{
					isLoaded = false;
					Showed();
				})
			};
			Children.Add(new TopBar(Locale.APPNAME));
			Children.Add(list);
		}

		public void _Show(bool show)
		{
			IsVisible = show;
		}

		public async void Showed()
		{
			if (isLoaded) return;
			isLoaded = await list.Load(WebIO.shared.getNewList, "HomeList") != null;
		}
	}
}
