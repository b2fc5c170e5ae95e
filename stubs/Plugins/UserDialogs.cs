// Stands in for Acr.UserDialogs: toasts, shown on the device screen for their duration.
using System;
using FormsDevice;

namespace Acr.UserDialogs
{
	public enum ToastPosition { Top, Bottom }

	public class ToastConfig
	{
		public ToastConfig(string message) { Message = message; }

		public string Message { get; set; }
		public System.Drawing.Color? BackgroundColor { get; set; }
		public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(2.5);
		public ToastPosition Position { get; set; } = ToastPosition.Bottom;

		public ToastConfig SetDuration(TimeSpan duration) { Duration = duration; return this; }
		public ToastConfig SetPosition(ToastPosition position) { Position = position; return this; }
	}

	public class UserDialogs
	{
		public static UserDialogs Instance { get; } = new UserDialogs();

		/// <summary>
		/// Background color and position are ignored here, unlike the library, which applies them.
		/// </summary>
		public void Toast(ToastConfig config) => Platform.Screen.Toast(config.Message, config.Duration);
	}
}
