/*
 * Builds the app's root screen and routes all navigation through one method. On the first size
 * allocation, Root stores the screen size in App, asks for storage permission and loads the server
 * config. It then shows an error label, a lock view, or the tab bar with every page stacked in one
 * AbsoluteLayout. NavTo takes "@"-separated links for popups, toasts, alerts and browser opens,
 * and plain names to switch the visible page and highlighted tab. SetBusy and PictureBox both use
 * the shared FullScreenMask, and the busy flag that SetBusy sets makes NavTo calls without
 * mustShow return early. Init runs after the first navigation to show an unread announcement and
 * then a full-screen ad.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using FormsPlugin.Iconize;
using Acr.UserDialogs;
using Rg.Plugins.Popup.Services;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace PelnoVo
{
	/// <summary>
	/// 第一層架構開始
	/// </summary>

	public class BusyBox : AbsoluteLayout, ViewInterface
	{
		/// <summary>
		/// Position used when Root adds the box to MainStack; _Show(true) replaces it with a
		/// centred position, and hiding keeps whatever position is current.
		/// </summary>
		public Double InitX = 0;
		public Double InitY = 0;
		public SmallLabel message;
		public  ProgressBar bar;
		public BusyBox(Double X, Double Y)
		{
			
			InitX = X;
			InitY = Y;
			Image back = new Image
			{
				Source = ImageSource.FromFile("ui_loading.png"),
			};
			ActivityIndicator loading = new ActivityIndicator
			{
				WidthRequest = 30,
				HeightRequest = 30,
				Color = Color.White,
				IsVisible = true,
				IsRunning = true,
				
			};
			this.Children.Add(back, new Point(0, 0));
			// Centres the 30x30 spinner inside the 50x50 box: 25 - 30/2 = 10 on both axes.
			this.Children.Add(loading, new Point(25- loading.WidthRequest/2, 25 - loading.HeightRequest / 2));
			this.BackgroundColor = Color.Transparent;
			this.WidthRequest = 50;
			this.HeightRequest = 50;
			this.Padding = new Thickness(0);
			this.IsVisible = false;
		}

		/// <summary>
		///  顯示當前畫面
		/// </summary>
		public async void _Show(Boolean show)
		{
			// Showing centres the 50x50 box in the page area, e.g. PageWidth 400 and PageHeight
			// 700 give X 175 and Y 325. Layout applies it now, and SetLayoutBounds stores it so
			// later layout passes keep it.
			Rectangle nowBound = Bounds;
			if (show)
			{

				nowBound.X = App.PageWidth / 2 - 25;
				nowBound.Y = App.PageHeight / 2 - 25;
				Layout(nowBound);
				
				this.IsVisible = true;
			}
			else {
			
				this.IsVisible = false;
			}
			AbsoluteLayout.SetLayoutBounds(this, new Rectangle(nowBound.X, nowBound.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
		}
	}
	public class Root : IPage
	{
		/// <summary>
		/// basic要素
		/// </summary>
		public AbsoluteLayout MainStack;
		/// <summary>
		/// Mirrors the busy state set by SetBusy; while true, NavTo ignores every call made without
		/// mustShow.
		/// </summary>
		public bool isTapped = false;
		public bool isClicked = false;
		/// <summary>
		/// OnSizeAllocated can fire many times; this flag limits the UI build to the first call.
		/// </summary>
		bool isInit = false;
		/// <summary>
		/// True only after a plain navigation to a tab page. OnBackPressed uses it to choose
		/// between returning to lastPage and asking to exit.
		/// </summary>
		bool isInRoot = false;
		/// <summary>
		///  導覽按鈕(碎片)
		/// </summary>
		NavButtonStack nav_1;
		NavButtonStack nav_2;
		NavButtonStack nav_3;
		NavButtonStack nav_4;
		NavButtonStack nav_5;
		HStack BottomNavStack;

		/// <summary>
		/// 頁面(碎片)
		/// </summary>
		public MenuPage menuPage;
		public HomePage homePage;
		public DetailPage detailPage; 
		public ShopPage shopPage;
		public CatalogPage catalogPage;
		public LocalPage localPage;

		public FullScreenMask screenMask;
		public BusyBox busyBox;
		public PictureBox pictureBox;

		/// <summary>
		/// Last link NavTo acted on, so repeating the same link does nothing; actions that must
		/// stay repeatable reset it to "".
		/// </summary>
		String lastLink = "";

		public Root()
		{

			this.BackgroundColor = Color.FromHex(Config.ColorSub3);
			NavigationPage.SetHasNavigationBar(this, false);
		}

		/// <summary>
		/// App sizes are refreshed on every call, but the UI is built once. PageHeight leaves room
		/// for the tab bar, e.g. height 800 with TabNavHeight 60 gives 740.
		/// </summary>
		protected async override void OnSizeAllocated(double width, double height)
		{

			base.OnSizeAllocated(width, height);
			App.Width = width;
			App.Height = height;
			App.PageHeight = App.Height - Config.TabNavHeight;
			App.PageWidth = App.Width;

			if (isInit) return;
			isInit = true;
			MainStack = new AbsoluteLayout
			{

				Padding = new Thickness(0),
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};


			Content = MainStack;


			Boolean  useHttp = false;

			// If storage is not granted, the rationale may be shown before the request. The
			// request's answer replaces status only when the result dictionary holds the Storage
			// key.
			PermissionStatus status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage);
			if (status != PermissionStatus.Granted)
			{
				if (await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Storage))
				{
					await App.root.DisplayAlert("Información","Este programa necesita ser leído y escribir permisos de archivos", "OK");
					
				}

				var results = await CrossPermissions.Current.RequestPermissionsAsync(new[] { Permission.Storage });
				//Best practice to always check that the key exists

				if (results.ContainsKey(Permission.Storage))
					status = results[Permission.Storage];
			}

			// A denial only warns; startup goes on either way.
			if (status != PermissionStatus.Granted)
			{
				await App.root.DisplayAlert("Información", "Este programa no funcionará correctamente, porque no puede obtener los permisos de archivo para leer y escribir en el sistema configurado para abrir los permisos de este programa", "OK");

			}

			App.InitAccount();
			App.config = WebIO.shared.getConfig(useHttp);
			// On a failed config only the label is added, so screenMask and busyBox stay null and
			// SetBusy returns at once.
			if (App.config == null)
			{
				//在漫畫台連線異常，才會有此現象


				MainStack.Children.Add(new Label
				{
					WidthRequest = App.PageWidth,
					HeightRequest = App.PageHeight,
					HorizontalOptions = LayoutOptions.CenterAndExpand,
					VerticalOptions = LayoutOptions.CenterAndExpand,
					XAlign = TextAlignment.Center,
					YAlign = TextAlignment.Center,
					TextColor = Color.Black,
					Text = "Error de conexión\nTal vez el mantenimiento del servidor\nInténtelo más tarde。"

				}, new Point(0, 0));
			}
			else
			if (App.config != null && App.config.location.IndexOf("NA") >= 0)
			{//在無效的IP位置

				// A location containing "NA" locks the app, and OnBackPressed then returns true
				// immediately.
				App.isLocked = true;

				MainStack.Children.Add(new VisitorEU(), new Point(0, 0));

			}
			else
			{
			

				// Stored credentials are cleared when the server sends no lite account, an empty
				// secret, or a secret that differs from the local one.
				if (App.config.accountLite == null || App.config.accountLite.md5secret == "" ||
						string.Compare(App.config.accountLite.md5secret, App.account.md5secret) != 0) {
					App.account.avatar = App.account.username = App.account.password = App.account.md5secret = "";
				}

				

				App.PreloadFullScreenAdEx(false);



				// Five tabs of 20% width each, mapped in order to local, list, new, favourite and
				// menu; the icon numbers do not follow that order.
				nav_1 = new NavButtonStack(App.Width * 0.2, Config.TabNavHeight, "nav_5.png");
				nav_2 = new NavButtonStack(App.Width * 0.2, Config.TabNavHeight, "nav_3.png");
				nav_3 = new NavButtonStack(App.Width * 0.2, Config.TabNavHeight, "nav_1.png");
				nav_4 = new NavButtonStack(App.Width * 0.2, Config.TabNavHeight, "nav_2.png");
				nav_5 = new NavButtonStack(App.Width * 0.2, Config.TabNavHeight, "nav_4.png");
				nav_1.GestureRecognizers.Add(new TapGestureRecognizer()
				{
					Command = new Command(() =>
					{
						NavTo("local", false);

					})
				});
				nav_2.GestureRecognizers.Add(new TapGestureRecognizer()
				{
					Command = new Command(() =>
					{
						NavTo("list", false);

					})
				});
				nav_3.GestureRecognizers.Add(new TapGestureRecognizer()
				{
					Command = new Command(() =>
					{
						NavTo("new", false);

					})
				});

				nav_4.GestureRecognizers.Add(new TapGestureRecognizer()
				{
					Command = new Command(() =>
					{
						NavTo("favourite", false);

					})
				});

				nav_5.GestureRecognizers.Add(new TapGestureRecognizer()
				{
					Command = new Command(() =>
					{
						NavTo("menu", false);

					})
				});

				BottomNavStack = new HStack()
				{
					BackgroundColor = Color.FromHex(Config.ColorSub5),
					Children = {
						nav_1, nav_2, nav_3, nav_4, nav_5,
					}
				};


				//init of page
				{

					menuPage = new MenuPage
					{
						IsVisible = false,
						WidthRequest = App.PageWidth,
						HeightRequest = App.PageHeight,
					};

					// Unlike the other pages, localPage is not created hidden; the first NavTo
					// hides it through ChangeView unless it is the target.
					localPage = new LocalPage
					{
						WidthRequest = App.PageWidth,
						HeightRequest = App.PageHeight,
					};

					homePage = new HomePage
					{
						IsVisible = false,
						WidthRequest = App.PageWidth,
						HeightRequest = App.PageHeight,
					};

					catalogPage = new CatalogPage
					{
						IsVisible = false,
						WidthRequest = App.PageWidth,
						HeightRequest = App.PageHeight,

					};

					detailPage = new DetailPage
					{
						IsVisible = false,
						WidthRequest = App.PageWidth,
						HeightRequest = App.PageHeight,

					};

					shopPage = new ShopPage
					{
						IsVisible = false,
						WidthRequest = App.PageWidth,
						HeightRequest = App.PageHeight,
					};

				}

				screenMask = new FullScreenMask();
				// Both overlays start outside the page area (to the right for busyBox, below for
				// pictureBox) until their _Show moves them in.
				busyBox = new BusyBox(App.PageWidth * 1.1, App.PageHeight * 0.4);
				pictureBox = new PictureBox(App.PageWidth * 0.05, App.PageHeight * 1.5);

				// The order of insertion is the z-order. The pages come first, then the tab bar,
				// the mask, the picture popup and the busy box, so the mask covers everything
				// below it and the picture popup and the busy box stay above the mask.
				MainStack.Children.Add(menuPage, new Point(0, 0));
				MainStack.Children.Add(localPage, new Point(0, 0));
				MainStack.Children.Add(homePage, new Point(0, 0));
				MainStack.Children.Add(catalogPage, new Point(0, 0));
				MainStack.Children.Add(detailPage, new Point(0, 0));
				MainStack.Children.Add(shopPage, new Point(0, 0));
				// Places the tab bar directly under the page area, at App.Height - TabNavHeight.
				MainStack.Children.Add(BottomNavStack, new Point(0, App.Height - Config.TabNavHeight));
				MainStack.Children.Add(screenMask, new Point(0, 0));
				MainStack.Children.Add(pictureBox, new Point(pictureBox.InitX, pictureBox.InitY));
				MainStack.Children.Add(busyBox, new Point(busyBox.InitX, busyBox.InitY));

				// With "update" in the location, the announce page opens in a web popup instead of
				// the last page. Init runs in both cases.
				if (App.config.location.IndexOf("update") >= 0) {
					NavTo("web@" + App.config.announcePage + "?action=update", false);
				} else {
					NavTo(App.account.lastPage, false);
				}
				// Init is async void and is not awaited, so this method finishes while Init waits.
				Init();
			}

		}

		/// <summary>
		/// 
		/// 通用函數版
		/// 
		/// </summary>
		public void SetBusy(Boolean res, bool withAd = false)
		{
			// Before the build, or after a failed config, both overlays are null and the call does
			// nothing.
			if (this.screenMask == null) return;
			if (this.busyBox == null) return;

			isTapped = res;
			this.screenMask.IsVisible = res;
			// The mask and isTapped are always updated, but the box is moved only when its
			// visibility actually changes.
			if (this.busyBox.IsVisible == res) return;
			this.busyBox._Show(res);
		}
		/// <summary>
		/// Hides all six pages first, then shows the target, so exactly one of them stays visible;
		/// the target is in that list and must be shown last.
		/// </summary>
		public void ChangeView(ViewInterface view)
		{
			homePage._Show(false);
			catalogPage._Show(false);
			detailPage._Show(false);
			shopPage._Show(false);
			localPage._Show(false);
			menuPage._Show(false);
			view._Show(true);
		}



		/// <summary>
		/// info acts as a flag string. "MUTE" or "AD" opens the URL directly, and "AD" also reports
		/// the URL. "MUST" alerts first and then opens. Any other text becomes the prompt, and the
		/// URL opens only on OK.
		/// </summary>
		public async  void OpenWeb(String info,String url){
			if (info.IndexOf("MUTE") >= 0 || info.IndexOf("AD") >= 0)
			{

				

				DependencyService.Get<LocalIO>().OpenWebBrowser(url);
				if (info.IndexOf("AD") >= 0)
				{
					WebIO.shared.sendError("AD="+url);
				}
			}
			else
			if (info.IndexOf("MUST") >= 0)
			{
				await App.root.DisplayAlert("Información","nuevo anuncio", "OK");
				DependencyService.Get<LocalIO>().OpenWebBrowser(url);

			}
			else
			{
				if (await App.root.DisplayAlert("Información", info, "OK", "Cancelar"))
				{
					
					DependencyService.Get<LocalIO>().OpenWebBrowser(url);

				}
			}
		}
		public void NavTo(String link,Boolean mustShow = false)
		{

			// mustShow skips both the busy lock and the empty-link check.
			if (!mustShow)
			{
				if (isTapped) return;
			}

			isClicked = true;
			if (!mustShow)
			{
				if (link == null || link == "") return;

			}


			// Repeating the last link is a no-op, e.g. tapping "new" twice does not reload the
			// home page; "list", "menu" and all "@" actions reset lastLink so they can run again.
			if (String.Compare(lastLink, link) == 0) return;

			lastLink = link;

				try{

			// "@" links read as action@arg1@arg2. Inside a pictureBox target "*" stands for "@",
			// so "openWeb*MUST*url" becomes "openWeb@MUST@url" when the picture is tapped. Too few
			// segments throw inside the try and are reported.
			if (link.IndexOf("@") >= 0)
			{
				String[] stuffs = link.Split('@');
				switch (stuffs[0])
				{
					case "pictureBox":
							lastLink = "";
							if (pictureBox != null)
							{
								pictureBox.Load(stuffs[1], stuffs[2].Replace("*", "@"));
								pictureBox._Show(true);
							}
						break;
					case "openWeb":
						lastLink = "";

						OpenWeb(stuffs[1], stuffs[2]);
						break;
					case "message":{
							lastLink = "";
							// Toasts last 4000 ms by default; a third segment overrides this, e.g.
							// "message@Hi@2000" shows "Hi" for 2 s.
							int Dtime = 4000;
							if (stuffs.Length >= 3)
							{
								Dtime = Convert.ToInt32(stuffs[2]);
							}
							ToastConfig toast = new ToastConfig(stuffs[1])
							{
								BackgroundColor = System.Drawing.Color.FromArgb(255, 213, 62),
								Duration = TimeSpan.FromMilliseconds(Dtime),
								Position = ToastPosition.Top

							};
							UserDialogs.Instance.Toast(toast);

						}

							break;
						case "alert":
							lastLink = "";
							App.root.DisplayAlert("Información",stuffs[1],"OK");
							break;
					case "web":
                            {
                                lastLink = "";
                                PopupNavigation.PushAsync(new WebPopup(stuffs[1]), false);
                            }

						break;
					

				}

			}
			else
			{
				// Plain links clear isInRoot; only the tab cases set it again, so after "album"
				// the back button returns to lastPage. An unknown name changes no page but still
				// updates lastLink.
				isInRoot = false;
				switch (link)
				{

					case "album":
							// debugPoint marks progress here and is included in any error report
							// from the catch below.
							App.debugPoint = 90;
						this.ChangeView(detailPage);
							App.debugPoint = 99;
						break;
					

					case "favourite":
						case "history":
					case "cache":
					case "local":
						isInRoot = true;
						nav_1.Click();
						nav_2.Unclick();
						nav_3.Unclick();
						nav_5.Unclick();
						this.ChangeView(localPage);

							// The four local links share localPage: favourite selects 0, cache 1
							// and history 2, while "local" keeps the current index.
							if (link == "favourite") { 
								localPage.gotoPageIndex = 0;
							}else
							if (link == "cache"){
								localPage.gotoPageIndex = 1;
							}else
							if (link == "history")
							{
								localPage.gotoPageIndex = 2;
							}
							localPage.Showed(); 
						// Saving the link lets OnBackPressed come back to it and lets the next
						// start reopen it.
						App.account.lastPage = link;
						break;
					case "new":
						isInRoot = true;
						
						nav_3.Click();
						nav_1.Unclick();
						nav_2.Unclick();
						nav_4.Unclick();
						nav_5.Unclick();
						this.ChangeView(homePage);
							homePage.Showed();
						App.account.lastPage = link;
						break;
					case "list":
						lastLink = "";
						isInRoot = true;
						nav_2.Click();
						nav_1.Unclick();
						nav_3.Unclick();
						nav_4.Unclick();
						nav_5.Unclick();
						this.ChangeView(catalogPage);
							catalogPage.Showed(App.account.defaultSort, App.account.defaultSortArg);
						App.account.lastPage = link;
						break;

					case "menu":
						lastLink = "";
						isInRoot = true;
						nav_5.Click();
						nav_1.Unclick();
						nav_2.Unclick();
						nav_3.Unclick();
						nav_4.Unclick();

						this.ChangeView(menuPage);
						App.account.lastPage = link;
						break;
				}

			}
				}catch(Exception ex){

					Console.WriteLine("[ERROR]"+ex.Message);
					// The report carries the failing link and the last debugPoint, to trace where
					// navigation stopped.
					WebIO.shared.sendError("error=Navto_" + ex.Message + "_NAV_" + link+"_DEBUG_"+App.debugPoint);
				}
				isClicked = false;
		}
		public async void Init()
		{
			// The first delay lets the first page settle before any announcement. Forcing the
			// navigation with mustShow lets it through a busy lock, and the announcement is then
			// marked as read.
			await Task.Delay(2000);
		
			try
			{
				
				if (App.config != null)
				if(App.account.announceRead != App.config.serverAnnounceNum)
					{
						NavTo(App.config.serverAnnounce,true);
						App.account.announceRead = App.config.serverAnnounceNum;
					}
					
			}
			catch (Exception ex)
			{
				Console.WriteLine("[ERROR]" + ex.Message);
				WebIO.shared.sendError("error=GetAnnounce_" + ex.Message);
			}

			// Only the announcement step is inside the try; the ad opens three seconds later
			// either way.
			await Task.Delay(3000);



			App.OpenFullScreenAdEx();

			
		}


		public async Task<bool> OnBackPressed()
		{
			// Returns true when back presses are ignored or the app is locked, and also after
			// exiting; otherwise it returns false.
			if (App.isIgnoreBackPress ||App.isLocked) return true;

			// Off the tab pages, back reopens lastPage instead of exiting.
			if (!isInRoot)
			{
				NavTo(App.account.lastPage, false);
				return false;
			}

			if (await this.DisplayAlert("JKAnimado", "Qué desea salir ahora ？", "OK", "Cancelar"))
			{
                //暫停任務
				for (int i = 0; i < App.account.caches.Count;i++ ) { 
					Cache res = App.account.caches[i];
					res.Cancel();

					if (res.percent == -99) {
						App.account.caches.RemoveAt(i);
						i--;
					}
				}
				App.SaveAccount(true);
				DependencyService.Get<LocalIO>().CloseApp();

				return true;
			}

			return false;

		}


	}

	public class PictureBox : AbsoluteLayout, ViewInterface
	{
		public Double InitX = 0;
		public Double InitY = 0;
		public SmallLabel message;
		public ProgressBar bar;
		public IImage bg;
		/// <summary>
		/// Link to follow when the picture is tapped; it is cleared when the box closes.
		/// </summary>
		String navTo = "";

		public PictureBox(Double X, Double Y)
		{

			InitX = X;
			InitY = Y;
			this.WidthRequest = App.PageWidth*0.9;
			this.HeightRequest = App.PageHeight*0.8;
			this.BackgroundColor = Color.Transparent;
			this.Padding = new Thickness(0);
			this.IsVisible = false;

			navTo = "";
			bg = new IImage
			{
				WidthRequest = this.WidthRequest,
				HeightRequest = this.HeightRequest,
				Aspect = Aspect.Fill
			};
			// A tap forces navigation to the stored link and then closes the box. navTo is cleared
			// first, so a second tap cannot repeat it.
			bg.GestureRecognizers.Add(new TapGestureRecognizer()
			{
				Command = new Command(() =>
				{	
					if(navTo != ""){ 
						App.root.NavTo(navTo, true);
					}
					navTo = "";
					_Show(false);
				})
			});

			IconButton close = new IconButton
			{
				Text = "fa-times",
				BackgroundColor = Color.FromHex("ffd53e"),
				Margin = new Thickness(10, 0),
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.Start,
				FontSize = Config.TopNavHeight * 0.5,
				TextColor = Color.White
			};
			close.Command = new Command(() =>
			{
				navTo = "";
				_Show(false);
			});


			this.Children.Add(bg, new Point(0, 0));
			this.Children.Add(close, new Point(this.WidthRequest - close.WidthRequest, 0));

		}


		/// <summary>
		///  顯示當前畫面
		/// </summary>
		public async void _Show(Boolean show)
		{

			Rectangle nowBound = Bounds;
			if (show)
			{
				// The mask appears before the slide-in, then the box bounces to (5%, 10%) of the
				// page over 500 ms. Layout and SetLayoutBounds pin the final bounds after the
				// animation.
				App.root.screenMask.IsVisible = true;
				this.IsVisible = true;
				nowBound.X = App.PageWidth * 0.05;
				nowBound.Y = App.PageHeight * 0.1;
				await this.LayoutTo(nowBound, 500, Easing.BounceIn);
				Layout(nowBound);
			}
			else
			{
				nowBound.X = InitX;
				nowBound.Y = InitY;
				await this.LayoutTo(nowBound, 500, Easing.BounceOut);
				Layout(nowBound);
				// The mask is cleared only when the box was visible, so hiding an already hidden
				// box leaves a mask set by SetBusy in place.
				if (this.IsVisible != show)
				{
					App.root.screenMask.IsVisible = false;
				} this.IsVisible = false;
			}

			AbsoluteLayout.SetLayoutBounds(this, new Rectangle(nowBound.X, nowBound.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
		}
		public void Load(String _img,String _navto){
			// Stores the follow-up link, then replaces the picture.
			this.navTo = _navto;
			if (bg != null)
			{
				if (bg.Source != null) bg.Source = null;
				bg.Source = _img;
			}
		}
	}

	public class FullScreenMask : AbsoluteLayout
	{
		public FullScreenMask()
		{
			this.HeightRequest = App.Height;
			this.WidthRequest = App.Width;
			// A black overlay with alpha 180 of 255 that covers the whole window, tab bar
			// included.
			this.BackgroundColor = Color.FromRgba(0, 0, 0, 180);
			this.HorizontalOptions = LayoutOptions.FillAndExpand;
			this.VerticalOptions = LayoutOptions.FillAndExpand;
			// The tap handler does nothing, but having it lets the mask take taps instead of
			// passing them to the pages below.
			this.GestureRecognizers.Add(new TapGestureRecognizer()
			{
					Command = new Command(() =>
					{

					})
			});

			this.IsVisible = false;

		}

		/// <summary>
		/// Only toggles visibility; Root and PictureBox set the mask's IsVisible directly instead.
		/// </summary>
		public async void _Show(Boolean show)
		{
			Rectangle nowBound = Bounds;
			if (show)
			{
				this.IsVisible = true;
			}
			else
			{
				this.IsVisible = false;
			}
			AbsoluteLayout.SetLayoutBounds(this, new Rectangle(nowBound.X, nowBound.Y, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
		}
	}


}
