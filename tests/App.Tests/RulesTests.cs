/*
 * Checks the single rules that the jobs rest on, each with its own Phone: how NavTo treats each
 * link type and flag, the busy state and repeated links; the register form's checks; the episode
 * grid and its range picker; and paging on the downloads tab. Checks that touch App.root or
 * App.account run on Platform.Looper.Invoke.
 */
using System.Linq;
using FormsDevice;
using Xunit;

namespace PelnoVo.AppTests
{
	/// <summary>
	/// The rules the jobs rest on: NavTo's links, LoginPopup's register checks, the episode grid and
	/// its picker, the downloads tab's pages.
	/// </summary>
	public class RulesTests
	{
		[Fact]
		public void NavToShowsMessagesAlertsAndPagesAndOpensTheBrowserByTheLinksFlags()
		{
			using (var p = new Phone())
			{
				// A message link becomes a toast, an alert link becomes a dialog closed by OK, and
				// a web link opens an in-app page that Back closes without leaving a popup.
				p.Nav("message@Hola");
				p.Until("toast: Hola");
				p.Nav("alert@Aviso");
				p.Tap("OK");
				p.Nav("web@" + p.server.Address + "page/promo");
				p.Until("web " + p.server.Address + "page/promo");
				p.screen.Back();
				Assert.DoesNotContain("-- popup", p.Until("nav_1.png"));

				// MUTE and AD open the browser at once, in order. AD also logs its URL to the
				// server.
				p.Nav("openWeb@MUTE@http://tienda/1");
				p.Nav("openWeb@AD@http://tienda/2");
				Assert.Equal(new[] { Phone.View + "http://tienda/1", Phone.View + "http://tienda/2" }, p.Intents);
				p.UntilLogged("AD=http://tienda/2");
				// MUST opens the browser only after OK. Any other middle field is used as the
				// question, and Cancel opens nothing.
				p.Nav("openWeb@MUST@http://tienda/3");
				Assert.DoesNotContain(Phone.View + "http://tienda/3", p.Intents);
				p.Tap("OK");
				Assert.Contains(Phone.View + "http://tienda/3", p.Intents);
				p.Nav("openWeb@¿Abrir la tienda?@http://tienda/4");
				p.Tap("Cancelar");
				Assert.DoesNotContain(Phone.View + "http://tienda/4", p.Intents);
				p.Nav("openWeb@¿Abrir la tienda?@http://tienda/4");
				p.Tap("OK");
				Assert.Contains(Phone.View + "http://tienda/4", p.Intents);
			}
		}

		[Fact]
		public void NavToWhileBusyNeedsForceAndARepeatedLinkIsIgnoredExceptListAndMenu()
		{
			using (var p = new Phone())
			{
				p.AfterAnnounce();
				// While the root is busy, an unforced "menu" link is ignored and home stays
				// visible, but the forced one switches pages.
				Platform.Looper.Invoke(() => App.root.SetBusy(true));
				p.Nav("menu", false);
				Assert.True(App.root.homePage.IsVisible);
				p.Nav("menu", true);
				Assert.True(App.root.menuPage.IsVisible);
				Platform.Looper.Invoke(() => App.root.SetBusy(false));

				// A repeated "new" link is ignored even after the page has changed, whereas a
				// repeated "list" link is acted on again.
				p.Nav("new", false);
				Platform.Looper.Invoke(() => App.root.ChangeView(App.root.menuPage));
				p.Nav("new", false);
				Assert.True(App.root.menuPage.IsVisible);
				p.Nav("list", false);
				p.Until("Robots de Barrio");
				Platform.Looper.Invoke(() => App.root.ChangeView(App.root.menuPage));
				p.Nav("list", false);
				Assert.True(App.root.catalogPage.IsVisible);
			}
		}

