// Stands in for Forms9Patch: the outlined button and the segmented control (one selected segment,
// picked on the device screen).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using FormsDevice;
using Xamarin.Forms;

namespace Forms9Patch
{
	public class MaterialButton : Button
	{
		/// <summary>
		/// Outline width and color are only stored and draw nothing here, unlike Forms9Patch, which
		/// outlines the button with them.
		/// </summary>
		public float OutlineWidth { get; set; }
		public Color OutlineColor { get; set; }
		public Color FontColor { get => TextColor; set => TextColor = value; }
	}

	public class Segment
	{
		public string Text { get; set; }
	}

	public class SegmentedControlEventArgs : EventArgs
	{
		public SegmentedControlEventArgs(int index) { Index = index; }
		public int Index { get; }
	}

	public class MaterialSegmentedControl : ContentView, IChoice
	{
		/// <summary>
		/// Of these styling properties only FontSize has an effect, through the measure;
		/// Forms9Patch draws the control with all of them.
		/// </summary>
		public double FontSize { get; set; } = 14;
		public Color FontColor { get; set; }
		public StackOrientation Orientation { get; set; }
		public Color OutlineColor { get; set; }
		public float OutlineWidth { get; set; }
		public float SeparatorWidth { get; set; }
		public float OutlineRadius { get; set; }
		public Color SelectedBackgroundColor { get; set; }
		public Color SelectedFontColor { get; set; }

		public ObservableCollection<Segment> Segments { get; } = new ObservableCollection<Segment>();
		public List<int> SelectedIndexes { get; } = new List<int>();

		public event EventHandler<SegmentedControlEventArgs> SegmentSelected;

		/// <summary>Selects a segment without reporting it.</summary>
		public void SelectIndex(int index)
		{
			SelectedIndexes.Clear();
			SelectedIndexes.Add(index);
		}

		/// <summary>Acts as a tap on the segment: selects it and reports SegmentSelected.</summary>
		public void TapIndex(int index)
		{
			SelectIndex(index);
			SegmentSelected?.Invoke(this, new SegmentedControlEventArgs(index));
		}

		public void Pick(int index)
		{
			if (index < 0 || index >= Segments.Count) throw new InvalidOperationException("no segment " + index);
			TapIndex(index);
		}

		public string ScreenText => "segments: " + string.Join(" | ", Segments.Select((s, i) => SelectedIndexes.Contains(i) ? "*" + s.Text + "*" : s.Text));

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint) =>
			new SizeRequest(new Size(double.IsInfinity(widthConstraint) ? Segments.Sum(s => s.Text.Length) * FontSize : widthConstraint, FontSize * 2.5));
	}
}
