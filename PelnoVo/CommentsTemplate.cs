/*
 * Defines two Xamarin.Forms views for a detail page: a chapter button and a list cell for a
 * comment and its replies. The chapter button shows a chapter number or name, turns purple when
 * the account's play records contain that chapter, and passes the chapter to the detail page's
 * source picker when tapped. The comment cell rebuilds its labels and reply lines each time its
 * BindingContext changes to a Comment. Taps on the comment or on a reply open a menu to reply,
 * like or dislike. After a like or dislike, the cell refetches the album and asks the detail page
 * to redraw its comments.
 */
using Xamarin.Forms;

namespace PelnoVo
{
	public class ChapterFrame : Button
	{
		/// <summary>
		/// Zero-based chapter index handed to SourcePick on tap; -1 marks an empty slot that
		/// ignores taps.
		/// </summary>
		public int chapter;
		/// <summary>
		/// Turns the button into a "-" placeholder that stays visible but, with chapter at -1, does
		/// nothing when tapped.
		/// </summary>
		public void Hide()
		{
			chapter = -1;
			Text = "-";
			TextColor = Color.Blue;
			BorderColor = Color.Gray;
			IsVisible = true;
		}
		/// <summary>
		/// Shows one-based numbering, so chapter 3 reads "4" unless epName replaces it. The
		/// play-record key is code followed by the zero-based index, e.g. "ab" and 3 give "ab3".
		/// With the default _chapter of -1 the button shows "0" and ignores taps.
		/// </summary>
		public async System.Threading.Tasks.Task Update(string code, int _chapter = -1,string epName=null)
		{
			IsVisible = true;
			chapter = _chapter;
			int _ep = _chapter + 1;
			if(epName == null)
				Text = _ep.ToString();
			else
				Text = epName;
			
			if (App.account.playRecords.ContainsKey(code + _chapter.ToString()))
			{
				this.TextColor = Color.Purple;
				this.BorderColor = Color.Purple;
			}
			else
			{
				TextColor = Color.Blue;
				BorderColor = Color.FromHex(Config.ColorSub1);
			}
		}
		public ChapterFrame()
		{
			BorderRadius = 0;
			BorderColor = Color.FromHex(Config.ColorSub1);
			BorderWidth = 1;
			BackgroundColor = Color.FromRgb(235, 235, 235);
			// A fifth of the page width after a 4-unit margin, e.g. PageWidth 404 gives 80.
			WidthRequest = (App.PageWidth - 4) * 0.2 - 0;
			HeightRequest = 50;
			Font = Font.SystemFontOfSize(13);
			Command = new Command(() =>
			{
				if (chapter >= 0)
					App.root.detailPage.SourcePick(chapter);
			});
		}
	}