		[Fact]
		public void RegisterRefusesAShortOrOddNameAShortPasswordAndTwoPasswordsThatDiffer()
		{
			using (var p = new Phone())
			{
				p.Tap("nav_4.png");
				p.Tap("[Login]");
				p.Tap("[Registra una cuenta]");
				// The second password field is taken as the one after the first by index.
				int user = p.screen.Find("(Ingrese el nombre de usuario)"), pass = p.screen.Find("(Ingresa la contraseña)"), pass2 = pass + 1;
				// Types all three fields, submits, and expects the given error text on screen.
				void Register(string name, string password, string password2, string error)
				{
					p.screen.Type(user, name);
					p.screen.Type(pass, password);
					p.screen.Type(pass2, password2);
					p.Tap("[Registra una cuenta]");
					Assert.Contains(error, p.Show());
				}
				Register("ro", "clave77", "clave77", "El nombre de usuario debe tener entre 3 y 12");
				Register("rosa_7", "clave77", "clave77", "El nombre de usuario debe tener entre 3 y 12");
				Register("rosa7", "clave", "clave", "La contraseña debe ser una palabra en inglés de 6-12");
				Register("rosa7", "clave77", "clave78", "La contraseña que ingresó dos veces no es la misma");
				// No refused attempt sets a username.
				Assert.Equal("", App.account.username);
			}
		}

		[Fact]
		public void TheGridEndsAtTheNewestOrPickedEpisodeInRangesOfTenAndFewEpisodesFillOneRow()
		{
			using (var p = new Phone())
			{
				p.Tap("Espadas del Alba");
				p.Until("[Ep 23]");
				// With 23 episodes the grid shows 14 to 23, the ten ending at the newest.
				Assert.Equal(Enumerable.Range(14, 10).Select(n => "[Ep " + n + "]"), Grid(p));
				p.Tap("EPISODIOS");
				// The picker lists ranges of ten, and the last one is cut to "21 ~ 23". The first
				// line of the output is skipped.
				Assert.Equal(new[] { "Ep 1 ~ 10 ", "Ep 11 ~ 20 ", "Ep 21 ~ 23 " }, p.Show().Split('\n').Skip(1).Take(3).Select(l => l.Substring(l.IndexOf(' ') + 1)));
				p.Tap("Ep 11 ~ 20");
				Assert.Equal(Enumerable.Range(11, 10).Select(n => "[Ep " + n + "]"), Grid(p));

				p.Tap("Espadas del Alba");
				p.Tap("Bosque de Linternas");
				p.Until("[Ep 3]");
				// With only three episodes, two "[-]" fillers come before them, which makes one
				// row of five.
				Assert.Equal(new[] { "[-]", "[-]", "[Ep 1]", "[Ep 2]", "[Ep 3]" }, Grid(p));
			}
		}

		/// <summary>
		/// Drops each line's text up to the first space and keeps only episode buttons and fillers.
		/// </summary>
		static string[] Grid(Phone p) => p.Show().Split('\n').Select(l => l.Substring(l.IndexOf(' ') + 1)).Where(l => l.StartsWith("[Ep ") || l == "[-]").ToArray();

		[Fact]
		public void TheDownloadsTabShowsFivePerPageAndAPageButtonTurnsThePage()
		{
			using (var p = new Phone())
			{
				Platform.Looper.Invoke(() =>
				{
					// Seven finished caches are added so that page 01 holds Serie 1 to 5 and page
					// 02 holds Serie 6 and 7.
					for (int i = 1; i <= 7; i++) App.account.caches.Add(new Cache { title = "Serie " + i, _epName = "Ep 1", code = "k10" + i, isFinished = true });
				});
				p.Nav("cache", false);
				var first = p.Until("Serie 1 - ");
				Assert.Contains("Serie 5 - ", first);
				Assert.DoesNotContain("Serie 6 - ", first);
				p.Tap("02");
				var second = p.Until("Serie 6 - ");
				Assert.Contains("Serie 7 - ", second);
				Assert.DoesNotContain("Serie 5 - ", second);
			}
		}
	}
}
