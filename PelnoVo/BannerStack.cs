using Xamarin.Forms;

namespace PelnoVo
{
	/// <summary>
	/// The banners of the server's config, one under another; a tap follows the banner's link.
	/// </summary>
	public class BannerStack : VStack
	{
		public BannerStack()
		{
			Spacing = 1;
		}

		public void Reload()
		{
			Children.Clear();
			if (App.config == null) return;
			foreach (AdBanner banner in App.config.adBannerGroup)
			{
				var image = new IImage
				{
					Source = banner.img,
					Aspect = Aspect.AspectFit,
					HeightRequest = App.PageWidth / 6.4,
					HorizontalOptions = LayoutOptions.FillAndExpand
				};
				string link = banner.link;
				image.GestureRecognizers.Add(new TapGestureRecognizer()
				{
					Command = new Command(() =>
					{
						App.root.NavTo(link, false);
					})
				});
				Children.Add(image);
			}
		}
	}
}
