/*
 * Wraps the SDK's final Java size class: the shared BANNER instance and each size's width and
 * height, all read through JNI with the Java IDs looked up on first use and cached in static
 * fields.
 */
using System;
using Android.Runtime;

namespace Com.Privotix.Ads
{
	/// <summary>
	/// The size of a banner, passed to PrivotixBanner. The Java class is final, so its members are
	/// bound without connectors. Banner reads the Java constant BANNER.
	/// </summary>
	[Register ("com/privotix/ads/PrivotixAdSize", DoNotGenerateAcw=true)]
	public sealed class PrivotixAdSize : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			// FindClass with a ref argument fills java_class_handle on the first call and returns
			// the cached reference after that.
			get { return JNIEnv.FindClass ("com/privotix/ads/PrivotixAdSize", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrivotixAdSize); }
		}

		internal PrivotixAdSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr BANNER_jfieldId;
		[Register ("BANNER")]
		public static global::Com.Privotix.Ads.PrivotixAdSize Banner {
			get {
				// A zero field ID means it has not been looked up yet; after the first read the
				// same ID is reused.
				if (BANNER_jfieldId == IntPtr.Zero)
					BANNER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BANNER", "Lcom/privotix/ads/PrivotixAdSize;");
				// TransferLocalRef hands the local reference from the static field read to
				// GetObject, so the caller does not release it.
				return global::Java.Lang.Object.GetObject<global::Com.Privotix.Ads.PrivotixAdSize> (JNIEnv.GetStaticObjectField (class_ref, BANNER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getWidth;
		public int Width {
			[Register ("getWidth", "()I", "")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				// Each read calls the Java getter on this instance's handle; the managed side
				// keeps no copy of the value.
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}

		static IntPtr id_getHeight;
		public int Height {
			[Register ("getHeight", "()I", "")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}
	}
}
