/*
 * Shows a modal popup with a keyword field and a button that passes the keyword to
 * App.root.catalogPage.Search, then closes once that search returns. An empty keyword does not
 * search: it shows a message through App.root.NavTo and puts focus back on the field. The isSub
 * flag drops presses made while a search is still running. Like the login popup, it turns off
 * animation and background-tap closing, and sets App.isIgnoreBackPress while visible.
 */
using PelnoVo;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using System;
using Forms9Patch;
using FormsPlugin.Iconize;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace PelnoVo
{
    class SearchPopup : PopupPage
    {
        VStack mainStack;
        IEntry searchKeyword;
        /// <summary>
        /// True only while a search is being awaited. It keeps a second tap from starting another
        /// search before the first returns.
        /// </summary>
        bool isSub;
        string parentid = "";

        public SearchPopup()
        {
            this.Animation = null;

            searchKeyword = new IEntry
            {
                Text =  "",
                TextColor = Color.FromHex(Config.ColorSub6),
                Margin = new Thickness(0,10),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Keyboard = Keyboard.Plain,
                Placeholder = "Nombre o palabra clave",
            };
            var search = new MaterialButton
            {
                Text = "Buscar",
                Margin = 5,
                OutlineWidth = 1,
                OutlineColor = Color.White,
                FontColor = Color.White,
                BackgroundColor = Color.Red,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            search.Command =  new Command(async () => {
                if(searchKeyword.Text.Length == 0)
                {
                    // An empty keyword shows a message through App.root.NavTo and refocuses the
                    // field. The popup stays open and no search runs.
                    App.root.NavTo("message@Por favor intente de nuevo@1000");
                    if(searchKeyword.Text.Length == 0)
                    {
                        searchKeyword.Focus();
                    }
                        return;
                }
                // A press made during a running search returns at once. The flag is cleared only
                // after Search completes.
                if(isSub)
                    return;
                isSub = true;
                await App.root.catalogPage.Search(searchKeyword.Text);
                isSub = false;
                // The popup is popped only after the awaited Search returns, and the pop itself is
                // queued on the main thread with animation off.
                Device.BeginInvokeOnMainThread(async () => { await PopupNavigation.PopAsync(false);  });
            });

            // The layout is a title bar with a close icon, a row holding the search icon and
            // keyword field, and the search button underneath.
            mainStack = new VStack
            {
                BackgroundColor = Color.FromHex(Config.ColorSub3),
                Padding = new Thickness(0, 0),
                VerticalOptions = LayoutOptions.Start,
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
                   new HStack
                    {
                        BackgroundColor = Color.White,
                        Margin = new Thickness(5,10),
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Children = {
                            new IconImage
                             {
                                 Margin = new Thickness(10,0),
                                 Icon = "fa-search",
                                 IconColor = Color.FromHex(Config.ColorSub4),
                                 IconSize = Config.TopNavHeight * 0.4,
                                 HorizontalOptions = LayoutOptions.Start,
                             },
                             searchKeyword
                        }
                    },
                    search
                }
            };

            Content = mainStack;

            // Taps outside do not close it; the close icon or a finished search does.
            CloseWhenBackgroundIsClicked = false;
        }
        protected override void OnDisappearing()
        {
            // Clears the flag set in OnAppearing, before the base handling runs.
            App.isIgnoreBackPress = false;
            base.OnDisappearing();
        }

        protected override void OnAppearing()
        {
            // Set before base.OnAppearing, so the flag is already true while the popup appears.
            App.isIgnoreBackPress = true;
            base.OnAppearing();
        }
    }
}
