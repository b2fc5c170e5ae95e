using System;
using Xamarin.Forms;

namespace PelnoVo
{
	/// <summary>
	/// The small building blocks the pages are made of.
	/// </summary>
	public class IPage : ContentPage
	{
	}

	public class HStack : StackLayout
	{
		public HStack()
		{
			Orientation = StackOrientation.Horizontal;
		}
	}

	public class VStack : StackLayout
	{
		public VStack()
		{
			Orientation = StackOrientation.Vertical;
		}
	}

	public class SmallLabel : Label
	{
		public SmallLabel()
		{
			FontSize = 12;
		}
	}

	public class MediumLabel : Label
	{
		public MediumLabel()
		{
			FontSize = 15;
		}
	}

	public class LargeLabel : Label
	{
		public LargeLabel()
		{
			FontSize = 20;
		}
	}

	/// <summary>
	/// Source is set from a string: an absolute address loads from the web, a name from the
	/// app's files (ImageSource's own conversion).
	/// </summary>
	public class IImage : Image
	{
	}

	/// <summary>
	/// Starts with empty text, so callers can read Text.Length before anything is typed.
	/// </summary>
	public class IEntry : Entry
	{
		public IEntry()
		{
			Text = "";
		}
	}

	/// <summary>
	/// The bar at the top of a tab page: its title, then the views given (buttons at the end).
	/// </summary>
	public class TopBar : HStack
	{
		public MediumLabel title;
		public TopBar(string text, params View[] views)
		{
			Padding = new Thickness(10, Config.TopNavPadding, 0, 0);
			HeightRequest = Config.TopNavHeight;
			BackgroundColor = Color.FromHex(Config.ColorSub4);
			title = new MediumLabel
			{
				Text = text,
				TextColor = Color.White,
				LineBreakMode = LineBreakMode.TailTruncation,
				HorizontalOptions = LayoutOptions.StartAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Children.Add(title);
			foreach (View view in views)
			{
				Children.Add(view);
			}
		}
	}

	public class HLine : BoxView
	{
		public HLine(double height, Color color)
		{
			HeightRequest = height;
			Color = color;
			HorizontalOptions = LayoutOptions.FillAndExpand;
		}
	}

	/// <summary>
	/// One button of the bottom tab bar: its image, dimmed until the tab is selected.
	/// </summary>
	public class NavButtonStack : VStack
	{
		Image icon;
		public NavButtonStack(double width, double height, string image)
		{
			WidthRequest = width;
			HeightRequest = height;
			Padding = new Thickness(0, 5);
			icon = new Image
			{
				Source = ImageSource.FromFile(image),
				HeightRequest = height - 10,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			Children.Add(icon);
			Unclick();
		}
		public void Click()
		{
			icon.Opacity = 1;
			BackgroundColor = Color.FromHex(Config.ColorSub4);
		}
		public void Unclick()
		{
			icon.Opacity = 0.5;
			BackgroundColor = Color.Transparent;
		}
	}

	/// <summary>
	/// A row of segments (the views added to Children); a tap selects that segment and reports
	/// its index through ItemTapped.
	/// </summary>
	public class SegmentedTabControl : HStack
	{
		int selectedSegment = -1;
		public Color UnselectedSegmentTextColor = Color.Gray;
		public event EventHandler<int> ItemTapped;
		public SegmentedTabControl()
		{
			Spacing = 0;
		}
		public int SelectedSegment
		{
			get { return selectedSegment; }
			set
			{
				selectedSegment = value;
				for (int i = 0; i < Children.Count; i++)
				{
					Children[i].BackgroundColor = i == value ? Color.White : Color.Transparent;
					if (Children[i] is Label)
					{
						((Label)Children[i]).TextColor = i == value ? Color.FromHex(Config.ColorSub4) : UnselectedSegmentTextColor;
					}
				}
			}
		}
		protected override void OnChildAdded(Element child)
		{
			base.OnChildAdded(child);
			((View)child).GestureRecognizers.Add(new TapGestureRecognizer()
			{
				Command = new Command(() =>
				{
					int k = Children.IndexOf((View)child);
					SelectedSegment = k;
					if (ItemTapped != null) ItemTapped(this, k);
				})
			});
			SelectedSegment = selectedSegment;
		}
	}

	/// <summary>
	/// The pages of LocalPage's carousel, one per segment name.
	/// </summary>
	public class PagerTemplateSelector : DataTemplateSelector
	{
		static DataTemplate favourite = new DataTemplate(typeof(FavouriteContentView));
		static DataTemplate cache = new DataTemplate(typeof(CacheContentView));
		static DataTemplate history = new DataTemplate(typeof(HistoryContentView));
		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			switch ((string)item)
			{
				case "Favoritos":
					return favourite;
				case "Descarga":
					return cache;
				default:
					return history;
			}
		}
	}
}
