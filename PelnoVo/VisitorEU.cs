using Xamarin.Forms;

namespace PelnoVo
{
	/// <summary>
	/// Shown instead of the app where the server's location says "NA": the service is not offered
	/// there.
	/// </summary>
	public class VisitorEU : VStack
	{
		public VisitorEU()
		{
			WidthRequest = App.Width;
			HeightRequest = App.Height;
			BackgroundColor = Color.White;
			Children.Add(new MediumLabel
			{
				Text = Locale.APPNAME + "\nEste servicio no está disponible en su región.",
				TextColor = Color.Black,
				HorizontalTextAlignment = TextAlignment.Center,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.CenterAndExpand
			});
		}
	}
}
