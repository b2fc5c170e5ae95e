/*
 * Builds and drives the detail screen for the album held in App.detailAlbum. The screen has a top
 * bar (back, bookmark, menu), a poster that starts playback, a row of episode, comment and share
 * tabs, an optional ad banner, a ten-slot episode grid and a comment list. The constructor builds
 * the whole layout once, with every section placed in the ListView header. _Show and Update then
 * refresh it for whichever album is current. Tapping the poster calls SourcePick with the episode
 * count: it asks for a source, fetches video info through WebIO, writes play records into
 * App.account, and then plays or caches the video. Picking an episode range feeds
 * UpdateVideoStack, and state is shared through static App fields and the two static play-record
 * counters.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using FormsPlugin.Iconize;
using Rg.Plugins.Popup.Services;
using System.Threading.Tasks;

namespace PelnoVo
{
    /// <summary>
    /// The page fills App.PageWidth by App.PageHeight. Its instance fields keep their values from
    /// one album to the next, which is why _Show and Update overwrite the likes, labels, picker and
    /// grid each time an album is shown.
    /// </summary>
    public class DetailPage : AbsoluteLayout, ViewInterface
    {
        IconButton likeBtn;
        MediumLabel moreBtn;
        RelativeLayout playStack;
        SmallLabel playRecordLabel;
        /// <summary>
        /// Episode number (1-based) shown as "recently watched". Update derives it from the 0-based
        /// index stored in App.account.playRecords under the album code, adding one. It is 0 when
        /// the album has no record.
        /// </summary>
        public static int playRecordChapter = 0;
        /// <summary>
        /// Episode number (1-based) most recently played or downloaded from SourcePick. Update
        /// reads it to decide whether to shift the episode grid forward. Reset sets it back to 0 at
        /// the start of every _Show call.
        /// </summary>
        public static int playLastRecordChapter = 0;
        SmallLabel chapterLabel;
        Image previewImg;
        Picker chapterPicker;

        public MediumLabel title;
        public Image playImg;

        string lastCode = "";

        public BannerStack _banner;
        SmallLabel footerLabel;

        /// <summary>
        /// Episode count copied from App.detailAlbum.eps in _Show. The poster tap passes it to
        /// SourcePick, so tapping the poster opens the newest episode.
        /// </summary>
        int maxEpss = 0;
        /// <summary>
        /// Mirrors the bookmark state so the icon text is only rewritten when the stored like state
        /// differs from what is shown.
        /// </summary>
        bool isLiked = false;
        public ListView listview;
        /// <summary>
        /// Stops SourcePick from starting a second fetch while one is running. It is cleared after
        /// the fetch returns, when a cached file is chosen, and in the exception handler.
        /// </summary>
        bool isClicked = false;

        /// <summary>
        /// Number of ChapterFrame children built into videosStack: two rows of five.
        /// UpdateVideoStack indexes those children 0..VideoFrameCnt-1 directly.
        /// </summary>
        int VideoFrameCnt = 10;
        AbsoluteLayout videosStack;
        /// <summary>
        /// Highest episode number placed in the grid by the last UpdateVideoStack call. It starts
        /// at -1 and lets Update keep or advance the current window.
        /// </summary>
        int LastEpShow = -1;

        /// <summary>
        /// Only the static playLastRecordChapter is cleared. _Show calls this on every call, both
        /// when showing and when hiding.
        /// </summary>
        public void Reset()
        {
            playLastRecordChapter = 0;
        }
        
        /// <summary>
        /// Binds the comment list straight to the album's comments collection. When the collection
        /// is empty, the footer shows a prompt to write the first comment; otherwise the footer is
        /// blank.
        /// </summary>
        public void UpdateComments(bool isClear = false)
        {
            listview.ItemsSource = App.detailAlbum.comments;
            footerLabel.Text = App.detailAlbum.comments.Count == 0 ? "se el primer comentario" : "";
        }

        /// <summary>
        /// Does work only when visibility actually changes: showing a visible page or hiding a
        /// hidden one does nothing beyond Reset. App.debugPoint is stepped before each stage, so
        /// the catch block can report which stage threw.
        /// </summary>
        public void _Show(bool show)
        {
            try
            {
                Reset();

                if(show && !this.IsVisible)
                {
                    App.debugPoint = 90001;
                    // The episode picker stays hidden until the user opens the range list from the
                    // tab or the menu.
                    chapterPicker.IsVisible = false;
                    this.IsVisible = true;
                    
                    //評論
                    UpdateComments();
                    previewImg.Source = App.detailAlbum.poster.img;

                    App.debugPoint = 900011;
                    //關注按鈕
                    if (App.account.Like_Get(App.detailAlbum))
                    {
                        if (!isLiked)
                        {
                            isLiked = true;
                            likeBtn.Text = "fa-bookmark";
                        }
                    }
                    else if (isLiked)
                    {
                        isLiked = false;
                        likeBtn.Text = "fa-bookmark-o";
                    }

                    //放映位置
                    App.debugPoint = 90002;
                    // The album memo replaces the default "play latest episode" text only when it
                    // contains a colon. A null or colon-free memo falls back to the default label.
                    if (App.detailAlbum != null 
                        && App.detailAlbum.memo != null 
                        && App.detailAlbum.memo.IndexOf(":") >= 0)
                    {
                        chapterLabel.Text = App.detailAlbum.memo;
                    }
                    else
                    {
                        chapterLabel.Text = "Juega más reciente episodio";
                    }

                    App.debugPoint = 90003;
                    // The episode count is captured here for the poster tap. It uses eps.Count,
                    // while the range picker uses maxEps.
                    maxEpss = App.detailAlbum.eps.Count;

                    App.debugPoint = 90004;
                    // Clearing the selection lets picking the same range on a new album raise
                    // SelectedIndexChanged again.
                    chapterPicker.SelectedIndex = -1;
                    // The picker is kept collapsed so it works as an invisible dropdown trigger.
                    // The constructor starts it at width 1, so the first show sets it to 0.
                    if (this.chapterPicker.WidthRequest > 0)
                    {
                        this.chapterPicker.WidthRequest = 0;
                    }

                    App.debugPoint = 90005;
                    // _banner exists only if App.config had ad banner groups when the page was
                    // constructed.
                    if (_banner != null)
                    {
                        _banner.Reload();
                    }
                    App.debugPoint = 90006;
                }
               else if(!show && this.IsVisible)
                {
                    App.debugPoint = 90007;
                    // Hiding the page blanks the poster and unbinds the comment list. The next
                    // show rebinds both through UpdateComments and previewImg.Source.
                    this.IsVisible = false;
                    
                    App.debugPoint = 90009;
                    previewImg.Source = null;
                    listview.ItemsSource = null;
                    App.debugPoint = 90010;
                }

            }
            catch(Exception e)
            {
                // Failures are logged and sent to the server, with the last debugPoint appended to
                // mark the failing stage; the exception is not rethrown.
                Console.WriteLine("[AD] ERROR " + e.Message + " " + App.debugPoint);
                WebIO.shared.sendError("error=DETAILSHOW_" + e.Message + "_DEBUG_" + App.debugPoint);
            }
        }

        /// <summary>
        /// Builds the full layout once. The top bar sits at the origin, and a ListView starts below
        /// it whose header (cstack) holds the poster, the tabs, the banner and the episode grid,
        /// with comments below. Nothing album-specific is filled in here; _Show and Update do that.
        /// </summary>
        public DetailPage()
        {
            this.WidthRequest = App.PageWidth;
            this.HeightRequest = App.PageHeight;
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            this.VerticalOptions = LayoutOptions.FillAndExpand;

            var backLabel = new IconImage()
            {
                Icon = "fa-arrow-left",
                IconSize = Config.TopNavHeight * 0.5,
                IconColor = Color.White,
                Margin = new Thickness(0, 0, 10, 0),
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.Start
            };
            title = new MediumLabel()
            {
                Text = "",
                TextColor = Color.White,
                LineBreakMode = LineBreakMode.WordWrap,
                XAlign = TextAlignment.Start,
                YAlign = TextAlignment.Center,
                HorizontalTextAlignment = TextAlignment.Start,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };
            var titleStack = new
            HStack()
            {
                Margin = new Thickness(10, 0),
                HorizontalOptions = LayoutOptions.StartAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Children =
                {
                    backLabel,
                    title
                }
            };
            // A tap anywhere on the back arrow or the title navigates to App.account.lastPage.
            titleStack.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(async () =>
                {
                    App.root.NavTo(App.account.lastPage,false);
                })
            });

            likeBtn = new IconButton()
            {
                Text = "fa-bookmark-o",
                Margin = new Thickness(10, 0),
                FontSize = Config.TopNavHeight * 0.5,
                TextColor = Color.White,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.End
            };
            // isLiked is flipped first, then the account is updated to match. The account is saved
            // in both the add and the remove branch.
            likeBtn.Command = new Command(async () => {
                isLiked = !isLiked;
                if (isLiked)
                {
                    likeBtn.Text = "fa-bookmark";
                    App.account.Like_Add(App.detailAlbum);

                    // The hint about favourites and sharing appears only while the favourites list
                    // holds three or fewer albums after the add, so it stops once the list grows.
                    if (App.account.favourite.Count <= 3)
                    {
                        App.root.DisplayAlert("Información", string.Format(" {0} insertado a la lista de favoritos\ny, puede compartirlo con sus amigos", App.detailAlbum.titleEx), "OK");
                    }
                }
                else
                {
                    likeBtn.Text = "fa-bookmark-o";
                    App.account.Like_Remove(App.detailAlbum);
                }
                App.SaveAccount(true, false);
            });

            //選單
            var menuBtn = new IconButton()
            {
                Text = "fa-bars",
                Margin = new Thickness(10, 0),
                FontSize = Config.TopNavHeight * 0.5,
                TextColor = Color.White,
                BackgroundColor = Color.Transparent,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.End
            };
            // The menu offers episodes, share and introduction. A null result or "Cancelar" does
            // nothing.
            menuBtn.Command = new Command(async () => {

                string[] btns = new string[] { "EPISODIOS", "Compartir", "Introducción" };

                string r = await App.root.DisplayActionSheet("", "Cancelar", null, btns);
                if (r != null && r != "Cancelar")
                {
                    if (r == "EPISODIOS")
                    {
                        // Builds the same ten-episode range list as the EPISODIOS tab. It runs on
                        // the main thread because it changes the picker's items and focus.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            chapterPicker.Items.Clear();
                            // Ranges come in tens. For example, with maxEps = 23, pages =
                            // ceil(2.3) = 3, and the items are "Ep 1 ~ 10", "Ep 11 ~ 20" and "Ep
                            // 21 ~ 23".
                            int pages = (int)Math.Ceiling(App.detailAlbum.maxEps / 10d);
                            if (pages > 0)
                            {
                                for (int i = 0; i < pages; i++)
                                {
                                    int chapter = (i * 10) + 1;
                                    int to = (i + 1) * 10;
                                    if (to > App.detailAlbum.maxEps)
                                    {
                                        // The last range is capped at maxEps. For example, chapter
                                        // = 21 and maxEps = 23 give to = 21 + (23 - 21) = 23.
                                        to = chapter + (App.detailAlbum.maxEps - chapter);
                                    }
                                    string val = string.Format("Ep {0} ~ {1} ",
                                        chapter.ToString(),
                                        to.ToString()
                                    );
                                    chapterPicker.Items.Add(val);
                                }
                            }
                            // Focus opens the platform picker dialog. The picker is made visible
                            // even when maxEps is 0 and no items were added.
                            this.chapterPicker.IsVisible = true;
                            this.chapterPicker.Focus();
                        });
                    }
                    else if (r == "Compartir")
                    {
                        // The share URL is App.config.shareLink plus a device=android query and
                        // the current detail code from App.DetailCodeNow.
                        DependencyService.Get<LocalIO>().ShareLink(App.config.shareLink + "?device=android&code=" + App.DetailCodeNow);
                    }
                    else if (r == "Introducción")
                    {
                        // The introduction is shown by navigating to an '@'-separated "message"
                        // route that carries the album description.
                        App.root.NavTo("message@" + App.detailAlbum.desc + "@10000", true);
                    }
                }
            });

            HStack TopStack = new HStack()
            {
                Padding = new Thickness(0, Config.TopNavPadding, 0, 0),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                HeightRequest = Config.TopNavHeight,
                WidthRequest = App.Width,
                BackgroundColor = Color.FromHex(Config.ColorSub4),
                Children =
                {
                    titleStack,
                    likeBtn,
                    menuBtn
                }
            };

            // Vertical container that becomes the ListView header, so the poster, tabs and grid
            // scroll together with the comments.
            VStack cstack = new VStack()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            //videoStack
            playStack = new RelativeLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                WidthRequest = App.PageWidth,
                HeightRequest = App.PageWidth * 0.65
            };
            // App.root.isClicked guards only the synchronous part. SourcePick is async void and
            // returns at its first await, so the flag is cleared while the action sheet is still
            // open. Re-entry after that is blocked by App.root.isTapped inside SourcePick.
            playStack.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(async () =>
                {
                    if (App.root.isClicked)
                    {
                        return;
                    }
                    App.root.isClicked = true;
                    // maxEpss is the episode count, so the poster opens the source choice for the
                    // newest episode.
                    SourcePick(maxEpss);
                    App.root.isClicked = false;
                })
            });
            previewImg = new Image()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.Start,
                Aspect = Aspect.AspectFill
            };
            chapterLabel = new SmallLabel()
            {
                LineBreakMode = LineBreakMode.TailTruncation,
                WidthRequest = App.PageWidth * 0.5,
                TextColor = Color.White,
                Text = "Juega más reciente episodio",
                HeightRequest = 25,
                YAlign = TextAlignment.Center,
            };
            playRecordLabel = new SmallLabel()
            {
                XAlign = TextAlignment.End,
                YAlign = TextAlignment.Center,
                WidthRequest = App.PageWidth * 0.5,
                TextColor = Color.Gray,
                HeightRequest = 25,
                IsVisible = false
            };

            playImg = new Image()
            {
                WidthRequest = 64,
                HeightRequest = 64,
                Source = Xamarin.Forms.ImageSource.FromFile("ui_detail_play.png")
            };

            // The poster is placed at the origin with no size constraint. Update later sets its
            // WidthRequest and HeightRequest to fit the page width.
            playStack.Children.Add(previewImg,
                Constraint.Constant(0),
                Constraint.Constant(0),
                null,
                null
                );
            // Dark strip across the top of the poster, with alpha 200 of 255 and the same 25
            // height as the two labels drawn over it.
            playStack.Children.Add(new BoxView()
            {
                Color = Color.FromRgba(0, 0, 0, 200),
                HeightRequest = 25,
                WidthRequest = App.PageWidth
            },
            Constraint.Constant(0),
            Constraint.Constant(0),
            null,
            null
            );
            playStack.Children.Add(chapterLabel,
                Constraint.Constant(10),
                Constraint.Constant(0),
                null,
                null
                );
            // The play-record label takes the right half of the strip and stays hidden until
            // Update finds a record.
            playStack.Children.Add(playRecordLabel,
                Constraint.Constant(App.PageWidth * 0.5),
                Constraint.Constant(0),
                null,
                null
                );
            // Centres the 64x64 play icon on the poster by subtracting half its size. For example,
            // a poster 360 wide at X 0 gives 180 - 32 = 148.
            playStack.Children.Add(playImg,
                Constraint.RelativeToView(previewImg, (parent, sibling) =>
                {
                    return sibling.X + (sibling.Width / 2) - 32;
                }),
                Constraint.RelativeToView(previewImg, (parent, sibling) =>
                {
                    return sibling.Y + (sibling.Height / 2) - 32;
                }),
                null,
                null
                );
            cstack.Children.Add(playStack);

            //episodes
            int h = 3;
            moreBtn = new MediumLabel()
            {
                Text = "EPISODIOS",
                WidthRequest = App.PageWidth / h,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(13),
                TextColor = Color.White
            };
            // Same range-building logic as the menu's EPISODIOS option, bound to the pink tab.
            var o = new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        chapterPicker.Items.Clear();
                        int pages = (int)Math.Ceiling(App.detailAlbum.maxEps / 10d);
                        if (pages > 0)
                        {
                            for (int i = 0; i < pages; i++)
                            {
                                int chapter = (i * 10) + 1;
                                int to = (i + 1) * 10;
                                if (to > App.detailAlbum.maxEps)
                                {
                                    to = chapter + (App.detailAlbum.maxEps - chapter);
                                }
                                string val = string.Format("Ep {0} ~ {1} ",
                                    chapter.ToString(),
                                    to.ToString()
                                );
                                chapterPicker.Items.Add(val);
                            }
                        }
                        this.chapterPicker.IsVisible = true;
                        this.chapterPicker.Focus();
                    });
                })
            };
            var moreStack = new VStack()
            {
                WidthRequest = App.PageWidth / h,
                HeightRequest = App.PageHeight * 0.08,
                BackgroundColor = Color.FromHex("f19ec2"),
                Children = {
                    moreBtn
                }
            };
            moreStack.GestureRecognizers.Add(o);

            var commentLabel = new MediumLabel()
            {
                Text = "COMENTARIOS",
                TextColor = Color.White,
                WidthRequest = App.PageWidth / h,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(13)
            };

            var commentStack = new HStack()
            {
                WidthRequest = App.PageWidth / h,
                HeightRequest = App.PageHeight * 0.08,
                BackgroundColor = Color.FromHex(Config.ColorSub1),
                Children = {
                    commentLabel
                }
            };
            // App.root.IsBusy blocks double taps while the comment popup is being pushed. The push
            // is awaited, so the flag clears once the popup has opened.
            commentStack.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(async () =>
                {
                    if (App.root.IsBusy){
                        return;
                    }
                    App.root.IsBusy = true;
                    await PopupNavigation.PushAsync(new CommentPopup(title.Text + "Comentario", ""), false);
                    App.root.IsBusy = false;
                })
            });

            var shareLabel = new MediumLabel()
            {
                Text = "Compartir",
                TextColor = Color.White,
                WidthRequest = App.PageWidth / h,
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Font = Font.SystemFontOfSize(13)
            };

            var shareStack = new HStack()
            {
                WidthRequest = App.PageWidth / h,
                HeightRequest = App.PageHeight * 0.08,
                BackgroundColor = Color.FromHex("f19ec2"),
                Children = {
                    shareLabel
                }
            };
            // Shares the same link as the menu's "Compartir" option.
            shareStack.GestureRecognizers.Add(new TapGestureRecognizer()
            {
                Command = new Command(() =>
                {
                    DependencyService.Get<LocalIO>().ShareLink(App.config.shareLink + "?device=android&code=" + App.DetailCodeNow);
                })
            });
            
            // The picker has width 1 and sits first in the tab row. It is hidden and collapsed by
            // _Show and shown only when a range list is built.
            chapterPicker = new Picker()
            {
                BackgroundColor = Color.Black,
                WidthRequest = 1,
                HorizontalOptions = LayoutOptions.Start
            };
            // Takes the upper bound of the chosen range. For example, "Ep 11 ~ 20 " split on '~'
            // gives " 20 ", which goes through Tool.ToInt to 20, and UpdateVideoStack(20) then
            // shows episodes 11 to 20. Index -1 from a reset is ignored.
            chapterPicker.SelectedIndexChanged += (sender, e) =>
            {
                if(chapterPicker.SelectedIndex >= 0)
                {
                    string val = chapterPicker.Items[chapterPicker.SelectedIndex];
                    if (val != null && val.IndexOf("~") >= 0)
                    {
                        int ep = Tool.ToInt(val.Split('~')[1]);
                        UpdateVideoStack(ep);
                    }
                }
            };

            HStack ListMenu = new HStack()
            {
                HeightRequest = App.PageHeight * 0.08,
                MinimumHeightRequest = 40,
                Children =
                {
                    chapterPicker,moreStack,commentStack,shareStack
                }
            };
            cstack.Children.Add(ListMenu);
            cstack.Children.Add(new HLine(1, Color.Black));
            
            //banner
            if (App.config != null && App.config.adBannerGroup.Count > 0)
            {
                // Created only when ad banner groups exist, so _banner can stay null; _Show checks
                // for that before calling Reload.
                _banner = new BannerStack()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.Start,
                    Margin = new Thickness(0, 1)
                };
                cstack.Children.Add(_banner);
            }

            // Height 105 fits two rows of 50-high frames, with the second row at y = 51 and some
            // margin below.
            videosStack = new AbsoluteLayout()
            {
                Padding = 0,
                WidthRequest = App.PageWidth,
                HeightRequest = 105,
                Margin = new Thickness(1, 0, 0, 5)
            };
            
            // remain counts finished rows of five. v = 0..4 sit in row 0 at y = 0; v = 5..9 sit in
            // row 1 at y = 51. For example, v = 7 gives x = (7 - 5) * 0.2W = 0.4W and y = 51.
            int remain = 0;
            for (int v = 0; v < VideoFrameCnt; v++)
            {
                var c = new ChapterFrame();
                if(v > 0 && (v % 5) == 0)
                {
                    remain++;
                }
                double x = (v - (remain * 5)) * (App.PageWidth * 0.2);
                int y = (remain * 50) + remain;

                videosStack.Children.Add(c,
                    new Point(x, y)
                    );
            }
            cstack.Children.Add(videosStack);

            footerLabel = new SmallLabel()
            {
                Text = "",
                HeightRequest = App.Height * 0.3,
                VerticalOptions = LayoutOptions.Start,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalTextAlignment = TextAlignment.Start,
                HorizontalTextAlignment = TextAlignment.Center
            };
            // Comments are rendered with CommentsTemplate rows of uneven height. ItemsSource stays
            // null until _Show binds the album's comments.
            listview = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = App.PageWidth,
                HeightRequest = App.PageHeight - Config.TopNavHeight,
                HasUnevenRows = true,
                SeparatorVisibility = SeparatorVisibility.None,
                SeparatorColor = Color.White,
                BackgroundColor = Color.White,
                ItemTemplate = new DataTemplate(typeof(CommentsTemplate)),
                ItemsSource = null,
                Footer = footerLabel
            };
            // Clearing SelectedItem on select and tap keeps rows from staying highlighted. The
            // resulting ItemSelected with a null item just clears it again.
            listview.ItemSelected += ((object s, SelectedItemChangedEventArgs e) => {
                listview.SelectedItem = null;
            });
            listview.ItemTapped += ((object s, ItemTappedEventArgs e) => {
                listview.SelectedItem = null;
            });
            listview.Header = cstack;

            // The list starts below the nav padding and bar. TopStack is added after it, so the
            // bar is drawn above the list.
            this.Children.Add(listview, new Point(0, Config.TopNavPadding + Config.TopNavHeight));
            this.Children.Add(TopStack, new Point(0, 0));
        }
        
        /// <summary>
        /// chapter is a 1-based episode number. The method lists that episode's sources plus a
        /// report option, then either sends a problem report or fetches the chosen source's video.
        /// It then updates play records and lets the user play or download. App.root.isTapped
        /// blocks overlapping calls and is cleared at the end, both on normal completion and after
        /// a caught exception.
        /// </summary>
        public async void SourcePick(int chapter)
        {
            try
            {
                // Returns before setting isTapped when a call is already running, no album is
                // loaded, or the episode number exceeds the episode count.
                if (App.root.isTapped || App.detailAlbum == null || chapter > App.detailAlbum.eps.Count)
                {
                    return;
                }
                App.root.isTapped = true;
                string[] watchorDown = new string[] { "〉Reproducir ahora", "〉Descargar" };
                string[] watchorDownLite = new string[] { "〉Reproducir ahora" };
                
                // Converts to a 0-based index into eps. All later lookups and the Error report use
                // this index, while chapterP restores the 1-based number.
                chapter--;
                if(chapter >= App.detailAlbum.eps.Count)
                {
                    return;
                }

                // One button per source site name plus a final report entry. For example, 2
                // sources give 3 buttons, with the report option at index 2.
                string[] btns = new string[App.detailAlbum.eps[chapter].epSources.Count + 1];
                for (int i = 0; i < App.detailAlbum.eps[chapter].epSources.Count; i++)
                {
                    btns[i] = App.detailAlbum.eps[chapter].epSources[i].siteName;
                }
                btns[App.detailAlbum.eps[chapter].epSources.Count] = "Informar sobre este problema fuente del episodio";

                string r = await App.root.DisplayActionSheet(App.detailAlbum.eps[chapter].epName, "Cancelar", null, btns);
                // Reporting asks for one of five issue types, sends an Error carrying the album
                // code and 0-based episode through WebIO.Report, and shows the server's reply as a
                // message route.
                if (r != null && r == "Informar sobre este problema fuente del episodio")
                {
                    string[] errorTypes = new string[] {
                        "El tiempo de la película no es correcto, la falta de parte",
                        "El contenido del video no es el conjunto de trabajos",
                        "Repetición de contenido de video", "El video no puede ser visto",
                        "Velocidad lenta" };
                    string r2 = await App.root.DisplayActionSheet(App.detailAlbum.eps[chapter].epName, "Cancelar", null, errorTypes);
                    if (r2 != null && r2 != "Cancelar")
                    {
                        Error err = new Error()
                        {
                            issue = r2,
                            titleEx = App.detailAlbum.titleEx,
                            code = App.detailAlbum.code,
                            ep = chapter
                        };
                        string msg = await WebIO.shared.Report(err);
                        App.root.NavTo("message@Resultados：" + msg, true);
                    }
                }
                else if (r != null && r != "Cancelar")
                {
                    // Finds the source whose siteName equals the chosen text. Its index i is used
                    // for the fetch, the cache and App.playerSourceCnt, and the break statements
                    // below end the loop after the first match.
                    int sourceCnt = App.detailAlbum.eps[chapter].epSources.Count;
                    for (int i = 0; i < App.detailAlbum.eps[chapter].epSources.Count; i++)
                    {
                        if (string.Compare(r, App.detailAlbum.eps[chapter].epSources[i].siteName) == 0)
                        {
                            if (isClicked)
                            {
                                return;
                            }
                            // Marks the fetch as running. History is added before the fetch, so an
                            // attempt is recorded even if no video comes back.
                            isClicked = true;
                            App.account.History_Add(App.detailAlbum, App.detailAlbum.eps[chapter].epName);
                            // Player globals are cleared first, so a failed fetch cannot leave the
                            // previous video in App.playerVideo.
                            App.playerTitle = "";
                            App.playerSource = "";
                            App.playerVideo = null;

                            //キャッシュ確認
                            Cache cached = App.account.GetCache(App.detailAlbum.code, chapter);
                            if (cached != null && cached != null)
                            {
                                if (await App.root.DisplayAlert("Información", "usar el archivo descargado?", "OK", "Cancelar"))
                                {
                                    isClicked = false;
                                    App.root.isTapped = false;
                                    App.root.NavTo("cache", false);
                                    return;
                                }
                            }

                            //ビデオ情報取得
                            App.root.SetBusy(true, true);

                            //リソース取得
                            App.playerHD = DependencyService.Get<LocalIO>().GetConnectionType();
                            App.playerSource = r;
                            App.playerPartNow = 0;
                            App.playerTitle = App.detailAlbum.titleEx + " - " + App.detailAlbum.eps[chapter].epName;

                            // Saves the account at most once every 1800 units of Tool.GetTimeNow,
                            // measured from App.lastSave.
                            if (Tool.GetTimeNow() - App.lastSave >= 1800.0f)
                            {
                                App.lastSave = Tool.GetTimeNow();
                                App.SaveAccount(true, true);
                            }

                            // The script-based lookup is tried first, and the direct getVideo call
                            // is used only when it returns null. The trailing 0 matches
                            // App.playerPartNow being reset to 0.
                            App.playerVideo = await WebIO.shared.getVideoScript(App.detailAlbum.code, chapter, i, App.playerHD, 0);
                            if (App.playerVideo == null)
                            {
                                App.playerVideo = await WebIO.shared.getVideo(App.detailAlbum.code, chapter, i, App.playerHD, 0);
                            }
                            int chapterP = chapter + 1;
                            isClicked = false;
                            App.root.SetBusy(false, true);
                            
                            // With no video from either call, a generic alert is shown unless
                            // App.errorMessage holds a route. That route is navigated to and then
                            // cleared so a later failure does not reuse it.
                            if (App.playerVideo == null)
                            {
                                if (App.errorMessage == "")
                                {
                                    if (sourceCnt == 1)
                                    {
                                        await App.root.DisplayAlert("Información", "Vídeo no disponible(10),Por favor, seleccione otra fuente", "OK");
                                    }
                                    else
                                    {
                                        await App.root.DisplayAlert("Información", "Vídeo no disponible(10),Por favor, seleccione otra fuente", "OK");
                                    }
                                }
                                else
                                {
                                    App.root.NavTo(App.errorMessage, true);
                                    App.errorMessage = "";
                                }
                                return;
                            }

                            // App.playerEP is 1-based and App.playerSourceCnt is the source index,
                            // both read back for the record keys below.
                            App.playerEP = chapterP;
                            App.playerSourceCnt = i;
                            // Three record kinds are written. The album code maps to the 0-based
                            // episode, which Update shows plus one. Code plus episode maps to "1"
                            // if absent. Code plus source index plus episode maps to "0*0" if
                            // absent. For example, code "abc", index 2, source 1 gives "abc" to
                            // "2", "abc3" to "1" and "abc13" to "0*0".
                            if (App.account != null && App.account.playRecords != null)
                            {
                                //放映位置アップデート
                                App.account.playRecords[App.detailAlbum.code] = chapter.ToString();

                                //アップデート１話
                                if (App.account.playRecords.ContainsKey(App.DetailCodeNow + chapterP.ToString()) == false)
                                {
                                    App.account.playRecords[App.DetailCodeNow + chapterP.ToString()] = "1";
                                }

                                if (App.account.playRecords.ContainsKey(
                                    App.DetailCodeNow +
                                    App.playerSourceCnt +
                                    App.playerEP.ToString()) == false)
                                {
                                    App.account.playRecords[
                                        App.DetailCodeNow +
                                        App.playerSourceCnt +
                                        App.playerEP.ToString()] = "0*0";
                                }
                            }

                            string r2;
                            // The download option is offered only when App.config.location
                            // contains '*'; otherwise only playback is listed.
                            if (App.config.location.IndexOf("*") < 0)
                            {
                                r2 = await App.root.DisplayActionSheet("Próximo paso", "Cancelar", null, watchorDownLite);
                            }
                            else
                            {
                                r2 = await App.root.DisplayActionSheet("Próximo paso", "Cancelar", null, watchorDown);
                            }
                            if (r2 != null && r2 != "Cancelar")
                            {
                                // Playback records the episode in the static counter, starts the
                                // native player and calls Update. Update uses that counter to
                                // advance the episode grid and refresh the recently-watched label.
                                if (r2 == "〉Reproducir ahora")
                                {
                                    playLastRecordChapter = chapterP;
                                    DependencyService.Get<LocalIO>().StartPlayer();
                                    Update();
                                    break;
                                }
                                else if (r2 == "〉Descargar")
                                {
                                    try
                                    {

                                        // Download shows a message route, then caches the fetched
                                        // video and opens the cache page. When the connection type
                                        // is 1, the user is asked first and "Cancelar" skips
                                        // caching.
                                        playLastRecordChapter = chapterP;
                                        int hd = DependencyService.Get<LocalIO>().GetConnectionType();
                                        App.root.NavTo("message@Descargar" + App.detailAlbum.titleEx, true);
                                        if(hd == 1)
                                        {
                                            if(!await App.root.DisplayAlert("Información", "Descarga completa\nReproducir ahora?", "OK", "Cancelar"))
                                            {
                                                break;
                                            }
                                            else
                                            {
                                                App.account.AddCache(App.playerVideo, App.detailAlbum, App.detailAlbum.code, chapter, i, App.playerHD, App.detailAlbum.eps[chapter].epName);
                                                App.root.NavTo("cache", true);
                                            }
                                        }
                                        else
                                        {
                                            App.account.AddCache(App.playerVideo, App.detailAlbum, App.detailAlbum.code, chapter, i, App.playerHD, App.detailAlbum.eps[chapter].epName);
                                            App.root.NavTo("cache", true);
                                        }
                                    }
                                    catch (Exception e)
                                    {
                                        Console.WriteLine(e.Message);
                                        break;
                                    }
                                }
                            }
                            // Ends the source loop after the matched source has been handled,
                            // including when the next-step sheet was cancelled.
                            break;
                        }
                    }
                }
                
            }
            catch(Exception e)
            {
                // Resets the fetch guard and the busy overlay so the screen is not left locked,
                // then reports the message to the server.
                isClicked = false;
                App.root.SetBusy(false, true);
                Console.WriteLine("[ERROR]" + e.Message);
                WebIO.shared.sendError("error=SourcePick_" + e.Message);
            }

            // Cleared both after the try block finishes and after the catch, so the next tap can
            // open the source sheet.
            App.root.isTapped = false;
        }

        /// <summary>
        /// When the album's updateString contains "nav=", waits one second and then navigates to
        /// the rest of the string. For example, "nav=cache" becomes the route "cache".
        /// </summary>
        public async void AfterNav()
        {
            if(App.detailAlbum != null
            && App.detailAlbum.updateString != null
            && App.detailAlbum.updateString.IndexOf("nav=") >= 0)
            {
                await Task.Delay(1000);
                App.root.NavTo(App.detailAlbum.updateString.Replace("nav=",""),true);
            }
        }

        /// <summary>
        /// Refreshes the per-album parts that depend on loaded data: poster size and image, the
        /// recently-watched label, the episode grid window and the comment footer. Exceptions are
        /// only logged.
        /// </summary>
        public void Update()
        {
            try
            {
                if (App.detailAlbum == null)
                {
                    return;

                }

                //img
                if (Tool.isNull(App.detailAlbum.poster.img) == false)
                {
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Sizes the poster once, while WidthRequest is still unset. a = 1 +
                        // (PageWidth - w) / w works out to PageWidth / w. For example, w = 300, h
                        // = 200 and PageWidth = 360 give a = 1.2, so the poster becomes 360 by
                        // 240, and playStack is set to the same size.
                        if (previewImg.WidthRequest <= 0)
                        {
                            double a = 1 + ((App.PageWidth - App.detailAlbum.poster.w) / App.detailAlbum.poster.w);
                            playStack.WidthRequest = previewImg.WidthRequest = App.detailAlbum.poster.w * a;
                            playStack.HeightRequest = previewImg.HeightRequest = App.detailAlbum.poster.h * a;
                        }

                        previewImg.Source = ImageSource.FromUri(new Uri(App.detailAlbum.poster.img));
                    });
                }

                //放映位置
                if (App.account.playRecords.ContainsKey(App.detailAlbum.code))
                {
                    // The stored value is a 0-based episode index, so one is added for display. A
                    // record of "2" shows "Recientemente visto 3".
                    playRecordChapter = Convert.ToInt32(App.account.playRecords[App.detailAlbum.code]);
                    playRecordChapter++;
                    playRecordLabel.Text = string.Format("Recientemente visto {0}", playRecordChapter);

                    playRecordLabel.IsVisible = true;
                }
                else
                {
                    playRecordLabel.Text = "";
                    playRecordLabel.IsVisible = false;
                    playRecordChapter = 0;
                }

                // After playback the grid keeps its window while the next episode is still below
                // LastEpShow, and otherwise shifts up by one. For example, with LastEpShow = 10,
                // playing 5 keeps 10 (6 < 10), while playing 9 gives 11, which UpdateVideoStack
                // clamps to the episode count. With nothing played, the newest episodes are shown.
                if (playLastRecordChapter > 0 
                    && (playLastRecordChapter + 1) < LastEpShow
                    )
                {
                    UpdateVideoStack(LastEpShow);
                }
                else if(playLastRecordChapter > 0 
                    && (playLastRecordChapter + 1) >= LastEpShow
                    )
                {
                    UpdateVideoStack(LastEpShow + 1);
                }
                else
                {
                    UpdateVideoStack();
                }
                
                //comments
                if (App.detailAlbum.comments.Count == 0)
                {
                    footerLabel.Text = "se el primer comentario";
                }
                else
                {
                    footerLabel.Text = "";
                }
            }
            catch(Exception e)
            {
                Console.WriteLine(e.Message);
            }

        }
        
        /// <summary>
        /// Asks for a comment only on albums with fewer than 3 comments that have a play record and
        /// have not been asked before. Next(0, 11) returns 0..10, and only 6..10 pass, so 5 of 11
        /// rolls ask. The "askComment" marker is written before the alert, so each album is asked
        /// at most once whatever the answer.
        /// </summary>
        public async void AfterWatch()
        {
            if(App.detailAlbum != null
            && App.detailAlbum.comments != null
            && App.detailAlbum.comments.Count < 3
            && App.detailAlbum.comments.Count < 3
            && App.account.playRecords.ContainsKey(App.detailAlbum.code + "askComment") == false)
            {
                if (new Random(Guid.NewGuid().GetHashCode()).Next(0, 11) > 5
                    && App.account.playRecords.ContainsKey(App.detailAlbum.code))
                {
                    App.account.playRecords[App.detailAlbum.code + "askComment"] = "1";
                    if (await App.root.DisplayAlert("","¿cómo se siente acerca de este anime\nDejado un comentario","Sí","No"))
                    {
                        await PopupNavigation.PushAsync(new CommentPopup(title.Text + "Comentario", ""), false);
                    }
                }
            }
        }

        /// <summary>
        /// Fills the grid backwards from its last slot with descending episode numbers ending at
        /// ShowEp. The default of -1 means the newest episode, and larger values are clamped to the
        /// episode count. For example, ShowEp = 13 puts episodes 13..4 in frames 9..0. ShowEp = 3
        /// uses one row only: frames 4, 3 and 2 get episodes 3, 2 and 1, and Hide is called on
        /// frames 1 and 0.
        /// </summary>
        public void UpdateVideoStack(int chapter = -1)
        {
            int ShowEp = App.detailAlbum.eps.Count;
            if(chapter != -1)
            {
                ShowEp = chapter;
            }
            if(ShowEp > App.detailAlbum.eps.Count)
            {
                ShowEp = App.detailAlbum.eps.Count;
            }

            LastEpShow = ShowEp;
            int upi = VideoFrameCnt - 1;
            // With five or fewer episodes, only the first row (frames 0..4) is filled, and frames
            // 5..9 stay hidden.
            if (ShowEp <= 5)
            {
                upi = 4;
            }

            // Every frame is hidden first, so slots not reached by the fill loop below do not keep
            // an earlier album's episodes.
            for (int i = VideoFrameCnt - 1; i > -1; i--)
            {
                ((ChapterFrame)videosStack.Children[i]).IsVisible = false;
            }

            for (int i = upi; i > -1; i--)
            {
                ChapterFrame c = ((ChapterFrame)videosStack.Children[i]);
                // The last slot, which holds the highest episode shown, gets a blue tint. It is
                // reached only when both rows are in use.
                if(i == VideoFrameCnt - 1)
                {
                    c.BackgroundColor = Color.FromRgba(0, 183, 238, 100);
                }

                if (ShowEp > 0)
                {
                    // Episode numbers are 1-based here, so ShowEp - 1 indexes eps for the episode
                    // name.
                    c.Update(App.detailAlbum.code, ShowEp, App.detailAlbum.eps[ShowEp - 1].epName);
                }
                else
                {
                    c.Hide();
                }
                ShowEp--;
            }
            videosStack.IsVisible = true;
        }
    }
}
