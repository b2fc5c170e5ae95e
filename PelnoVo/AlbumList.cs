using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace PelnoVo
{
	/// <summary>
	/// Albums three to a row, each row a ListRow shown by three ListCellAlbum tiles; the home
	/// and catalog pages fill it from a server request.
	/// </summary>
	public class AlbumList : ListView
	{
		const int PerRow = 3;

		public AlbumList() : base(ListViewCachingStrategy.RecycleElement)
		{
			HorizontalOptions = LayoutOptions.FillAndExpand;
			VerticalOptions = LayoutOptions.FillAndExpand;
			HasUnevenRows = true;
			SeparatorVisibility = SeparatorVisibility.None;
			BackgroundColor = Color.White;
			ItemTemplate = new DataTemplate(() =>
			{
				var row = new HStack { Spacing = 0 };
				for (int i = 0; i < PerRow; i++)
				{
					row.Children.Add(new ListCellAlbum(App.PageWidth / PerRow, i));
				}
				return new ViewCell { View = row };
			});
			ItemTapped += (sender, e) =>
			{
				SelectedItem = null;
			};
		}

		/// <summary>
		/// Shows the busy box while the request runs; a failed request leaves the list as it was
		/// and shows the connection message. Returns the albums, or null on failure.
		/// </summary>
		public async Task<List<Drama>> Load(Func<Task<List<Drama>>> request, string step)
		{
			List<Drama> albums = null;
			App.root.SetBusy(true);
			try
			{
				albums = await request();
			}
			catch (Exception ex)
			{
				Console.WriteLine("[ERROR]" + ex.Message);
				WebIO.shared.sendError("error=" + step + "_" + ex.Message);
			}
			App.root.SetBusy(false);
			IsRefreshing = false;
			if (albums == null)
			{
				App.root.NavTo("message@" + Locale.ERROR_DISCONNECTED + "@4000", true);
				return null;
			}
			var rows = new List<ListRow>();
			for (int i = 0; i < albums.Count; i += PerRow)
			{
				rows.Add(new ListRow { albums = albums.GetRange(i, Math.Min(PerRow, albums.Count - i)) });
			}
			ItemsSource = rows;
			return albums;
		}
	}
}
