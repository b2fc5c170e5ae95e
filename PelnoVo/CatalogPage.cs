/*
 * Shows the catalog list under a top bar that has a search button, loading it from the server on
 * demand. Showed skips loading when the sort and genre match the last successful load. Pull to
 * refresh clears isLoaded, so the same arguments load again. Search loads its results into the
 * same list and retitles the bar.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using FormsPlugin.Iconize;
using Rg.Plugins.Popup.Services;

namespace PelnoVo
{
	/// <summary>
	/// The "list" tab: albums in the account's sort, or the results of a search from SearchPopup.
	/// A sort is loaded once; pull to refresh loads it again.
	/// </summary>
	public class CatalogPage : VStack, ViewInterface
	{
		AlbumList list;
		MediumLabel caption;
		string sort;
		string sortArg;
		/// <summary>
		/// Set only when AlbumList.Load returns albums, so a failed load is tried again on the next
		/// Showed even with the same arguments.
		/// </summary>
		bool isLoaded = false;

		public CatalogPage()
		{
			Spacing = 0;
			var searchBtn = new IconButton
			{
				Text = "fa-search",
				FontSize = Config.TopNavHeight * 0.5,
				TextColor = Color.White,
				BackgroundColor = Color.Transparent,
				HorizontalOptions = LayoutOptions.End,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				Command = new Command(async () =>
				{
					await PopupNavigation.PushAsync(new SearchPopup(), false);
				})
			};
			list = new AlbumList
			{
				IsPullToRefreshEnabled = true,
				RefreshCommand = new Command(() =>
				{
					isLoaded = false;
					Showed(sort, sortArg);
				})
			};
			var top = new TopBar(Locale.SORTING_TYPE, searchBtn);
			caption = top.title;
			Children.Add(top);
			Children.Add(list);
		}

		public void _Show(bool show)
		{
			IsVisible = show;
		}

		public async void Showed(string _sort, string _sortArg)
		{
			if (isLoaded && sort == _sort && sortArg == _sortArg) return;
			sort = _sort;
			sortArg = _sortArg;
			// The caption is reset before loading, so a title left by Search is replaced as soon
			// as a sort is shown.
			caption.Text = Locale.SORTING_TYPE;
			isLoaded = await list.Load(() => WebIO.shared.getList(_sort, _sortArg), "CatalogList") != null;
		}

		public async Task Search(string keyword)
		{
			// A search leaves sort, sortArg and isLoaded unchanged, so a later Showed with the
			// same sort returns early and the results stay until pull to refresh.
			var albums = await list.Load(() => WebIO.shared.search(keyword), "Search");
			if (albums == null) return;
			caption.Text = Locale.SEARCH_RESULTS + keyword;
			if (albums.Count == 0)
			{
				App.root.NavTo("message@" + Locale.EMPTYSEARCH + "@2000", true);
			}
		}
	}
}
