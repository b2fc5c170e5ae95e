/*
 * Shows the account's download caches five to a page, with a ten-segment control for choosing the
 * page, a note about keeping the app open while downloading, and the download directory. Tapping a
 * segment only records the page and shows a toast. A one-second timer on the main thread does the
 * drawing, and only while nothing is playing and the local page is visible on index 1. It rebuilds
 * the rows when the page or the cache count has changed; otherwise it asks each shown row to
 * refresh its status text.
 */
using System;
using System.Linq;
using Xamarin.Forms;
using Acr.UserDialogs;
using System.Net.Http;

namespace PelnoVo
{
	public class CacheContentView : ContentView
	{
		VStack cachesStack ;
		HStack pageStack ;
		VStack mainStack;
		/// <summary>
		/// pageOld and oldTotalCachesCnt start at -1 so that the first timer tick always sees a
		/// change and builds the list.
		/// </summary>
		int pageNow = 0;
		int pageOld = -1;
		int itemPerPage = 5;
		int oldTotalCachesCnt = -1;
		public CacheContentView(){
			cachesStack = new VStack(){
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,Padding=0,Margin=0
			};
			var pgb = new SegmentedTabControl ()  { 
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Margin=new Thickness(5),
				UnselectedSegmentTextColor=Color.Gray 
				,BackgroundColor= Color.FromHex(Config.ColorSub2),Padding=new Thickness(3)
			};
			// Ten segments labelled 01 to 10. Segment index k selects page k, so only the first
			// fifty caches can be reached.
			for (int i = 1; i < 11; i++) {
				pgb.Children.Add (new SmallLabel () { 
					HorizontalOptions = LayoutOptions.FillAndExpand,
					XAlign=TextAlignment.Center,HorizontalTextAlignment=TextAlignment.Center,
					Text=String.Format("{0:00}",i)
				});
			}
			
			
			pgb.SelectedSegment = 0;
			pgb.ItemTapped += (object s, int k) => {
				// The list is not redrawn here; the next timer tick sees that pageOld differs from
				// pageNow and rebuilds it.
				pageNow = k;
				var toastConfig = new ToastConfig ("Página " + (pageNow + 1).ToString () + " ");
				toastConfig.BackgroundColor = System.Drawing.Color.FromArgb(255,213,62);
				toastConfig.SetDuration (TimeSpan.FromMilliseconds (1000));
				toastConfig.SetPosition(ToastPosition.Bottom);
				UserDialogs.Instance.Toast (toastConfig);
			};
			var dir = DependencyService.Get<LocalIO> ().GetDir (1, "");
			mainStack = new VStack () {
				HeightRequest = App.Height*2, 
				BackgroundColor = Color.White,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = {
					cachesStack,
					pgb,
					new SmallLabel(){
						Margin=new Thickness(5),
						VerticalOptions=LayoutOptions.End,HorizontalOptions=LayoutOptions.CenterAndExpand,Text=
						"Al descargar por favor mantenga esta app en funcionamiento"+"\n"
						+"Las descargas pararán si sale de esta app"+"\n"
						+ "Si la descarga es lenta\nintente descargarlo otra vez/otra fuente/espere\nDescarga:"+dir,XAlign=TextAlignment.Center,YAlign=TextAlignment.Center
					}
				}
			};
			base.Content = mainStack;
			Device.StartTimer(TimeSpan.FromSeconds(1), TimerCallback);
		}
		bool TimerCallback()
		{
			Device.BeginInvokeOnMainThread (() => {
				if(App.isPlaying==false && App.root.localPage.IsVisible && App.root.localPage.pageIndex==1){
					if (pageOld != pageNow || oldTotalCachesCnt !=App.account.caches.Count) {
						oldTotalCachesCnt = App.account.caches.Count;
						cachesStack.Children.Clear ();
						if (App.account.caches.Count > 0) {
							// pageOld is only updated when caches exist. While the list is empty,
							// pageOld stays behind pageNow, so every tick clears the stack again.
							pageOld = pageNow;
							for (int i = 0; i < App.account.caches.Count; i++) {
								// Keeps only the indices of the current page. For example, pageNow
								// 2 with five items per page shows caches 10 through 14.
								if (i >= pageNow * itemPerPage && i < pageNow * itemPerPage + itemPerPage) {
									var item = new ListCell_OfflineVideoList (App.account.caches[i].title, App.account.caches[i].img);
									item.BindingContext = App.account.caches[i];
									cachesStack.Children.Add (item);
								} 
							}
						} 
					} else {
						// When nothing has changed, the existing rows are kept and only their
						// status text is rewritten through _Show.
						for(int i=0;i<cachesStack.Children.Count;i++){
							if (cachesStack.Children[i] is ListCell_OfflineVideoList) {
								((ViewInterface)cachesStack.Children[i])._Show(true);
							}
						}
					}
				}
			});
			// Returning true keeps the timer firing every second for the life of the view.
			return true;
		}
	}
}