	public class CommentsTemplate:ViewCell
	{
		/// <summary>
		/// Holds header, content and the "Respuesta" label, and carries the tap recognizer for the
		/// comment itself.
		/// </summary>
		VStack authorStack;
		string imageAddress = "";
		/// <summary>
		/// Set only between OnAppearing and OnDisappearing, so taps on cells that are not on screen
		/// are ignored.
		/// </summary>
		bool visible = false;
		IImage avatar;
		SmallLabel name;
		SmallLabel smallLabel;
		public CommentsTemplate ()
		{
			{
				var mainStack = new VStack()
				{
					BackgroundColor = Color.White,
					Padding = new Thickness(5),
					VerticalOptions=LayoutOptions.FillAndExpand,
					HorizontalOptions=LayoutOptions.FillAndExpand,
				};

				avatar = new IImage()
				{
					
					WidthRequest = 30,
					HeightRequest = 30,
					Margin=new Thickness(5,0),
					HorizontalOptions=LayoutOptions.Start,
					VerticalOptions=LayoutOptions.StartAndExpand,
					IsVisible=false,
					Source=null,

				};

				var author = new HStack()
				{
					HorizontalOptions=LayoutOptions.FillAndExpand,
					VerticalOptions=LayoutOptions.Start
				};

				name = new SmallLabel()
				{
					VerticalOptions=LayoutOptions.StartAndExpand,
					HorizontalOptions=LayoutOptions.Start,
					Margin=new Thickness(5,0),
					VerticalTextAlignment=Xamarin.Forms.TextAlignment.Start,
					HorizontalTextAlignment=Xamarin.Forms.TextAlignment.Start,
					FontAttributes=FontAttributes.Bold
				};

				var time = new SmallLabel()
				{
					VerticalOptions=LayoutOptions.StartAndExpand,
					HorizontalOptions=LayoutOptions.Start,
					VerticalTextAlignment=Xamarin.Forms.TextAlignment.Start,
					HorizontalTextAlignment=Xamarin.Forms.TextAlignment.Start,
				};

				var likes = new SmallLabel()
				{
					VerticalOptions=LayoutOptions.StartAndExpand,
					HorizontalOptions=LayoutOptions.EndAndExpand,
					VerticalTextAlignment=Xamarin.Forms.TextAlignment.Start,
					HorizontalTextAlignment=Xamarin.Forms.TextAlignment.Start,
					Margin=new Thickness(10,0),
					TextColor=Color.FromHex(Config.ColorSub4),
				};
				var reply = new SmallLabel()
				{
					HorizontalOptions = LayoutOptions.FillAndExpand,
					VerticalOptions = LayoutOptions.Start,
					TextColor=Color.Green,
					Text="Respuesta"
				};
				var content = new SmallLabel()
				{
					Margin = new Thickness(5),
					HorizontalOptions=LayoutOptions.FillAndExpand,
					LineBreakMode=LineBreakMode.WordWrap,
					Text="",
				};
				author.Children.Add(avatar);
				author.Children.Add(name);
				author.Children.Add(time);
				author.Children.Add(likes);

				authorStack = new VStack()
				{
					HorizontalOptions=LayoutOptions.FillAndExpand,
					VerticalOptions=LayoutOptions.Start
				};
				authorStack.Children.Add(author);
				authorStack.Children.Add(content);
				authorStack.Children.Add(reply);


				mainStack.Children.Add(authorStack);
				mainStack.Children.Add(new HLine(1, Color.Gray) { HorizontalOptions = LayoutOptions.FillAndExpand });
				// Shared by the comment block and each reply line, so it serves both the top-level
				// comment and its replies.
				Command command = new Command(async o =>
				{
					if (!visible)
						return;
					if (!App.root.detailPage.IsVisible)
						return;
					if (BindingContext == null) return;
					if (!(BindingContext is Comment)) return;
					// A reply line hands its reply as the parameter; the comment's own block hands none.
					var _comment = (o is Comment) ? (Comment)o : (Comment)BindingContext;
					if (_comment == null) return;
					if (_comment == null) return;
					var action = await App.root.DisplayActionSheet(string.Format("Respuesta {0} ", _comment.author), "Cancelar", null, new string[] { "〉Respuesta", "〉Bueno", "〉Malo" });
					if (action == null) return;
					if (string.Compare(action, "〉Respuesta") == 0)
					{
						//回复
						string parent = "";
						// A reply to a reply is filed under the top-level comment's id, keeping
						// threads one level deep.
						if (_comment.parent.Length > 0)
							parent = _comment.parent;
						else
							parent = _comment.id;
						// IsBusy stops a second tap from opening another popup while one is being
						// pushed.
						if (App.root.IsBusy) return;
						App.root.IsBusy = true;
						await Rg.Plugins.Popup.Services.PopupNavigation.PushAsync(new CommentPopup(string.Format("Respuesta {0} ", _comment.author), parent), false);
						App.root.IsBusy = false;
					}
					else if (string.Compare(action, "〉Bueno") == 0)
					{
						//赞
						string result = await WebIO.shared.postLike(_comment.id, 1);
						if (result != null && result != "")
						{
							App.root.NavTo("message@" + result + "@2000", true);
						}
						App.detailAlbum = null;
						// Refetches the whole album so the counts come from the server. The UI
						// refresh runs on the main thread because this continuation may not.
						App.detailAlbum = await WebIO.shared.getAlbum(App.DetailCodeNow);
						if (App.detailAlbum != null && App.detailAlbum.comments != null)
						{
							Device.BeginInvokeOnMainThread(() =>
							{
								App.root.detailPage.UpdateComments(true);
							});
						}
					}
					else if (string.Compare(action, "〉Malo") == 0)
					{
						string result = await WebIO.shared.postLike(_comment.id, 0);
						if (result != null && result != "")
						{
							App.root.NavTo("message@" + result + "@2000", true);
						}
						App.detailAlbum = null;
						App.detailAlbum = await WebIO.shared.getAlbum(App.DetailCodeNow);
						if (App.detailAlbum != null && App.detailAlbum.comments != null)
						{
							Device.BeginInvokeOnMainThread(() =>
							{
								App.root.detailPage.UpdateComments(true);
							});
						}
					}
				});
				authorStack.GestureRecognizers.Add(new TapGestureRecognizer
				{
					Command = command
				});
				// Each rebind fills the cell in from the new Comment, since list cells are reused
				// for other items.
				BindingContextChanged += (sender, e) =>
				{
					try
					{
						if (BindingContext == null) return;
						if (!(BindingContext is Comment)) return;
						var _ep = (Comment)BindingContext;
						avatar.IsVisible = false;
						// An author of the form "name@id" is cut back to the name, and the id
						// builds a 30x30 Facebook profile picture URL. The Comment itself is
						// changed, so a later bind of the same object finds no "@" and takes the
						// other branch.
						if (_ep.author.IndexOf("@") >= 0)
						{
							//mail@face_id
							var authorSplit = _ep.author.Split('@');
							if (authorSplit.Length >= 2)
							{
								var face_id = authorSplit[1];
								_ep.author = authorSplit[0];
								imageAddress = "https://graph.facebook.com/" + face_id + "/picture?width=30&height=30";
								avatar.IsVisible = true;
								avatar.Source = imageAddress;
							}
						}
						else
						{
							if (_ep.avatar != "")
							{
								avatar.IsVisible = true;
								avatar.Source = App.config.avatarDomain + _ep.avatar;
							}
						}
						// The comment is numbered #1 and its replies #2, #3 and so on, in list
						// order.
						name.Text = "#1 " + _ep.author;
						if (_ep.isRegister)
						{
							name.TextColor = Color.FromHex(Config.ColorSub5);
						}
						else
						{
							name.TextColor = Color.Black;
						}
						time.Text = _ep.date;
						likes.Text = string.Format("Bueno:{0}   Malo: {1}", _ep.like, _ep.dislike); ;
						content.Text = _ep.content;
						// Clears reply lines left from an earlier bind, keeping only the first
						// child (authorStack) and the last (the divider). With four children,
						// index 1 is removed twice and the loop stops at two.
						if (mainStack.Children.Count > 2)
						{
							for (int i = 1; i < mainStack.Children.Count - 1; i++)
							{
								mainStack.Children.RemoveAt(i);
								i--;
							}
						}
						if (_ep.replys != null && _ep.replys.Count > 0)
						{
							for (int i = 0; i < _ep.replys.Count; i++)
							{
								var l = new SmallLabel()
								{
									VerticalOptions = LayoutOptions.Start,
									HorizontalOptions = LayoutOptions.FillAndExpand,
									Margin=new Thickness(30,5,0,5)
								};
								var txt = new FormattedString();
								if (_ep.replys[i].author.IndexOf("@") >= 0)
								{
									//mail@face_id
									var authorSplit = _ep.replys[i].author.Split('@');
									// Only the name is kept for replies; no avatar is shown for
									// them.
									_ep.replys[i].author = authorSplit[0];
								}
								if (_ep.replys[i].isRegister)
								{
									txt.Spans.Add(new Span
									{
										Text = "#"+(i+2).ToString()+" " + _ep.replys[i].author + " ",
										ForegroundColor = Color.FromHex(Config.ColorSub5)
									});
								}
								else
								{
									txt.Spans.Add(new Span
									{
										Text = "#" + (i + 2).ToString() + " " + _ep.replys[i].author + " ",
										ForegroundColor = Color.Black
									});
								}
								txt.Spans.Add(new Span
								{
									Text = _ep.replys[i].date + "\r\n" + _ep.replys[i].content
								});
								// Each reply label has three spans: the numbered author, then the
								// date and text, then the vote counts.
								txt.Spans.Add(new Span() { ForegroundColor = Color.FromHex(Config.ColorSub4), Text = string.Format("\r\nBueno: {0}   Malo: {1}", _ep.replys[i].like, _ep.replys[i].dislike) });
								l.FormattedText = txt;
								// The reply itself is passed as the command parameter, so the menu
								// acts on that reply rather than on the whole comment.
								l.GestureRecognizers.Add(new TapGestureRecognizer
								{
									Command = command,
									CommandParameter = _ep.replys[i]
								});
								// Inserting at 1 + i keeps replies in order below the comment and
								// above the divider.
								mainStack.Children.Insert(1 + i, l);
							}
						}
					}
					catch (System.Exception ex)
					{
						System.Console.WriteLine("[ERROR]" + ex.Message);
						// Binding errors are logged and reported instead of being thrown, so one
						// bad comment does not break the list.
						WebIO.shared.sendError("error=OnePicBinding_" + ex.Message);
					}
				};
				View = mainStack;
			}
		}
		protected override void OnAppearing()
		{
			base.OnAppearing();
			visible = true;

		}
		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			visible = false;
		}
	}
}
