/*
 * Drives the app through the jobs a user does, each test building a Phone, tapping labels or
 * images, typing into fields and then asserting on the text that Until or Show returns, on the
 * recorded intents, on the shared App.account state and on files in the downloads folder. The
 * using block disposes the Phone when each test ends. The tests read and change static state such
 * as App.account, App.root and WebIO.Server, so a step that points WebIO.Server elsewhere puts it
 * back before later taps depend on it. Reads of app objects from the test thread go through
 * Platform.Looper.Invoke.
 */
using System.IO;
using System.Linq;
using FormsDevice;
using Xamarin.Forms;
using Xunit;

namespace PelnoVo.AppTests
{
	/// <summary>
	/// One test per thing the app does, each from the app's start on the device stand-in.
	/// </summary>
	public class JobTests
	{
		[Fact]
		public void TabsShowTheirPagesAndTheLastOneOpensAtTheNextStart()
		{
			using (var p = new Phone())
			{
				// Each tab image is tapped in turn, and a marker of its page is awaited. The
				// fourth tab is visited last so that the check after the restart can tell whether
				// the app reopened on the last tab.
				p.Tap("nav_5.png");
				p.Until("segments: Favoritos | Descarga | Historia");
				p.Tap("nav_3.png");
				Assert.Contains("GÉNEROS", p.Until("Robots de Barrio"));
				p.Tap("nav_2.png");
				p.Until("*Favoritos*");
				p.Tap("nav_1.png");
				p.Until("JKAnimado");
				p.Tap("nav_4.png");
				p.Until("Establecer");
				// Exit and Start restart the app on the same Phone and the same storage, so
				// "Establecer" shows again only if the last tab was kept.
				p.Exit();
				p.Start();
				p.Until("Establecer");
			}
		}

		[Fact]
		public void HomeListsTheNewestAlbumsAndATapOpensOne()
		{
			using (var p = new Phone())
			{
				var home = p.Until("-- row 2");
				// The index comparison checks that "Espadas del Alba" is listed above "Cartas al
				// Mar" on the home list.
				Assert.True(home.IndexOf("Espadas del Alba") < home.IndexOf("Cartas al Mar"));
				p.Tap("Cartas al Mar");
				p.Until("EPISODIOS");
				// App.DetailCodeNow holds the code of the album on screen, which ties the title
				// "Cartas al Mar" to k103.
				Assert.Equal("k103", App.DetailCodeNow);
				p.Tap("nav_1.png");
				// Appending "off" to the server address makes the next album request fail, which
				// gives the connection error toast. The address is restored before the next tap so
				// that k103 loads normally.
				WebIO.Server = p.server.Address + "off";
				p.Tap("Espadas del Alba");
				p.Until("toast: Error de conexión");
				WebIO.Server = p.server.Address;
				p.Tap("Cartas al Mar");
				p.Until("img/k103.jpg");
			}
		}

		[Fact]
		public void CatalogListsTheDefaultSortAndSearchesFromThePopup()
		{
			using (var p = new Phone())
			{
				p.Tap("nav_3.png");
				p.Until("Robots de Barrio");
				p.Tap("[fa-search]");
				p.Tap("[Buscar]");
				// Tapping Buscar with the field still empty gives the retry toast rather than a
				// search.
				p.Until("toast: Por favor intente de nuevo");
				p.Type("(Nombre o palabra clave)", "cartas");
				p.Tap("[Buscar]");
				var shown = p.Until("Resultados de búsqueda： cartas");
				// The results text must no longer contain the popup, must include the match for
				// "cartas" and must leave out the catalog's default first entry.
				Assert.DoesNotContain("-- popup", shown);
				Assert.Contains("Cartas al Mar", shown);
				Assert.DoesNotContain("Robots de Barrio", shown);
			}
		}

