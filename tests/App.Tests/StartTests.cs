/*
 * Checks the launch path from the splash screen: what happens when storage permission is denied or
 * allowed, when no server is reachable, for the server-reported location, and for the announcement
 * and the full-screen ad. Console output and an environment variable are changed for single tests
 * and restored in finally blocks.
 */
using System;
using System.IO;
using Xunit;

namespace PelnoVo.AppTests
{
	/// <summary>
	/// The start from the launcher: the storage permission both ways, no server, the server's
	/// location, the announcement and the full-screen ad.
	/// </summary>
	public class StartTests
	{
		[Fact]
		public void TheSplashOpensRootThenTheAnnouncementOnceAndTheFullScreenAd()
		{
			var console = Console.Out;
			var output = new StringWriter();
			// The console is captured through a synchronized writer so the ad's log line can be
			// awaited, and the old writer is restored even on failure.
			Console.SetOut(TextWriter.Synchronized(output));
			try
			{
				using (var p = new Phone())
				{
					Assert.IsType<QuasaNex.Droid.MainActivity>(Assert.Single(p.device.Activities));
					Assert.Contains("nav_4.png", p.Until("Espadas del Alba"));
					p.AfterAnnounce();
					p.Until("toast: Nuevos episodios todas las semanas");
					p.Until(() => output.ToString().Contains("[full-screen ad 'quasanex-interstitial' shown]"));
					Assert.Contains("[full-screen ad 'quasanex-interstitial' shown]", output.ToString());
				}
			}
			finally
			{
				Console.SetOut(console);
			}
		}

		[Fact]
		public void StorageDeniedShowsBothNoticesAndTheAppGoesOnThenAllowedIsKept()
		{
			// With this argument the test has to answer the storage prompt itself. After a denial
			// the notice comes again on the next start, and an allow is kept.
			using (var p = new Phone(null))
			{
				p.Tap("Deny");
				p.Until("no funcionará");
				p.Tap("OK");
				p.Until("Espadas del Alba");
				p.Start();
				p.Until("necesita ser leído");
				p.Tap("OK");
				p.Tap("Allow");
				p.Until("Espadas del Alba");
				p.Start();
				p.Until("Espadas del Alba");
			}
		}

		[Fact]
		public void WithoutTheServerTheConnectionErrorShows()
		{
			using (var p = new Phone())
			{
				p.server.Stop();
				p.Start();
				p.Until("Error de conexión");
			}
		}

		[Theory]
		[InlineData("NA", "Este servicio no está disponible en su región")]
		[InlineData("ES-update", "web {0}page/announce?action=update")]
		public void TheServersLocationLocksTheAppOrOpensTheAnnouncePage(string location, string shown)
		{
			// The location is passed through PELNOVO_LOCATION and cleared in finally, so later
			// tests start without it. {0} in the expected text becomes the server address.
			Environment.SetEnvironmentVariable("PELNOVO_LOCATION", location);
			try
			{
				using (var p = new Phone())
					p.Until(string.Format(shown, p.server.Address));
			}
			finally
			{
				Environment.SetEnvironmentVariable("PELNOVO_LOCATION", null);
			}
		}
	}
}
