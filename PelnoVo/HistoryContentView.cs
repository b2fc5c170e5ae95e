/*
 * Lists the account's viewing history in a recycling ListView, each row showing a poster and the
 * title with a "Visto" line built from the item's memo. A row tap follows the same path as a
 * favourite row. An unchanged album code navigates straight to the album page. Otherwise, when the
 * root is not busy, the row fetches the album, navigates and refreshes on success, and shows a
 * connection error when the result is null.
 */
using System;

using Xamarin.Forms;
using Newtonsoft.Json;




namespace PelnoVo
{
	public class HistoryCell : ViewCell {
		bool visible;
		HStack mainStack;
		/// <summary>
		/// Code of the drama bound to this recycled cell. It decides whether a tap must fetch and
		/// whether a rebind must redraw.
		/// </summary>
		string _code = "";
		public HistoryCell () {
			var poster = new IImage
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.Start,
				HeightRequest = 50,
				WidthRequest = 50,
				Margin = new Thickness(10, 5),
				Aspect = Aspect.Fill,
			};

			var l = new MediumLabel{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				VerticalTextAlignment= TextAlignment.Center,
				HorizontalOptions=LayoutOptions.FillAndExpand,
				HorizontalTextAlignment=TextAlignment.Start,
				YAlign = TextAlignment.Center,
				XAlign = TextAlignment.Start,
				FontAttributes= FontAttributes.None,
				TextColor = Color.FromHex (Config.ColorSub5)
			};
			mainStack = new HStack{
				HorizontalOptions=LayoutOptions.FillAndExpand,
				WidthRequest=App.Width,
				Children = {
					poster,
					l,
					new FormsPlugin.Iconize.IconImage{ Icon = "fa-angle-right", IconSize = Config.TabNavHeight*0.4, IconColor = Color.FromHex (Config.ColorSub2), HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Center,Margin=new Thickness(10,0) }
				}
			};
			var recognizer = new TapGestureRecognizer();
			recognizer.Command = new Command(async () => {
				try{
					// Tapping the album that is already loaded skips the network and reopens it.
					if (string.Compare(App.DetailCodeNow, _code) != 0){
						// The shared IsBusy flag makes taps during a fetch do nothing.
						if(App.root.IsBusy == false){
							App.root.IsBusy = true;
							App.root.SetBusy(true,false);
							App.detailAlbum = null;
							App.detailAlbum =  await WebIO.shared.getAlbum(_code);
							App.root.SetBusy(false,false);
							// A null album means the fetch failed; no album is loaded now, so the
							// detail code is cleared and an error message is shown.
							if(App.detailAlbum == null){
								App.DetailCodeNow = "";
								App.root.NavTo("message@Error de conexión\nTal vez el mantenimiento del servidor\nInténtelo más tarde。@4000",true);
							}else{
								// The code is recorded only after a successful fetch, so later
								// taps can reuse this album.
								App.DetailCodeNow = _code;
								App.root.detailPage.title.Text = App.detailAlbum.titleEx;
								App.root.NavTo("album",false);
								App.root.detailPage.Update();
								App.root.detailPage.AfterNav();
							}
							App.root.IsBusy = false;
						}
					}else{
						App.root.NavTo("album",false);
						App.root.detailPage.AfterNav();
					}
				}catch(Exception err){
				// Resetting the flag and the busy box keeps a thrown error from blocking later
				// taps.
				App.root.IsBusy = false;
				App.root.SetBusy(false,false);
				Console.WriteLine("[ERROR]"+err.Message);
				WebIO.shared.sendError("error=CellAlbumClick_"+err.Message);
				}
			});
			mainStack.GestureRecognizers.Add(recognizer);
			// Cells are recycled, so the views follow whichever history item is bound now.
			this.BindingContextChanged +=  (object sender, EventArgs e) => {
				var item = (Drama)BindingContext;
				if(item == null) return;
				if(_code!=item.code){
					_code = item.code;
					poster.Source = item.poster_s.img;
                    // The title and "Visto" followed by the memo are put on two lines of one
                    // label.
                    l.Text = item.titleEx+"\r\n"+string.Format("Visto {0}", item.memo);
				}
			};
			View = mainStack;
		}
	}
	public class HistoryContentView : ContentView
	{
		public HistoryContentView(){
			var mainList = new ListView (ListViewCachingStrategy.RecycleElement) { 
				SeparatorVisibility = SeparatorVisibility.Default,
				SeparatorColor = Color.FromHex(Config.ColorSub2),
                BackgroundColor=Color.White,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
                HasUnevenRows = true,
				ItemTemplate = new DataTemplate (typeof(HistoryCell)),
				ItemsSource = App.account.history
			};
			mainList.ItemTapped += (sender, e) => {
				// Clearing the selection only removes the highlight; the cell's own recognizer
				// opens the album.
				mainList.SelectedItem = null;
			};
            base.Content = mainList;
		}
	}
}