		[Fact]
		public void AlbumDetailShowsItsPartsAndItsMenuSharesAndDescribes()
		{
			using (var p = new Phone())
			{
				p.Tap("Espadas del Alba");
				var detail = p.Until("[Ep 23]");
				// The parts are the title, the cover, the first and last buttons of the episode
				// grid (14 to 23, the ten ending at the newest), a banner and two comments.
				foreach (var part in new[] { "Espadas del Alba", "img/k101.jpg", "[Ep 14]", "[Ep 23]", "img/banner1.png", "#1 Lucia", "#2 Invitado" })
					Assert.Contains(part, detail);
				p.Tap("[fa-bars]");
				p.Tap("Compartir");
				// The share intent carries the server's share page with device=android and the
				// album code k101.
				Assert.Contains(Phone.Share + p.server.Address + "page/share?device=android&code=k101", p.Intents);
				p.Tap("[fa-bars]");
				p.Tap("Introducción");
				p.Until("toast: Una joven herrera");
				// Tapping the banner sends a View intent for the promo page.
				p.Tap("banner1.png");
				Assert.Contains(Phone.View + p.server.Address + "page/promo", p.Intents);
				p.Tap("nav_1.png");
				p.Tap("Espadas del Alba");
				p.Until("img/k101.jpg");
			}
		}

		[Fact]
		public void TheBookmarkAddsAndRemovesAFavouriteThatTheListOpensAndClears()
		{
			using (var p = new Phone())
			{
				p.Tap("Café de Medianoche");
				// The empty bookmark icon adds the favourite only after OK. The filled icon then
				// removes it with no confirmation, which leaves account.favourite empty.
				p.Tap("[fa-bookmark-o]");
				p.Tap("OK");
				p.Tap("[fa-bookmark]");
				p.Until("[fa-bookmark-o]");
				Assert.Empty(App.account.favourite);
				p.Tap("[fa-bookmark-o]");
				p.Tap("OK");
				// After the favourite is added again, the favourites tab opens the album, and the
				// filled icon shows that it is still bookmarked.
				p.Tap("nav_2.png");
				p.Tap("Café de Medianoche");
				p.Until("[fa-bookmark]");
				p.Tap("nav_2.png");
				// The clear button asks for OK, and then empties both the list on screen and
				// account.favourite.
				p.Tap("[fa-times]");
				p.Tap("OK");
				Assert.DoesNotContain("Café de Medianoche", p.Until("[fa-times]"));
				Assert.Empty(App.account.favourite);
			}
		}

		[Fact]
		public void PlayingAnEpisodeHandsTheVideoToThePlayerAndKeepsTheRecord()
		{
			using (var p = new Phone())
			{
				p.Tap("Cartas al Mar");
				p.Tap("[Ep 2]");
				p.Tap("Servidor B");
				p.Tap("Reproducir ahora");
				// Picking "Ep 2" on "Servidor B" hands a View intent to the player, with a media
				// path under k103 that uses 1 for Ep 2, plus a title and a file list.
				Assert.StartsWith(Phone.View + p.server.Address + "media/k103/1/0.mp4 title=Cartas al Mar - Ep 2 files=", p.Intents.Last());
				// Keys ending in askComment are filtered out, so that exactly three play records
				// remain in the order shown.
				Assert.Equal(new[] { "k103=1", "k1032=1", "k10302=0*0" }, App.account.playRecords.Where(r => !r.Key.EndsWith("askComment")).Select(r => r.Key + "=" + r.Value));
				Color ep2 = Color.Default;
				// The chapter's colour is read on the looper, and purple marks the episode just
				// played.
				Platform.Looper.Invoke(() => ep2 = Phone.Views<ChapterFrame>(App.root.detailPage).Single(c => c.Text == "Ep 2").TextColor);
				Assert.Equal(Color.Purple, ep2);
				// The comment prompt may or may not appear, so "No" is tapped only when it is on
				// screen.
				if (p.Show().Contains("Dejado un comentario")) p.Tap("No");
				p.Until("Recientemente visto 2");
				Assert.Equal("Visto Ep 2", "Visto " + App.account.history[0].memo);
			}
		}

		[Fact]
		public void AReportReachesTheServerAndItsAnswerIsShown()
		{
			using (var p = new Phone())
			{
				p.Tap("Cartas al Mar");
				p.Tap("[Ep 3]");
				p.Tap("Informar sobre");
				p.Tap("Velocidad lenta");
				p.Until("toast: Resultados：Cartas al Mar Ep 3: \"Velocidad lenta\" recibido; informes de este episodio: 1");
			}
		}

