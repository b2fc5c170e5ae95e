// Stands in for Rg.Plugins.Popup: pages shown above the app on the device screen, pushed and
// popped with their OnAppearing / OnDisappearing; the back key reaches the top one first.
using System;
using System.Linq;
using System.Threading.Tasks;
using FormsDevice;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
	public class PopupPage : ContentPage
	{
		/// <summary>The show / hide transition; null shows and hides at once (the only way it is used).</summary>
		public object Animation { get; set; }
		public bool CloseWhenBackgroundIsClicked { get; set; } = true;

		/// <summary>Not handled by default: the back key then closes the popup.</summary>
		protected override bool OnBackButtonPressed() => false;
	}
}

namespace Rg.Plugins.Popup.Services
{
	using Rg.Plugins.Popup.Pages;

	public static class PopupNavigation
	{
		public static Task PushAsync(PopupPage page, bool animate = true) => OnUi(() => Platform.Screen.OpenPopup(page));

		public static Task PopAsync(bool animate = true) => OnUi(() =>
			Platform.Screen.ClosePopup(Platform.Screen.Popups.LastOrDefault() ?? throw new InvalidOperationException("No popup to pop")));

		/// <summary>Acts at once on the UI thread, else posts there.</summary>
		static Task OnUi(Action act)
		{
			if (Device.IsInvokeRequired) return Device.InvokeOnMainThreadAsync(act);
			try { act(); return Task.CompletedTask; }
			catch (Exception e) { return Task.FromException(e); }
		}
	}
}
