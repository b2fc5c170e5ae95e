/*
 * Binds the SDK's Java debug listener interface to C#, so that managed code can receive its
 * events. Each member's Register attribute gives the Java method name, its JNI signature and the
 * connector on IDebugListenerInvoker that Java calls through. The Register on the interface itself
 * names that invoker, which wraps a Java object that has no managed peer.
 */
using System;
using Android.Runtime;

namespace Com.Privotix.Ads
{
	/// <summary>
	/// The SDK's debug callbacks: video progress (VT_*), clicks and impressions. A managed
	/// implementation is called from Java through the connectors of IDebugListenerInvoker.
	/// </summary>
	[Register ("com/privotix/ads/DebugListener", "", "Com.Privotix.Ads.IDebugListenerInvoker")]
	public partial interface IDebugListener : IJavaObject
	{
		/// <summary>
		/// The signature "(Ljava/lang/String;I)V" means a String and an int in, void out. The VT_
		/// callbacks down to VT_START share it, except VT_PROGRESSTIME, which takes two strings
		/// before the int.
		/// </summary>
		[Register ("VT_2_1", "(Ljava/lang/String;I)V", "GetVT_2_1_Ljava_lang_String_IHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void VT_2_1 (string p0, int p1);

		[Register ("VT_4_1", "(Ljava/lang/String;I)V", "GetVT_4_1_Ljava_lang_String_IHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void VT_4_1 (string p0, int p1);

		[Register ("VT_4_3", "(Ljava/lang/String;I)V", "GetVT_4_3_Ljava_lang_String_IHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void VT_4_3 (string p0, int p1);

		[Register ("VT_COMPLETE", "(Ljava/lang/String;I)V", "GetVT_COMPLETE_Ljava_lang_String_IHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void VT_COMPLETE (string p0, int p1);

		[Register ("VT_PROGRESSTIME", "(Ljava/lang/String;Ljava/lang/String;I)V", "GetVT_PROGRESSTIME_Ljava_lang_String_Ljava_lang_String_IHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void VT_PROGRESSTIME (string p0, string p1, int p2);

		[Register ("VT_REPLAY", "(Ljava/lang/String;I)V", "GetVT_REPLAY_Ljava_lang_String_IHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void VT_REPLAY (string p0, int p1);

		[Register ("VT_START", "(Ljava/lang/String;I)V", "GetVT_START_Ljava_lang_String_IHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void VT_START (string p0, int p1);

		/// <summary>
		/// The click and impression callbacks take no arguments ("()V"), so an implementation
		/// learns only that the event happened. Java matches them by the Register strings such as
		/// "clickOK" and "impOk", not by the C# names, so those strings must stay as written.
		/// </summary>
		[Register ("clickFailed", "()V", "GetClickFailedHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void ClickFailed ();

		[Register ("clickOK", "()V", "GetClickOKHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void ClickOK ();

		[Register ("impFailed", "()V", "GetImpFailedHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void ImpFailed ();

		[Register ("impOk", "()V", "GetImpOkHandler:Com.Privotix.Ads.IDebugListenerInvoker, Android.SDK.Dorlator")]
		void ImpOk ();
	}
}
