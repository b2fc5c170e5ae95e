/*
 * Lets managed code receive the Java listener's calls through plain delegate fields. Each
 * interface method invoked on this object becomes a call on its matching handler field, passing
 * the stored sender and a new event-args object. Callbacks with arguments copy them into their
 * typed EventArgs class, and the four without arguments pass an empty EventArgs. __IsEmpty tells a
 * caller when no handler of any kind is left.
 */
using System;
using Android.Runtime;

namespace Com.Privotix.Ads
{
	[global::Android.Runtime.Register ("mono/com/privotix/ads/DebugListenerImplementor")]
	internal sealed class IDebugListenerImplementor : global::Java.Lang.Object, global::Com.Privotix.Ads.IDebugListener {

		/// <summary>
		/// Passed as sender to every handler, so subscribers see this object rather than the
		/// wrapper. It is fixed at construction.
		/// </summary>
		object sender;

		public IDebugListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/privotix/ads/DebugListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// The base call has already created the Java object and handed its local reference to
			// the base class. This call completes the no-argument constructor for that handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<global::Com.Privotix.Ads.VT_2_1EventArgs> VT_2_1Handler;

		public void VT_2_1 (string p0, int p1)
		{
			// Copying the field first means a handler removed by another thread between the null
			// check and the call cannot cause a NullReferenceException. Every callback below uses
			// the same pattern.
			var __h = this.VT_2_1Handler;
			if (__h != null)
				__h (this.sender, new global::Com.Privotix.Ads.VT_2_1EventArgs (p0, p1));
		}

		public EventHandler<global::Com.Privotix.Ads.VT_4_1EventArgs> VT_4_1Handler;

		public void VT_4_1 (string p0, int p1)
		{
			var __h = this.VT_4_1Handler;
			if (__h != null)
				__h (this.sender, new global::Com.Privotix.Ads.VT_4_1EventArgs (p0, p1));
		}

		public EventHandler<global::Com.Privotix.Ads.VT_4_3EventArgs> VT_4_3Handler;

		public void VT_4_3 (string p0, int p1)
		{
			var __h = this.VT_4_3Handler;
			if (__h != null)
				__h (this.sender, new global::Com.Privotix.Ads.VT_4_3EventArgs (p0, p1));
		}

		public EventHandler<global::Com.Privotix.Ads.VT_COMPLETEEventArgs> VT_COMPLETEHandler;

		public void VT_COMPLETE (string p0, int p1)
		{
			var __h = this.VT_COMPLETEHandler;
			if (__h != null)
				__h (this.sender, new global::Com.Privotix.Ads.VT_COMPLETEEventArgs (p0, p1));
		}

		public EventHandler<global::Com.Privotix.Ads.VT_PROGRESSTIMEEventArgs> VT_PROGRESSTIMEHandler;

		public void VT_PROGRESSTIME (string p0, string p1, int p2)
		{
			var __h = this.VT_PROGRESSTIMEHandler;
			if (__h != null)
				__h (this.sender, new global::Com.Privotix.Ads.VT_PROGRESSTIMEEventArgs (p0, p1, p2));
		}

		public EventHandler<global::Com.Privotix.Ads.VT_REPLAYEventArgs> VT_REPLAYHandler;

		public void VT_REPLAY (string p0, int p1)
		{
			var __h = this.VT_REPLAYHandler;
			if (__h != null)
				__h (this.sender, new global::Com.Privotix.Ads.VT_REPLAYEventArgs (p0, p1));
		}

		public EventHandler<global::Com.Privotix.Ads.VT_STARTEventArgs> VT_STARTHandler;

		public void VT_START (string p0, int p1)
		{
			var __h = this.VT_STARTHandler;
			if (__h != null)
				__h (this.sender, new global::Com.Privotix.Ads.VT_STARTEventArgs (p0, p1));
		}

		public EventHandler ClickFailedHandler;

		public void ClickFailed ()
		{
			// Callbacks with no arguments pass a new empty EventArgs instead of a typed class.
			var __h = this.ClickFailedHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		public EventHandler ClickOKHandler;

		public void ClickOK ()
		{
			var __h = this.ClickOKHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		public EventHandler ImpFailedHandler;

		public void ImpFailed ()
		{
			var __h = this.ImpFailedHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		public EventHandler ImpOkHandler;

		public void ImpOk ()
		{
			var __h = this.ImpOkHandler;
			if (__h != null)
				__h (this.sender, new global::System.EventArgs ());
		}

		internal static bool __IsEmpty (global::Com.Privotix.Ads.IDebugListenerImplementor value)
		{
			// True only when all eleven handler fields are null; a single remaining handler of any
			// kind makes it false. The argument must not be null, because its fields are read
			// directly.
			return value.VT_2_1Handler == null &&
				value.VT_4_1Handler == null &&
				value.VT_4_3Handler == null &&
				value.VT_COMPLETEHandler == null &&
				value.VT_PROGRESSTIMEHandler == null &&
				value.VT_REPLAYHandler == null &&
				value.VT_STARTHandler == null &&
				value.ClickFailedHandler == null &&
				value.ClickOKHandler == null &&
				value.ImpFailedHandler == null &&
				value.ImpOkHandler == null;
		}
	}	
}
