/*
 * Shows a full-height popup with a close bar above a WebView that loads the address given to the
 * constructor. The page is loaded in Update, which OnAppearing calls, so it loads each time the
 * popup appears rather than at construction. An empty address leaves the WebView without a source.
 * Back presses are flagged as ignored while the popup is visible.
 */
using PelnoVo;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using FormsPlugin.Iconize;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace PelnoVo
{
    class WebPopup : PopupPage
    {
        VStack mainStack;
        WebView web;
        /// <summary>
        /// Empty by default. Update treats an empty value as nothing to load.
        /// </summary>
        string address = "";

        public WebPopup(string _address)
        {
            this.Animation = null;
            web = new WebView() 
            { 
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
             };
            address = _address;

            // This stack fills the full height, unlike the top-aligned login and search popups.
            // That lets the WebView below the bar take the remaining space.
            mainStack = new VStack
            {
                BackgroundColor = Color.FromHex(Config.ColorSub3),
                Padding = new Thickness(0, 0),
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                  new HStack
                  {
                      HeightRequest = Config.TopNavHeight,
                         VerticalOptions = LayoutOptions.Start,
                         HorizontalOptions = LayoutOptions.FillAndExpand,
                         BackgroundColor = Color.FromHex(Config.ColorSub5),
                         Children = {
                             new IconButton
                             {
                                 Text = "fa-times",
                                 FontSize = Config.TopNavHeight * 0.5,
                                 TextColor = Color.White,
                                 BackgroundColor = Color.Transparent,
                                 Margin = new Thickness(10),
                                 VerticalOptions = LayoutOptions.CenterAndExpand,
                                 HorizontalOptions = LayoutOptions.EndAndExpand,
                                 Command = new Command(()=>{Device.BeginInvokeOnMainThread(async () => { await PopupNavigation.PopAsync(false);  }); })
                             }
                         }
                  },
                   web
                }
            };

            Content = mainStack;

            CloseWhenBackgroundIsClicked = false;
        }

        protected override void OnDisappearing()
        {
            App.isIgnoreBackPress = false;
            base.OnDisappearing();
        }

        protected override void OnAppearing()
        {
            // The flag is set before the base call, and Update runs after it, so the page loads
            // each time the popup appears.
            App.isIgnoreBackPress = true;
            base.OnAppearing();
            Update();
        }

        /// <summary>
        /// Each call with a non-empty address assigns a fresh UrlWebViewSource. That makes the
        /// WebView navigate to the address again, so repeated calls reload the page.
        /// </summary>
        public async void Update()
        {
            if(address == "")
            {
                return;
            }

            web.Source = new UrlWebViewSource (){Url = address};
        }

    }
}
