// Stands in for CarouselView.FormsPlugin: pages made from ItemsSource with ItemTemplate, the one at
// Position shown; moving to another position reports PositionSelected.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace CarouselView.FormsPlugin.Abstractions
{
	public enum CarouselViewOrientation { Horizontal, Vertical }

	public class PositionSelectedEventArgs : EventArgs
	{
		public int NewValue { get; set; }
	}

	public class CarouselViewControl : ContentView
	{
		readonly Dictionary<int, View> pages = new Dictionary<int, View>();
		int position;
		IEnumerable itemsSource;
		DataTemplate itemTemplate;

		/// <summary>
		/// Orientation and InterPageSpacing are only stored and change nothing that is shown,
		/// unlike the plugin, where they lay the pages out and space them.
		/// </summary>
		public CarouselViewOrientation Orientation { get; set; }
		public int InterPageSpacing { get; set; }

		public event EventHandler<PositionSelectedEventArgs> PositionSelected;

		public IEnumerable ItemsSource { get => itemsSource; set { itemsSource = value; pages.Clear(); ShowPage(); } }

		public DataTemplate ItemTemplate { get => itemTemplate; set { itemTemplate = value; pages.Clear(); ShowPage(); } }

		public int Position
		{
			get => position;
			set
			{
				if (value == position) return;
				position = value;
				ShowPage();
				PositionSelected?.Invoke(this, new PositionSelectedEventArgs { NewValue = value });
			}
		}

		/// <summary>Each page is made once from its item, when first shown.</summary>
		void ShowPage()
		{
			var items = itemsSource?.Cast<object>().ToList();
			if (items == null || itemTemplate == null || position < 0 || position >= items.Count) return;
			if (!pages.TryGetValue(position, out var page))
			{
				var item = items[position];
				var template = itemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, this) : itemTemplate;
				pages[position] = page = (View)template.CreateContent();
				page.BindingContext = item;
			}
			Content = page;
		}
	}
}
