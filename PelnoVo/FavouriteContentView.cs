/*
 * Lists the account's favourite dramas in a recycling ListView, each row showing a poster, a bold
 * title and a truncated memo. Tapping a row opens that drama's album. If its code differs from
 * App.DetailCodeNow and the root is not busy, the row marks the root busy, fetches the album
 * through WebIO.shared.getAlbum and then either navigates to and refreshes the album page or shows
 * a connection error. If the code matches the album already loaded, it navigates straight there
 * without fetching. Tapping also clears the list selection.
 */
using System;

using Xamarin.Forms;
using Newtonsoft.Json;
namespace PelnoVo
{
	public class FavouriteCell : ViewCell {
		bool visible;
		HStack mainStack;
		/// <summary>
		/// Code of the bound drama. It is compared with App.DetailCodeNow on tap and used to skip
		/// redundant refreshes when the binding changes.
		/// </summary>
		string _code = "";
		public FavouriteCell () {
			var poster = new IImage
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.Start,
				HeightRequest = 50,
				WidthRequest = 50,
				Margin = new Thickness(10, 2),
				Aspect = Aspect.Fill,
			};

			var l = new MediumLabel{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				VerticalTextAlignment= TextAlignment.Center,
				HorizontalOptions=LayoutOptions.FillAndExpand,
				HorizontalTextAlignment=TextAlignment.Start,
				YAlign = TextAlignment.Center,
				XAlign = TextAlignment.Start,
				FontAttributes= FontAttributes.Bold,
				TextColor = Color.FromHex (Config.ColorSub5 )
			};
			var s = new SmallLabel{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				VerticalTextAlignment= TextAlignment.Center,
				HorizontalOptions=LayoutOptions.StartAndExpand,
				HorizontalTextAlignment=TextAlignment.Start,
				YAlign = TextAlignment.Center,
				XAlign = TextAlignment.Start,
				FontAttributes= FontAttributes.Bold,
				TextColor = Color.FromHex (Config.ColorSub4),LineBreakMode=LineBreakMode.TailTruncation
			};
            mainStack = new HStack
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                WidthRequest = App.Width,
                Children = {
                    poster,
                    new VStack{
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        Children = {
                            l,s
                        }
                    },
                    new FormsPlugin.Iconize.IconImage{ Icon = "fa-angle-right", IconSize = Config.TabNavHeight*0.4, IconColor = Color.FromHex (Config.ColorSub2), HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Center,Margin=new Thickness(10,0) }
                }
            };
			var recognizer = new TapGestureRecognizer();
			recognizer.Command = new Command(async () => {
				try{
					// A matching code means this album is already loaded, so the else branch
					// reuses it instead of fetching again.
					if (string.Compare(App.DetailCodeNow, _code) != 0){
						// While a fetch is in flight IsBusy is true, so further taps on any row do
						// nothing until it finishes.
						if(App.root.IsBusy == false){
							App.root.IsBusy = true;
							App.root.SetBusy(true,false);
							App.detailAlbum = null;
							App.detailAlbum =  await WebIO.shared.getAlbum(_code);
							App.root.SetBusy(false,false);
							// A null result means the fetch failed. Clearing DetailCodeNow makes
							// the next tap fetch again instead of opening an empty album.
							if(App.detailAlbum == null){
								App.DetailCodeNow = "";
								App.root.NavTo("message@Error de conexión\nTal vez el mantenimiento del servidor\nInténtelo más tarde。@4000",true);
							}else{
								// DetailCodeNow is set only after a successful fetch, so the
								// title, Update and AfterNav all work on the album just loaded.
								App.DetailCodeNow = _code;
								App.root.detailPage.title.Text = App.detailAlbum.titleEx;
								App.root.NavTo("album",false);
								App.root.detailPage.Update();
								App.root.detailPage.AfterNav();
							}
							// If an exception is thrown before this point, the catch resets the
							// busy flag and the busy box instead.
							App.root.IsBusy = false;
						}
					}else{
						App.root.NavTo("album",false);
						App.root.detailPage.AfterNav();
					}
				}catch(Exception err){
					// Both the flag and the busy box are reset here so that a failed tap does not
					// leave every row blocked.
					App.root.IsBusy = false;
					App.root.SetBusy(false,false);
					Console.WriteLine("[ERROR]"+err.Message);
					WebIO.shared.sendError("error=CellAlbumClick_"+err.Message);
				}
			});
			mainStack.GestureRecognizers.Add(recognizer);
			// With RecycleElement one cell is reused for many items, so the views are refreshed
			// here instead of in the constructor.
			this.BindingContextChanged +=  (object sender, EventArgs e) => {
				var item = (Drama)BindingContext;
				if(item == null) return;
				// A rebind to the same code leaves the poster and labels as they are.
				if(_code!=item.code){
					_code = item.code;
					poster.Source = item.poster_s.img;
					l.Text = item.titleEx;
					s.Text = item.memo;
				}
			};
			View = mainStack;
		}
	}
	public class FavouriteContentView : ContentView
	{
		public FavouriteContentView(){
			var mainList = new ListView (ListViewCachingStrategy.RecycleElement) { 
				SeparatorVisibility = SeparatorVisibility.Default,
				SeparatorColor = Color.FromHex(Config.ColorSub2),
				BackgroundColor=Color.White,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HasUnevenRows = true,
				ItemTemplate = new DataTemplate (typeof(FavouriteCell)),
				ItemsSource = App.account.favourite
			};
			mainList.ItemTapped += (sender, e) => {
				// Clearing the selection stops the tapped row from staying highlighted; opening
				// the album is handled by the cell's own tap recognizer.
				mainList.SelectedItem = null;
			};
			base.Content = mainList;
		}
	}
}