		[Fact]
		public void ADownloadFetchesItsFilesPlaysRepeatsAndIsDeletedOrCleared()
		{
			using (var p = new Phone())
			{
				p.Tap("Bosque de Linternas");
				p.Tap("[Ep 1]");
				p.Tap("Servidor A");
				p.Tap("Descargar");
				p.Until("Terminado");
				// The download of Ep 1 on "Servidor A" leaves three files whose names start with
				// k105_0_.
				Assert.Equal(3, Phone.Files("k105_0_"));
				p.Tap("nav_1.png");
				p.Tap("Espadas del Alba");
				p.Tap("nav_5.png");
				p.Tap("Bosque de Linternas - Ep 1");
				p.Tap("Juega");
				// Playing from the downloads tab hands over the local file k105_0_0 instead of a
				// server URL, and the title uses "- 1".
				Assert.StartsWith(Phone.View + Path.Combine(Phone.Downloads, "k105_0_0") + " title=Bosque de Linternas - 1 files=", p.Intents.Last());
				p.Tap("nav_1.png");
				p.Tap("Bosque de Linternas");
				p.Until("img/k105.jpg");
				// The same episode is fetched again from the album and then through "Descargar
				// otra vez", and each pass ends at "Terminado".
				p.Tap("[Ep 1]");
				p.Tap("Servidor A");
				p.Tap("Cancelar");
				p.Tap("Descargar");
				p.Until("Terminado");
				p.Tap("Bosque de Linternas - Ep 1");
				p.Tap("Descargar otra vez");
				p.Until("Terminado");
				p.Tap("Bosque de Linternas - Ep 1");
				// "Borrar" with OK removes the entry, which leaves account.caches empty.
				p.Tap("Borrar");
				p.Tap("OK");
				Assert.Empty(App.account.caches);
				// A stray k105.json is written into the downloads folder. After the clear-all step
				// it is the only file left there, so clearing removes the downloaded files and not
				// this one.
				File.WriteAllText(Path.Combine(Phone.Downloads, "k105.json"), "{}");
				p.Tap("[fa-times]");
				p.Tap("OK");
				Assert.Equal(new[] { "k105.json" }, Directory.GetFiles(Phone.Downloads).Select(Path.GetFileName));
			}
		}

		[Fact]
		public void HistoryListsWatchedAlbumsOpensThemAndClears()
		{
			using (var p = new Phone())
			{
				p.Tap("Cartas al Mar");
				p.Tap("[Ep 4]");
				p.Tap("Servidor B");
				// Cancelling after the server is picked still adds "Visto Ep 4" to the history,
				// and tapping that entry reopens the album.
				p.Tap("Cancelar");
				p.Tap("nav_4.png");
				p.Tap("Historia");
				p.Tap("Visto Ep 4");
				p.Until("EPISODIOS");
				p.Tap("nav_5.png");
				p.Tap("[fa-times]");
				p.Tap("OK");
				Assert.DoesNotContain("Visto Ep 4", p.Until("[fa-times]"));
			}
		}

		[Fact]
		public void ACommentAndAReplyArePostedAndVotesChangeTheCounts()
		{
			using (var p = new Phone())
			{
				p.Tap("Robots de Barrio");
				p.Tap("COMENTARIOS");
				p.Type("(Su comentario：)", "Me gustó mucho");
				p.Tap("[Comentario]");
				p.Until("toast: Comentario publicado");
				// The popup must close before the comment is searched for, so that the match comes
				// from the list and not from the text box.
				p.Until(() => !p.Show().Contains("-- popup"));
				Assert.DoesNotContain("se el primer comentario", p.Until("Me gustó mucho"));
				p.Tap("nav_1.png");
				p.Tap("Espadas del Alba");
				// Tapping a comment's text opens its action popup, which offers reply and the
				// votes.
				p.Tap("Totalmente de acuerdo");
				p.Until("Respuesta Invitado");
				p.Tap("〉Respuesta");
				p.Type("(Su comentario：)", "Gracias");
				p.Tap("[Comentario]");
				p.Until("toast: Respuesta publicada");
				p.Until(() => !p.Show().Contains("-- popup"));
				p.Until("Gracias");
				p.Tap("Totalmente de acuerdo");
				p.Tap("〉Bueno");
				// The counts are matched literally, spacing included, as they appear after each
				// vote.
				p.Until("Bueno: 2   Malo: 0");
				p.Tap("¡El episodio 23");
				p.Tap("〉Malo");
				p.Until("Bueno:3   Malo: 1");
			}
		}

