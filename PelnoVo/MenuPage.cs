using System;
using Xamarin.Forms;
using FormsPlugin.Iconize;
using Rg.Plugins.Popup.Services;

namespace PelnoVo
{
	/// <summary>
	/// The "menu" tab: the account state with the way to LoginPopup, and the links to the
	/// downloads and the history.
	/// </summary>
	public class MenuPage : VStack, ViewInterface
	{
		MediumLabel accountLabel;
		Button loginBtn;

		public MenuPage()
		{
			accountLabel = new MediumLabel
			{
				TextColor = Color.FromHex(Config.ColorSub5),
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			};
			loginBtn = new Button
			{
				Text = Locale.LOGIN,
				TextColor = Color.White,
				BackgroundColor = Color.Red,
				HorizontalOptions = LayoutOptions.End,
				Command = new Command(async () =>
				{
					await PopupNavigation.PushAsync(new LoginPopup(), false);
				})
			};
			Children.Add(new TopBar(Locale.MENU_TITLE));
			Children.Add(new HStack
			{
				Padding = new Thickness(10),
				Children = {
					new IconImage { Icon = "fa-user", IconSize = Config.TopNavHeight * 0.5, IconColor = Color.FromHex(Config.ColorSub4), VerticalOptions = LayoutOptions.Center },
					accountLabel,
					loginBtn
				}
			});
			Children.Add(Item(Locale.TAB_CACHE_PAGETITLE, "cache"));
			Children.Add(Item(Locale.TAB_HISTORY, "history"));
			Update();
		}

		View Item(string text, string link)
		{
			var label = new MediumLabel { Text = text, Margin = new Thickness(10), TextColor = Color.FromHex(Config.ColorSub6) };
			label.GestureRecognizers.Add(new TapGestureRecognizer()
			{
				Command = new Command(() =>
				{
					App.root.NavTo(link, false);
				})
			});
			return new VStack { Children = { label, new HLine(1, Color.FromHex(Config.ColorSub2)) } };
		}

		public void _Show(bool show)
		{
			if (show) Update();
			IsVisible = show;
		}

		/// <summary>
		/// A secret confirmed by the server means logged in: the name is shown and the login
		/// button hidden.
		/// </summary>
		public void Update()
		{
			bool isLogin = !Tool.isNull(App.account.md5secret);
			accountLabel.Text = isLogin ? App.account.username : Locale.SETTING_DETAIL;
			loginBtn.IsVisible = !isLogin;
		}
	}
}
