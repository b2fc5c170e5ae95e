/*
 * A row in the download list, bound to a Cache, that shows a poster, a status label and a menu
 * icon. Tapping it opens an action sheet. A finished cache can be played from its local files,
 * downloaded again or deleted; an unfinished one can only be downloaded again or deleted. _Show
 * rewrites the label from the cache's current state, and CacheContentView calls it every second
 * while its page is unchanged.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using FormsPlugin.Iconize;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Runtime.InteropServices;


namespace PelnoVo
{
	public class ListCell_OfflineVideoList : HStack,ViewInterface
	{
		IImage poster;
		SmallLabel l;
		public ListCell_OfflineVideoList(string name,string image)
		{
			Margin = new Thickness (5, 1);
			this.VerticalOptions = LayoutOptions.Start;
			this.HorizontalOptions = LayoutOptions.FillAndExpand;


			poster = new IImage
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.Start,
				HeightRequest = 50,
				WidthRequest = 50,
				Margin = new Thickness(10, 5),
				Source = image,
				Aspect = Aspect.Fill,
			};

			l = new SmallLabel{
				Text=name,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				VerticalTextAlignment= TextAlignment.Center,
				HorizontalOptions=LayoutOptions.FillAndExpand,
				HorizontalTextAlignment=TextAlignment.Start,
				YAlign = TextAlignment.Center,
				XAlign = TextAlignment.Start,
				FontAttributes= FontAttributes.None,
				TextColor = Color.FromHex (Config.ColorSub5)
			};
			var recognizer = new TapGestureRecognizer();
			recognizer.Command = new Command(async () => {
				// The Cache comes from the binding context set by CacheContentView when it builds
				// the row.
				var item = (Cache)BindingContext;
				if(item!=null && item!=null){
					if(item.isFinished){
						var options = new string[]{"〉Juega","〉Descargar otra vez","〉Borrar"};
						string rt = await App.root.DisplayActionSheet("Información","Cancelar",null,options);
						// The chosen option text is compared as a string, so each branch must
						// match the option array exactly.
						if(rt!=null){
							if(rt!="Cancelar"){
								if(rt=="〉Juega"){
									// Playback always starts at part 0 of the chosen chapter.
									App.playerPartNow = 0;
									// Chapters are zero-based, so chapter 0 is shown to the player
									// as episode 1.
									App.playerEP = item.chapter+1;
									App.playerTitle = item.title +" - "+App.playerEP.ToString();
									// The play record keeps the zero-based chapter under the
									// cache's code.
									App.account.playRecords[item.code] = item.chapter.ToString();
									Video vv = new Video();
									// One VideoFile per downloaded segment. For example, code "a",
									// chapter 2 and totalSeq 3 give local names a_2_0, a_2_1 and
									// a_2_2 in sequence order.
									for(int i=0;i<item.totalSeq;i++){
										string path = DependencyService.Get<LocalIO>().GetDir(1,item.code + "_" + item.chapter.ToString() + "_" + i.ToString());
										VideoFile file = new VideoFile()  { seq = i, furl = path };
										vv.files.Add (file);
									}
									App.playerVideo = vv;
									DependencyService.Get<LocalIO> ().StartPlayer ();
								}else if(rt=="〉Descargar otra vez"){
									item.Redownload();
								}else if(rt=="〉Borrar"){
									if (await App.root.DisplayAlert("Información","Eliminar este archivo？", "OK","Cancelar"))
									{
										// The download is cancelled before the cache is removed
										// and the account saved. The lower cache count makes
										// CacheContentView rebuild its rows on the next tick.
										item.Cancel();
										App.account.caches.Remove(item);
										App.SaveAccount(true, false);
									}
								}
							}
						}
					}else{
						
						var options = new string[]{"〉Descargar otra vez","〉Borrar"};
						string rt = await App.root.DisplayActionSheet("Información","Cancelar",null,options);
						if(rt!=null){
							if(rt!="Cancelar"){
								if(rt=="〉Descargar otra vez"){
									item.Redownload();
									// Bindings are reapplied after a restart so the row reflects
									// the cache's new state.
									this.ApplyBindings();
								}else if(rt=="〉Borrar"){
									if (await App.root.DisplayAlert("Información","Eliminar este archivo？", "OK","Cancelar"))
									{
										item.Cancel();
										App.account.caches.Remove(item);
										App.SaveAccount(true, false);
									}
								}
							}
						}
					}
				}
			});
			this.Children.Add (poster);
			this.Children.Add (l);
			this.Children.Add (new IconImage{ Icon = "fa-bars", IconSize = Config.TabNavHeight*0.4, IconColor = Color.FromHex (Config.ColorSub2), HorizontalOptions = LayoutOptions.End, VerticalOptions = LayoutOptions.Center,Margin=new Thickness(10,0) });
			this.GestureRecognizers.Add(recognizer);
		}
		public void _Show(bool show)
		{
			
			var item = (Cache)BindingContext;
			if(item!=null && item!=null){
				// Status checks run in order and the first match wins: finished, a negative
				// percent, no downloads, paused, totalSeq of 999, and otherwise progress.
				string e = "";
				if (item.isFinished){
					e = "Terminado";
				}else if(item.percent<0){
					e = "Listo para conectar";
				}else if(item.GetDownloadsCount()==0){
					e = "Vuelva a intentar de nuevo";
				}else if(item.isPause){
					e = "Pausa";
				}else if(item.totalSeq==999){
					e = "Vuelva a intentar de nuevo";
				}else{
					int k = item.GetProcess();
					// totalSize is divided by 1024 twice to express it in megabytes before the
					// progress percentage.
					e = item.totalSize/1024/1024 + "MB - Descargando - " + k.ToString()+" %";
					if(item.isFinished){
						e = "Terminado";
					}
				}
				var formattedString = new FormattedString ();
				// Two spans: a bold line with the title and episode name, then the status line in
				// black.
				formattedString.Spans.Add(new Span{ Text = item.title+" - "+item._epName, ForegroundColor=Color.FromHex(Config.ColorSub5),FontAttributes=FontAttributes.Bold});
				formattedString.Spans.Add(new Span{ Text = "\r\n"+e, ForegroundColor=Color.Black,FontAttributes=FontAttributes.None});
				l.FormattedText = formattedString;
			}
		}
	}
}