		[Fact]
		public void RegisterThenLoginOnANewInstallBringsTheFavouritesBack()
		{
			using (var p = new Phone())
			{
				p.Tap("Café de Medianoche");
				p.Tap("[fa-bookmark-o]");
				p.Tap("OK");
				p.Tap("nav_4.png");
				p.Tap("[Login]");
				p.Tap("[Registra una cuenta]");
				p.Type("(Ingrese el nombre de usuario)", "rosa7");
				p.Type("(Ingresa la contraseña)", "clave77");
				p.Type("(Ingrese la contraseña nuevamente)", "clave77");
				p.Tap("[Registra una cuenta]");
				p.Until(() => !p.Show().Contains("-- popup"));
				Assert.DoesNotContain("[Login]", p.Until("rosa7"));

				// NewStorage followed by Start acts as a fresh install, so the favourite k102 can
				// come back only through the login.
				Phone.NewStorage();
				p.Start();
				p.Tap("nav_4.png");
				p.Tap("[Login]");
				p.Type("(Ingrese el nombre de usuario)", "rosa7");
				p.Type("(Ingresa la contraseña)", "clave78");
				p.Tap("[Login]");
				p.Until("Contraseña incorrecta");
				// The password field is found by its masked text and retyped with the right
				// password.
				p.Type("*******", "clave77");
				p.Tap("[Login]");
				p.Until(() => !p.Show().Contains("-- popup"));
				Assert.DoesNotContain("-- popup", p.Until("rosa7"));
				Assert.Equal("k102", App.account.favourite.Single().code);
				Assert.NotEqual("", App.account.md5secret);
			}
		}

		[Fact]
		public void APictureBoxShowsItsImageAndATapFollowsItsLink()
		{
			using (var p = new Phone())
			{
				// A pictureBox link takes its fields split by @ (the image URL and then the link
				// followed on tap), and here "alert*Estreno hoy" becomes an alert.
				p.Nav("pictureBox@" + p.server.Address + "img/promo.png@alert*Estreno hoy");
				p.Tap("img/promo.png");
				p.Until("alert: Información / Estreno hoy");
			}
		}

		[Fact]
		public void BackLeavesAPageThenAsksBeforeClosingAndSavesTheAccount()
		{
			using (var p = new Phone())
			{
				p.AfterAnnounce();
				// Back on the home page asks before closing. Cancel keeps the activity open, while
				// Back from an album returns home.
				p.screen.Back();
				p.Tap("Cancelar");
				Assert.NotEmpty(p.device.Activities);
				p.Tap("Cartas al Mar");
				p.Until("EPISODIOS");
				p.screen.Back();
				p.Until("Espadas del Alba");
				// A cache entry whose isFinished is left unset is added. It must not appear in the
				// account.json that is written on exit.
				Platform.Looper.Invoke(() => App.account.caches.Add(new Cache { title = "Sin empezar", code = "k103" }));
				p.Exit();
				Assert.DoesNotContain("Sin empezar", File.ReadAllText(Path.Combine(Phone.Folder, "files", "account.json")));
			}
		}

		[Fact]
		public void AFailingStepSendsItsErrorLineToTheServer()
		{
			using (var p = new Phone())
			{
				// A message link with an extra field fails. The error line sent to the server
				// includes the link between _NAV_ and _DEBUG_.
				p.Nav("message@Hola@pronto");
				p.UntilLogged("error=Navto_");
				Assert.Contains("_NAV_message@Hola@pronto_DEBUG_", p.server.ErrorLog.Last());
			}
		}
	}
}
