// Stands in for FFImageLoading.Forms' Android renderer set-up.
namespace FFImageLoading.Forms.Droid
{
	public static class CachedImageRenderer
	{
		public static void Init(bool? enableFastRenderer) { }
	}
}
