/*
 * Builds the local-content screen: a top bar with a clear button, a three-segment control and a
 * three-page carousel for favourites, downloads and history. The carousel and the segment control
 * keep each other in step, and both write the current page to pageIndex. The clear button reads
 * pageIndex to decide which list to empty after the user confirms, then saves the account. Showed
 * applies a page requested earlier through gotoPageIndex.
 */
using System;
using Xamarin.Forms;

using System.Collections.ObjectModel;
using FormsPlugin.Iconize;
using Forms9Patch;
using System.Net.Http;
using Newtonsoft.Json;
using System.Security.Cryptography;
using System.IO;
using CarouselView.FormsPlugin.Abstractions;
namespace PelnoVo
{
	public class LocalPage : VStack, ViewInterface
	{
		public Xamarin.Forms.ListView mainList;
		public CarouselViewControl myCarousel;
		private MaterialSegmentedControl segCtrl1;
		/// <summary>
		/// Shared by both controls; 0, 1 and 2 match the carousel items and segments in the same
		/// order.
		/// </summary>
		public int pageIndex = 0;
		/// <summary>
		/// -1 means no pending page request; Showed consumes any other value once.
		/// </summary>
		public int gotoPageIndex = -1;
		public void _Show(Boolean show)
		{
			// Visibility is written only when it changes.
			if (show && !IsVisible)
			{
				IsVisible = true;
			}
			else if (!show && IsVisible)
			{
				IsVisible = false;
			}
		}
		public LocalPage()
		{
			Xamarin.Forms.Image logo = new Xamarin.Forms.Image
			{
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HeightRequest = Config.TopNavHeight * 0.8,
				Source = Xamarin.Forms.ImageSource.FromFile("nav_5.png")
			};

			IconButton btnRes = new IconButton
			{
				Text = "fa-times",
				BackgroundColor = Color.Transparent,
				Margin = new Thickness(10, 0),
				FontSize = Config.TopNavHeight * 0.5,
				TextColor = Color.White,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.End,
				Command = new Command(async () =>
				{
					// pageIndex starts at 0, the carousel's first page, until the carousel or the
					// segment control reports another position.
					if (pageIndex == 0)
					{
						var answer = await App.root.DisplayAlert("Información", "Eliminar todos los favoritos ?", "OK", "Cancelar");
						if (answer)
						{
							App.account.favourite.Clear();
							App.SaveAccount();
						}

					}
					else if (pageIndex == 1)
					{
						var answer = await App.root.DisplayAlert("Información", "Eliminar todas las descargas ?", "OK", "Cancelar");
						if (answer)
						{
							// Each download is cancelled before the list is cleared.
							foreach (Cache c in App.account.caches)
							{
								c.Cancel();
							}
							App.account.caches.Clear();
							// Files in this directory are deleted, except those whose path
							// contains "json".
							string path = DependencyService.Get<LocalIO>().GetDir(1, "");
							if (Directory.Exists(path))
							{
								string[] files = Directory.GetFiles(path);
								foreach (var file in files)
								{
									Console.WriteLine(file);
									if (file.IndexOf("json") < 0)
									{
										File.Delete(file);
									}

								}
							}
							App.SaveAccount();
						}
					}
					else if (pageIndex == 2)
					{
						var answer = await App.root.DisplayAlert("Información", "Eliminar todo el historial ?", "OK", "Cancelar");
						if (answer)
						{
							App.account.history.Clear();
							App.SaveAccount();
						}
					}


				})

			};
			segCtrl1 = new MaterialSegmentedControl
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = Color.White,

				FontSize = Device.OnPlatform(12, 13, 13),
				FontColor = Color.FromHex(Config.ColorSub4),
				Orientation = StackOrientation.Horizontal,
				OutlineColor = Color.FromHex(Config.ColorSub1),
				OutlineWidth = 1,
				SeparatorWidth = 0f,
				OutlineRadius = 6,
				SelectedBackgroundColor = Color.FromHex(Config.ColorSub4),
				SelectedFontColor = Color.White,

				Padding = new Thickness(3),
				Margin = new Thickness(5)
			};
			segCtrl1.Segments.Add(new Segment { Text = "Favoritos" });
			segCtrl1.Segments.Add(new Segment { Text = "Descarga" });
			segCtrl1.Segments.Add(new Segment { Text = "Historia" });



			HStack topBar = new HStack
			{
				Padding = new Thickness(0, Config.TopNavPadding, 0, 0),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.Start,
				HeightRequest = Config.TopNavHeight,
				WidthRequest = App.Width,
				BackgroundColor = Color.FromHex(Config.ColorSub4),
				Children = {
						logo,
						btnRes

					}


			};


			myCarousel = new CarouselViewControl
			{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Orientation = CarouselViewOrientation.Horizontal,
				InterPageSpacing = 5,
				Position = 0,
				ItemsSource = new ObservableCollection<string>
				{
					"Favoritos",
					"Descarga",
					"Historia"
				},
				ItemTemplate = new PagerTemplateSelector()
			};
			// The segment is selected only when it differs from the current one, so the two
			// controls do not keep reselecting each other.
			myCarousel.PositionSelected += (object s, PositionSelectedEventArgs e) =>
			{
				pageIndex = e.NewValue;
				int oldPageIndex = -1;
				// With no selected segment, -1 forces a selection.
				if (segCtrl1.SelectedIndexes.Count > 0)
				{
					oldPageIndex = segCtrl1.SelectedIndexes[0];
				}
				if (oldPageIndex != e.NewValue)
				{
					segCtrl1.SelectIndex(e.NewValue);
				}

			};
			// Position is set only when it differs, which keeps this handler and PositionSelected
			// from looping.
			segCtrl1.SegmentSelected += (sender, e) =>
				{
					pageIndex = e.Index;
					if (myCarousel.Position != e.Index) myCarousel.Position = e.Index;

				};
			Children.Add(topBar);
			Children.Add(segCtrl1);
			Children.Add(myCarousel);
		}
		public void Showed()
		{
			if (gotoPageIndex != -1)
			{
				// TapIndex acts like a user tap, so the carousel and pageIndex follow; resetting
				// to -1 keeps later calls from repeating the jump.
				segCtrl1.TapIndex(gotoPageIndex);
				gotoPageIndex = -1;
			}
		}
	}
}
