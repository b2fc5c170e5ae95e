/*
 * Shows one album of a bound row as an absolutely positioned cell: a poster image under a yellow
 * strip carrying the title, an episode count drawn in yellow over a black copy offset by one
 * point, and a translucent strip with the update text. When BindingContext changes, the cell reads
 * its album from ListRow.albums at rowI, sizes itself to the poster's aspect ratio and fills the
 * labels. A tap on the transparent touchLayout either navigates to a route stored in the album
 * code or opens the album detail page. Opening the detail page loads the album from WebIO only
 * when the code differs from App.DetailCodeNow.
 */
using System;

using Xamarin.Forms;

namespace PelnoVo
{
	public class ListCellAlbum : AbsoluteLayout
	{
		public MediumLabel title;
		public IImage image;
		/// <summary>
		/// Set only by the binding handler, so a tap before any binding sees an empty code and
		/// takes the album branch.
		/// </summary>
		String code = "";
		String _title = "";
		string poster = "";
		/// <summary>
		/// Position of this cell's album inside ListRow.albums, fixed for the life of the cell.
		/// </summary>
		int rowI;
		public ListCellAlbum(double w, int _i)
		{
			WidthRequest = w;
			MinimumHeightRequest = 320;
			rowI = _i;
			title = new MediumLabel
			{
				TextColor = Color.FromHex(Config.ColorSub4),
				Text = "",
				XAlign = TextAlignment.Center,
				YAlign = TextAlignment.End,
				WidthRequest = w - 10,
				Font = Font.SystemFontOfSize(14),
				LineBreakMode = LineBreakMode.TailTruncation,
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};
			LargeLabel chapter = new LargeLabel
			{
				Text = "",
				XAlign = TextAlignment.End,
				TextColor = Color.FromHex("ffd53e"),
				LineBreakMode = LineBreakMode.TailTruncation,
				WidthRequest = (w - 10) * 0.5,
				Font = Font.BoldSystemFontOfSize(w * 0.15)
			};
			LargeLabel chapterStoke = new LargeLabel
			{
				Text = "",
				XAlign = TextAlignment.End,
				TextColor = Color.Black,
				LineBreakMode = LineBreakMode.TailTruncation,
				WidthRequest = (w - 10) * 0.5,
				Font = Font.BoldSystemFontOfSize(w * 0.15)
			};
			BoxView colorBlock = new BoxView
			{
				HeightRequest = 20,
				WidthRequest = w,
				Color = Color.FromHex("ffd53e")
			};
			image = new IImage
			{
				Aspect = Aspect.AspectFit,
				WidthRequest = WidthRequest,
				HeightRequest = HeightRequest - 25,
				HorizontalOptions = LayoutOptions.FillAndExpand
			};


			Children.Add(image, new Point(0, 20));
			Children.Add(colorBlock, new Point(0, 0));
			Children.Add(title, new Point(0, 0));
			// The black copy sits one point right of and below the yellow count and is added
			// first, so the yellow text is drawn over it as an outline.
			Children.Add(chapterStoke, new Point(image.WidthRequest * 0.5 + 1, 25 + 1));
			Children.Add(chapter, new Point(image.WidthRequest * 0.5, 25));

			SmallLabel updateTime = new SmallLabel
			{
				Text = "",
				XAlign = TextAlignment.Start,
				LineBreakMode = LineBreakMode.TailTruncation,
				WidthRequest = (w - 10) * 0.7,
				HorizontalOptions = LayoutOptions.End
			};
			HStack infoStack = new HStack
			{
				Padding = new Thickness(5, 0),
				WidthRequest = (w - 10) * 0.7,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.FromRgba(255, 255, 255, 220),
				Children = {
						updateTime
					}

			};
			Children.Add(infoStack, new Point(0, 70));
			AbsoluteLayout touchLayout = new AbsoluteLayout
			{
				MinimumHeightRequest = 80,
				WidthRequest = w

			};
			// Added last, so it lies above the image and labels and receives the taps.
			Children.Add(touchLayout, new Point(0, 0));
			TapGestureRecognizer tapGestureRecognizer = new TapGestureRecognizer
			{
				Command = new Command(async () =>
				{
					try
					{
						// A tap that arrives while a previous tap is still loading is dropped
						// rather than queued.
						if (App.root.IsBusy)
						{
							return;
						}
						App.root.IsBusy = true;
						// A code containing "nav=" is a route, not an album: the marker is
						// stripped and the rest goes to NavTo.
						if (code.IndexOf("nav=") >= 0)
						{
							App.root.NavTo(code.Replace("nav=", ""), true);
						}
						else
						{
							App.account.watchCnt += 1;
							// If the same album is already loaded, the page is shown again without
							// a new fetch.
							if (string.Compare(App.DetailCodeNow, code) != 0)
							{
								App.root.SetBusy(true);
								App.detailAlbum = null;
								App.detailAlbum = await WebIO.shared.getAlbum(code);
								App.root.SetBusy(false);
								if (App.detailAlbum == null)
								{
									// Clearing DetailCodeNow on failure makes the next tap on any
									// cell fetch again.
									App.DetailCodeNow = "";
									App.root.NavTo("message@Error de conexión\nTal vez el mantenimiento del servidor\nInténtelo más tarde。@4000", true);
								}
								else
								{
									App.DetailCodeNow = code;

									// The title is set before navigation, and Update and AfterNav
									// run after it, so the page has the new data when it appears.
									App.root.detailPage.title.Text = App.detailAlbum.titleEx;
									App.root.NavTo("album", false);
									App.root.detailPage.Update();
									App.root.detailPage.AfterNav();
								}

							}
							else
							{
								App.root.NavTo("album", false);
								App.root.detailPage.AfterNav();
							}


						}
					}
					catch (Exception err)
					{
						App.root.SetBusy(false);
						Console.WriteLine("[ERROR]" + err.Message);
						WebIO.shared.sendError("error=CellAlbumClick_" + err.Message);
					}
					// Placed after the try/catch, so the busy flag is released after errors as
					// well.
					App.root.IsBusy = false;

				})
			};
			touchLayout.GestureRecognizers.Add(tapGestureRecognizer);
			BindingContextChanged += (sender, e) =>
			{
				try
				{
					ListRow data = (ListRow)BindingContext;
					// Cells whose index is past the row's album count are hidden, so a short last
					// row shows no empty cells.
					if (data != null && data != null && rowI < data.albums.Count)
					{
						Drama dra = data.albums[rowI];
						poster = dra.poster_s.img;
						code = dra.code;

						// ratio equals WidthRequest divided by the poster width; for a 200-wide
						// cell and a 100x150 poster it is 2, giving a 200x300 image, a cell height
						// of 325 and a touch area of 210.
						var ratio = 1 + (WidthRequest - dra.poster_s.w) / dra.poster_s.w;
						if (dra.poster_s.w > 0 && dra.poster_s.h > 0)
						{
							HeightRequest = dra.poster_s.h * ratio + 5 + 20;

							image.WidthRequest = dra.poster_s.w * ratio;
							image.HeightRequest = dra.poster_s.h * ratio;
							if (image.HeightRequest >= 10)
							{
								// Only the top 70% of the image takes taps.
								touchLayout.HeightRequest = image.HeightRequest * 0.7;
							}

						}
						else
						{
							// Posters with no size keep the cell's size; the count, the text and
							// the image below are still set.
						}


						// A negative maxEps leaves the count blank; zero is still shown.
						if (dra.maxEps >= 0)
						{
							chapter.Text = (dra.maxEps).ToString();
							chapterStoke.Text = (dra.maxEps).ToString();

						}
						else
						{
							chapter.Text = "";
							chapterStoke.Text = "";
						}

						if (dra.updateString != null && dra.updateString != "")
						{
							updateTime.Text = dra.updateString;
							infoStack.BackgroundColor = Color.FromRgba(255, 255, 255, 220);
						}
						else
						{
							updateTime.Text = "";
							// With no update text the strip becomes fully transparent instead of
							// being removed.
							infoStack.BackgroundColor = Color.FromRgba(255, 255, 255, 0);
						}
						// Title, _title and the image source change only when titleEx is set.
						if (dra.titleEx != null)
						{
							title.Text = dra.titleEx;
							_title = dra.titleEx;
							title.Text = _title;
							image.Source = this.poster;
						}

						// The info strip sits at 80% of the new height, for example at 260 in a
						// 325-high cell.
						AbsoluteLayout.SetLayoutBounds(infoStack, new Rectangle(0, HeightRequest * 0.8, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
						IsVisible = true;
					}
					else
					{
						IsVisible = false;
					}
				}
				catch (Exception err)
				{
					Console.WriteLine("[ERROR]" + err.Message);
					WebIO.shared.sendError("error=CellLoad_" + err.Message);
				}

			};




		}


	}
}
