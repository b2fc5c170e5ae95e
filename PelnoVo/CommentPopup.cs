/*
 * Builds a popup with a text entry and a send button that posts a comment, or a reply, on the
 * album whose code is in App.DetailCodeNow. Send rejects blank text and posts the text, then shows
 * any message the server returns and fetches the album again. If the album arrives, it is stored
 * in App.detailAlbum and the detail page updates its comments on the main thread. The popup then
 * closes whether or not the post succeeded. App.isIgnoreBackPress is true from OnAppearing until
 * OnDisappearing.
 */
using System;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Forms9Patch;
using FormsPlugin.Iconize;
using Xamarin.Forms;

namespace PelnoVo
{
    /// <summary>
    /// Writes a comment on the album shown, or a reply when parentId names a comment; the server's
    /// answer is shown and the detail page's comments are reloaded before the popup closes.
    /// </summary>
    class CommentPopup : PopupPage
    {
        IEntry content;
        /// <summary>
        /// True while a send is in progress; a second tap during that time returns without posting
        /// again.
        /// </summary>
        bool isSub;

        public CommentPopup(string title, string parentId)
        {
            this.Animation = null;
            content = new IEntry
            {
                TextColor = Color.FromHex(Config.ColorSub6),
                Margin = new Thickness(0, 10),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Keyboard = Keyboard.Text,
                Placeholder = Locale.COMMENT_CONTENT,
            };
            var send = new MaterialButton
            {
                Text = Locale.COMMENT,
                Margin = 5,
                OutlineWidth = 1,
                OutlineColor = Color.White,
                FontColor = Color.White,
                BackgroundColor = Color.Red,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };
            send.Command = new Command(async () =>
            {
                // Text made only of whitespace counts as empty: the message is shown, focus goes
                // back to the entry, and nothing is sent.
                if (content.Text.Trim().Length == 0)
                {
                    App.root.NavTo("message@" + Locale.ERROR_EMPTY + "@1000", true);
                    content.Focus();
                    return;
                }
                // The empty check comes before this test, so a blank tap during a send still shows
                // the message.
                if (isSub)
                    return;
                isSub = true;
                try
                {
                    string msg = await WebIO.shared.postComment(App.DetailCodeNow, parentId, content.Text);
                    if (!Tool.isNull(msg))
                    {
                        App.root.NavTo("message@" + msg + "@2000", true);
                    }
                    // The album is fetched again whatever the post answered, so the comment list
                    // follows the server's current state.
                    var album = await WebIO.shared.getAlbum(App.DetailCodeNow);
                    if (album != null)
                    {
                        App.detailAlbum = album;
                        // App.detailAlbum is set before the update is queued to the main thread.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            App.root.detailPage.UpdateComments();
                        });
                    }
                }
                catch (Exception ex)
                {
                    // A failure while posting or fetching is logged and reported to the server but
                    // not shown to the user; the lines after the catch still run.
                    Console.WriteLine("[ERROR]" + ex.Message);
                    WebIO.shared.sendError("error=PostComment_" + ex.Message);
                }
                // isSub is cleared before the close is queued, so every send that passed the
                // checks ends with the popup closing, whether it succeeded or failed.
                isSub = false;
                Device.BeginInvokeOnMainThread(async () => { await PopupNavigation.PopAsync(false); });
            });

            Content = new VStack
            {
                BackgroundColor = Color.FromHex(Config.ColorSub3),
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    new HStack
                    {
                        HeightRequest = Config.TopNavHeight,
                        BackgroundColor = Color.FromHex(Config.ColorSub5),
                        Children = {
                            new MediumLabel { Text = title, TextColor = Color.White, Margin = new Thickness(10, 0), VerticalOptions = LayoutOptions.CenterAndExpand },
                            new IconButton
                            {
                                Text = "fa-times",
                                FontSize = Config.TopNavHeight * 0.5,
                                TextColor = Color.White,
                                BackgroundColor = Color.Transparent,
                                Margin = new Thickness(10),
                                VerticalOptions = LayoutOptions.CenterAndExpand,
                                HorizontalOptions = LayoutOptions.EndAndExpand,
                                Command = new Command(() => { Device.BeginInvokeOnMainThread(async () => { await PopupNavigation.PopAsync(false); }); })
                            }
                        }
                    },
                    new HStack
                    {
                        BackgroundColor = Color.White,
                        Margin = new Thickness(5, 10),
                        Children = { content }
                    },
                    send
                }
            };
            // A tap on the background does not close the popup; the close button or a finished
            // send does.
            CloseWhenBackgroundIsClicked = false;
        }

        protected override void OnDisappearing()
        {
            // The flag is set to false here rather than restored, so it ends false even if it was
            // true before the popup appeared.
            App.isIgnoreBackPress = false;
            base.OnDisappearing();
        }

        protected override void OnAppearing()
        {
            App.isIgnoreBackPress = true;
            base.OnAppearing();
        }
    }
}
