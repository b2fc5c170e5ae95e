// Stands in for Plugin.Iconize and FormsPlugin.Iconize: font icon modules and the icon button and
// image views; the device screen shows an icon by its key (e.g. "fa-user").
using System.Collections.Generic;
using FormsDevice;
using Xamarin.Forms;

namespace Plugin.Iconize
{
	public interface IIconModule
	{
		string Prefix { get; }
	}

	public static class Iconize
	{
		public static readonly List<IIconModule> Modules = new List<IIconModule>();

		public static void With(IIconModule module) => Modules.Add(module);

		/// <summary>An icon draws only when a registered module's font holds its key.</summary>
		public static bool Draws(string key) => key != null && Modules.Exists(m => key.StartsWith(m.Prefix));
	}
}

namespace Plugin.Iconize.Fonts
{
	public class FontAwesomeModule : IIconModule
	{
		public string Prefix => "fa-";
	}
}

namespace FormsPlugin.Iconize
{
	using Plugin.Iconize;

	/// <summary>A button whose Text is an icon key.</summary>
	public class IconButton : Button, IScreenItem
	{
		public string ScreenText => "[" + (Iconize.Draws(Text) ? Text : "") + "]" + (IsEnabled ? "" : " (off)");
	}

	public class IconImage : View, IScreenItem
	{
		public string Icon { get; set; }
		public double IconSize { get; set; } = 24;
		public Color IconColor { get; set; }

		public string ScreenText => "icon " + (Iconize.Draws(Icon) ? Icon : "");

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint) => new SizeRequest(new Size(IconSize, IconSize));
	}
}
