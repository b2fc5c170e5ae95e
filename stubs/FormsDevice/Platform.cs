// Stands in for Xamarin.Forms.Platform.Android: Forms.Init's platform services (UI thread, timers,
// ticker, text and image sizes, hashes), the system resources, and loading an Application onto a
// fixed-size screen as FormsAppCompatActivity.LoadApplication does.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace FormsDevice
{
	public static class Platform
	{
		public static Looper Looper { get; private set; }
		public static Screen Screen { get; private set; }

		/// <summary>Makes Forms usable (Device.PlatformServices, idiom, screen info); a later call gives a fresh screen.</summary>
		public static void Init(double width = 360, double height = 640)
		{
			if (Looper == null)
			{
				Looper = new Looper();
				Device.PlatformServices = new Services();
				Device.SetIdiom(TargetIdiom.Phone);
				DependencyService.Register<ISystemResourcesProvider, SystemResources>();
				MessagingCenter.Subscribe<Page, AlertArguments>(Looper, Page.AlertSignalName, (p, a) => Screen.Alert(a));
				MessagingCenter.Subscribe<Page, ActionSheetArguments>(Looper, Page.ActionSheetSignalName, (p, a) => Screen.ActionSheet(a));
			}
			Device.Info = new ScreenInfo(new Size(width, height));
			Screen = new Screen(width, height);
		}

		/// <summary>Makes app current and shows its MainPage (and any later one) at the screen's size.</summary>
		public static void LoadApplication(Application app)
		{
			Looper.Invoke(() =>
			{
				Application.Current = app;
				app.DescendantAdded += (s, e) => Enable(e.Element);
				app.PropertyChanging += (s, e) => { if (e.PropertyName == nameof(Application.MainPage)) app.MainPage?.SendDisappearing(); };
				app.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(Application.MainPage)) Show(app.MainPage); };
				Show(app.MainPage);
			});
		}

		/// <summary>Lays a page (the main page or a popup) out over the whole screen and lets it appear.</summary>
		public static void Show(Page page)
		{
			if (page == null) return;
			Enable(page);
			page.Layout(new Rectangle(0, 0, Screen.Width, Screen.Height));
			page.SendAppearing();
		}

		/// <summary>Lays out a list row's view at the list's width (its own height when none is set).</summary>
		internal static void LayOut(View view, double width, double height)
		{
			Enable(view);
			view.Layout(new Rectangle(0, 0, width, height > 0 ? height : view.Measure(width, double.PositiveInfinity).Request.Height));
		}

		static readonly PropertyInfo platformEnabled = typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

		/// <summary>Marks an element and its descendants as rendered, which Forms needs to measure them and show alerts.</summary>
		static void Enable(Element element)
		{
			if (element is VisualElement v && !v.IsPlatformEnabled)
			{
				platformEnabled.SetValue(v, true);
				if (v is Picker picker) picker.FocusChangeRequested += (s, e) => { if (e.Focus) { e.Result = true; Screen.Choose(picker); } };
			}
			foreach (var child in ((IElementController)element).LogicalChildren.ToList()) Enable(child);
		}
	}

	class ScreenInfo : DeviceInfo
	{
		readonly Size size;
		public ScreenInfo(Size size) { this.size = size; }
		public override Size PixelScreenSize => size;
		public override Size ScaledScreenSize => size;
		public override double ScalingFactor => 1;
	}

	class SystemResources : ISystemResourcesProvider
	{
		public IResourceDictionary GetSystemResources() => new ResourceDictionary();
	}

	/// <summary>Drives Forms animations from the UI thread at 60 frames a second while any is running.</summary>
	class FrameTicker : Ticker
	{
		int generation;
		public static bool Running;

		protected override void EnableTimer()
		{
			Running = true;
			Frame(++generation);
		}

		protected override void DisableTimer()
		{
			Running = false;
			generation++;
		}

		void Frame(int g) => Platform.Looper.After(TimeSpan.FromMilliseconds(16), () =>
		{
			if (g != generation) return;
			SendSignals();
			Frame(g);
		});
	}

	/// <summary>The app's private storage (Forms keeps its image cache there): a folder under the temp folder.</summary>
	class AppStore : IIsolatedStorageFile
	{
		static readonly string root = Path.Combine(Path.GetTempPath(), "FormsDevice.store");
		static string At(string path) => Path.Combine(root, path);

		public Task CreateDirectoryAsync(string path) => Task.FromResult(Directory.CreateDirectory(At(path)));
		public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(Directory.Exists(At(path)));
		public Task<bool> GetFileExistsAsync(string path) => Task.FromResult(File.Exists(At(path)));
		public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => Task.FromResult(new DateTimeOffset(File.GetLastWriteTimeUtc(At(path))));
		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => OpenFileAsync(path, mode, access, FileShare.Read);
		public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) =>
			Task.FromResult<Stream>(new FileStream(At(path), mode, access, share));
	}

	class Services : IPlatformServices
	{
		public bool IsInvokeRequired => !Platform.Looper.OnThread;
		public string RuntimePlatform => Device.Android;
		public OSAppTheme RequestedTheme => OSAppTheme.Light;

		public void BeginInvokeOnMainThread(Action action) => Platform.Looper.Enqueue(action);

		public void StartTimer(TimeSpan interval, Func<bool> callback) =>
			Platform.Looper.After(interval, () => { if (callback()) StartTimer(interval, callback); });

		public Ticker CreateTicker() => new FrameTicker();

		public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

		public string GetHash(string input) => GetMD5Hash(input);

		public string GetMD5Hash(string input) =>
			string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));

		/// <summary>Android's text sizes in dp.</summary>
		public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
		{
			switch (size)
			{
				case NamedSize.Micro: return 10;
				case NamedSize.Medium: return 17;
				case NamedSize.Large: return 22;
				case NamedSize.Caption: return 12;
				case NamedSize.Subtitle: return 16;
				case NamedSize.Title: return 24;
				case NamedSize.Header: return 96;
				default: return 14;
			}
		}

		public Color GetNamedColor(string name) => Color.Default;

		/// <summary>
		/// Sizes a native view would ask for: text runs at 0.55 of the font size a character and wraps
		/// at the width given; buttons and entries add their padding; images and other views are 48 square.
		/// </summary>
		public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
		{
			switch (view)
			{
				case Label l: return Text(l.Text ?? l.FormattedText?.ToString(), l.FontSize, widthConstraint, 0, 0);
				case Button b: return Text(b.Text, b.FontSize, widthConstraint, 32, 24);
				case Entry e: return Text(e.Text ?? e.Placeholder, e.FontSize, widthConstraint, 16, 26);
				case Picker p: return Text(p.Title ?? "-", p.FontSize, widthConstraint, 16, 26);
				case ProgressBar _: return new SizeRequest(new Size(double.IsInfinity(widthConstraint) ? 100 : widthConstraint, 4));
				default: return new SizeRequest(new Size(48, 48));
			}
		}

		static SizeRequest Text(string text, double fontSize, double widthConstraint, double padX, double padY)
		{
			double charWidth = fontSize * 0.55, width = 0, lines = 0;
			double room = Math.Max(charWidth, widthConstraint - padX);
			foreach (var line in (text ?? "").Split('\n'))
			{
				double w = line.Length * charWidth;
				lines += Math.Max(1, Math.Ceiling(w / room));
				width = Math.Max(width, Math.Min(w, room));
			}
			return new SizeRequest(new Size(width + padX, lines * fontSize * 1.2 + padY));
		}

		public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException("no image downloads on this device");
		public IIsolatedStorageFile GetUserStoreForApplication() => new AppStore();
		public void OpenUriAction(Uri uri) => throw new NotSupportedException("the app opens links through LocalIO");
		public void QuitApplication() => throw new NotSupportedException("the app closes through LocalIO");
	}
}
