namespace PelnoVo
{
	/// <summary>
	/// The shop page Root builds and keeps hidden; nothing opens it.
	/// </summary>
	public class ShopPage : VStack, ViewInterface
	{
		public void _Show(bool show)
		{
			IsVisible = show;
		}
	}
}
