// Stands in for the phone's display and touch input under Xamarin.Forms: lists what is visible as
// numbered lines and acts on them as a user would (tap, type, pick, back, wait); holds the pending
// alert, action sheet or prompt, the popup stack and the toasts.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsDevice
{
	/// <summary>A view that tells the screen itself what it shows.</summary>
	public interface IScreenItem
	{
		string ScreenText { get; }
	}

	/// <summary>A view whose choices the user picks by index (a segmented control).</summary>
	public interface IChoice : IScreenItem
	{
		void Pick(int index);
	}

	public class Screen
	{
		class Dialog { public string Title; public string[] Choices; public Action<int> Answer; }
		class Item { public string Text; public Element Element; public View Scope; public ListView List; public int Row; public Cell Cell; public int Choice = -1; }

		readonly List<Dialog> dialogs = new List<Dialog>();
		readonly List<(string text, DateTime until)> toasts = new List<(string, DateTime)>();
		List<Item> items = new List<Item>();
		/// <summary>List cells shown so far: a cell appears (OnAppearing) the first time it is on the screen.</summary>
		readonly HashSet<Cell> appeared = new HashSet<Cell>();

		public readonly double Width, Height;
		/// <summary>Popups above the app, topmost last (Rg.Plugins.Popup's stack).</summary>
		public readonly List<Page> Popups = new List<Page>();
		/// <summary>The device's back key past popups and dialogs; the Android activity plugs its OnBackPressed here.</summary>
		public Action BackHandler = () => Application.Current?.MainPage?.SendBackButtonPressed();
		/// <summary>Longest wait for the UI to settle after a command.</summary>
		public TimeSpan SettleLimit = TimeSpan.FromSeconds(10);

		public Screen(double width, double height) { Width = width; Height = height; }

		static Looper Ui => Platform.Looper;

		public void Settle() => Ui.Settle(() => dialogs.Count > 0, () => FrameTicker.Running, SettleLimit);

		// ---- what the app and plugins put on the screen (UI thread) ----

		/// <summary>Shows a modal question; answer gets the chosen index, or -1 when dismissed with back.</summary>
		public void Ask(string title, string[] choices, Action<int> answer) =>
			dialogs.Add(new Dialog { Title = title, Choices = choices, Answer = answer });

		internal void Alert(AlertArguments a) =>
			Ask("alert: " + Join(a.Title, a.Message), a.Accept == null ? new[] { a.Cancel } : new[] { a.Accept, a.Cancel },
				i => a.SetResult(i == 0 && a.Accept != null));

		internal void ActionSheet(ActionSheetArguments a)
		{
			var choices = new[] { a.Destruction }.Concat(a.Buttons ?? new string[0]).Append(a.Cancel).Where(c => c != null).ToArray();
			Ask("choose: " + a.Title, choices, i => a.SetResult(i < 0 ? a.Cancel : choices[i]));
		}

		/// <summary>A picker opened (tapped or focused): its items as a dialog, the choice selects.</summary>
		internal void Choose(Picker p) =>
			Ask("choose: " + p.Title, p.Items.ToArray(), i => { if (i >= 0) p.SelectedIndex = i; });

		public void Toast(string text, TimeSpan duration) => toasts.Add((text, DateTime.UtcNow + duration));

		public void OpenPopup(Page popup)
		{
			popup.Parent = Application.Current;
			Popups.Add(popup);
			Platform.Show(popup);
		}

		public void ClosePopup(Page popup)
		{
			if (!Popups.Remove(popup)) return;
			popup.SendDisappearing();
			popup.Parent = null;
		}

		// ---- what the user sees and does (any thread but the UI one) ----

		public string Show()
		{
			string text = null;
			Ui.Invoke(() => text = Render());
			return text;
		}

		/// <summary>The number of the first visible line containing text; throws with the screen when there is none.</summary>
		public int Find(string text)
		{
			var screen = Show();
			var item = items.FindIndex(i => i.Text.Contains(text, StringComparison.OrdinalIgnoreCase));
			if (item < 0) throw new InvalidOperationException("\"" + text + "\" is not on the screen:\n" + screen);
			return item + 1;
		}

		/// <summary>
		/// A tap at the middle of line n's view, as a finger would: a dialog choice, else the topmost
		/// button, picker or view with a tap gesture under that point, else the list row it lies in.
		/// </summary>
		public void Tap(int n) => Act(n, item =>
		{
			if (item.Choice >= 0) { Answer(item.Choice); return; }
			var hit = HitAt(item);
			switch (hit)
			{
				case null: item.List?.NotifyRowTapped(item.Row, item.Cell); break;
				case Button b: if (b.IsEnabled) b.SendClicked(); break;
				case Picker p: Choose(p); break;
				default: hit.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(hit); break;
			}
		});

		static bool Clickable(View v) => v is Button || v is Picker || v.GestureRecognizers.Any(g => g is TapGestureRecognizer);

		View HitAt(Item item)
		{
			var target = (View)item.Element;
			Element scope = (Element)item.Scope ?? (Popups.Count > 0 ? Popups.Last() : Application.Current.MainPage);
			if (target.Width <= 0)
			{
				for (Element e = target; e != null; e = e.Parent) if (e is View v && Clickable(v)) return v;
				return null;
			}
			var at = target.Bounds.Center;
			for (var e = target.Parent as VisualElement; e != null && e != scope; e = e.Parent as VisualElement) at = at.Offset(e.X, e.Y);
			View hit = null;
			HitTest(scope, Point.Zero, at, ref hit);
			return hit;
		}

		/// <summary>Children draw over their parents and later siblings over earlier ones: the last clickable view containing the point wins.</summary>
		static void HitTest(Element e, Point origin, Point at, ref View hit)
		{
			if (e is VisualElement v)
			{
				if (!v.IsVisible || v.InputTransparent) return;
				if (!(v is Page)) origin = origin.Offset(v.X, v.Y);
				if (v is View view && new Rectangle(origin, v.Bounds.Size).Contains(at) && Clickable(view)) hit = view;
			}
			if (!(e is ListView))
				foreach (var child in ((IElementController)e).LogicalChildren) HitTest(child, origin, at, ref hit);
		}

		public void Type(int n, string text) => Act(n, item =>
		{
			switch (item.Element)
			{
				case Entry e: e.Text = text; e.SendCompleted(); break;
				case Editor e: e.Text = text; break;
				default: throw new InvalidOperationException(n + " takes no text");
			}
		});

		public void Pick(int n, int index) => Act(n, item =>
		{
			switch (item.Element)
			{
				case Picker p: p.SelectedIndex = index; break;
				case IChoice c: c.Pick(index); break;
				default: throw new InvalidOperationException(n + " has no choices");
			}
		});

		/// <summary>The back key: a dialog is dismissed, else the top popup may handle it or closes, else BackHandler.</summary>
		public void Back()
		{
			Ui.Invoke(() =>
			{
				if (dialogs.Count > 0) Answer(-1);
				else if (Popups.Count > 0) { var top = Popups.Last(); if (!top.SendBackButtonPressed()) ClosePopup(top); }
				else BackHandler();
			});
			Settle();
		}

		public void Wait(double seconds)
		{
			Thread.Sleep(TimeSpan.FromSeconds(seconds));
			Settle();
		}

		/// <summary>Runs one typed command (tap N, type N text, pick N I, back, wait S, screen) and returns the screen after it.</summary>
		public string Execute(string commandLine)
		{
			var parts = (commandLine ?? "").Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
			int Arg(int i) => int.Parse(parts[i], CultureInfo.InvariantCulture);
			try
			{
				switch (parts.FirstOrDefault())
				{
					case "tap": Tap(Arg(1)); break;
					case "type": Type(Arg(1), parts.Length > 2 ? parts[2] : ""); break;
					case "pick": Pick(Arg(1), Arg(2)); break;
					case "back": Back(); break;
					case "wait": Wait(double.Parse(parts[1], CultureInfo.InvariantCulture)); break;
					case "screen": break;
					default: return "commands: tap N | type N text | pick N I | back | wait S | screen";
				}
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is InvalidOperationException)
			{
				return e.Message;
			}
			return Show();
		}

		void Act(int n, Action<Item> act)
		{
			Ui.Invoke(() =>
			{
				if (items.Count == 0) Render();
				if (n < 1 || n > items.Count) throw new InvalidOperationException("no " + n + " on the screen");
				act(items[n - 1]);
			});
			Settle();
		}

		void Answer(int choice)
		{
			var d = dialogs.Last();
			dialogs.Remove(d);
			d.Answer(choice);
		}

		// ---- rendering ----

		string Render()
		{
			items = new List<Item>();
			var sb = new StringBuilder();
			if (dialogs.Count > 0)
			{
				var d = dialogs.Last();
				sb.AppendLine("-- " + d.Title.Replace("\n", " / "));
				for (int i = 0; i < d.Choices.Length; i++) Add(sb, new Item { Text = d.Choices[i], Choice = i });
			}
			else if (Popups.Count > 0)
			{
				sb.AppendLine("-- popup");
				Walk(Popups.Last(), sb);
			}
			else if (Application.Current?.MainPage != null) Walk(Application.Current.MainPage, sb);
			toasts.RemoveAll(t => t.until < DateTime.UtcNow);
			foreach (var t in toasts) sb.AppendLine("toast: " + t.text);
			return sb.ToString();
		}

		void Add(StringBuilder sb, Item item)
		{
			items.Add(item);
			sb.Append(items.Count).Append(". ").AppendLine(item.Text.Replace("\r", "").Replace("\n", " / "));
		}

		void Walk(Element e, StringBuilder sb, View scope = null, ListView list = null, int row = 0, Cell cell = null)
		{
			if (e is VisualElement v && !v.IsVisible) return;
			if (e is ListView l)
			{
				Part(l.HeaderElement as View, l, sb);
				var rows = ((ITemplatedItemsView<Cell>)l).TemplatedItems;
				for (int i = 0; i < rows.Count; i++)
				{
					sb.AppendLine("-- row " + (i + 1));
					if (rows[i] is ViewCell vc) Part(vc.View, l, sb, i, vc, vc.Height > 0 ? vc.Height : l.RowHeight);
				}
				Part(l.FooterElement as View, l, sb);
				return;
			}
			var text = Describe(e);
			if (text != null) { Add(sb, new Item { Text = text, Element = e, Scope = scope, List = list, Row = row, Cell = cell }); return; }
			foreach (var child in ((IElementController)e).LogicalChildren) Walk(child, sb, scope, list, row, cell);
		}

		/// <summary>A list's header, footer or row view, laid out at the list's width as its renderer would.</summary>
		void Part(View view, ListView list, StringBuilder sb, int row = -1, Cell cell = null, double height = 0)
		{
			if (view == null) return;
			if (cell != null && appeared.Add(cell)) cell.SendAppearing();
			Platform.LayOut(view, list.Width, height);
			Walk(view, sb, view, cell == null ? null : list, row, cell);
		}

		static string Describe(Element e)
		{
			switch (e)
			{
				case IScreenItem s: return s.ScreenText;
				case Label l: var t = l.Text ?? l.FormattedText?.ToString(); return string.IsNullOrEmpty(t) ? null : t;
				case Button b: return "[" + b.Text + "]" + (b.IsEnabled ? "" : " (off)");
				case Entry en: return "entry: " + (string.IsNullOrEmpty(en.Text) ? "(" + en.Placeholder + ")" : en.IsPassword ? new string('*', en.Text.Length) : en.Text);
				case Picker p: return "picker: " + (p.SelectedIndex >= 0 ? p.Items[p.SelectedIndex] : p.Title ?? "-") + " of " + string.Join(", ", p.Items);
				case Image i: return "image " + Source(i.Source);
				case WebView w: return "web " + (w.Source as UrlWebViewSource)?.Url;
				case ActivityIndicator a: return a.IsRunning ? "(loading)" : null;
				case ProgressBar pb: return "progress " + Math.Round(pb.Progress * 100) + "%";
				default: return null;
			}
		}

		static string Source(ImageSource s) => s is FileImageSource f ? f.File : s is UriImageSource u ? u.Uri?.ToString() : s == null ? "(none)" : "(stream)";

		static string Join(string a, string b, string sep = " / ") => string.IsNullOrEmpty(a) ? b : string.IsNullOrEmpty(b) ? a : a + sep + b;
	}
}
