/*
 * Binds the Java native-ad listener interface to C#, so a managed class can implement it and take
 * ad click, load and failure callbacks. Each Register attribute pairs a member with its Java
 * method name and JNI signature, and names the handler on the invoker type that connects the two.
 */
using System;
using Android.Runtime;
using Com.Dratelin.Android.Nativead;

namespace Com.Dratelin.Android.Nativead
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.nativead']/interface[@name='ATNativeListener']"
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/ATNativeListener", "", "Com.Dratelin.Android.Nativead.IATNativeListenerInvoker")]
	public interface IATNativeListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The JNI signature takes one ATNativeAd and returns void (V); changing the parameter type
		/// means updating this string and the handler name together.
		/// </summary>
		[global::Android.Runtime.Register ("onAdClicked", "(Lcom/dratelin/android/nativead/ATNativeAd;)V", "GetOnAdClicked_Lcom_dratelin_android_nativead_ATNativeAd_Handler:Com.Dratelin.Android.Nativead.IATNativeListenerInvoker, CyveLor")]
		void OnAdClicked (global::Com.Dratelin.Android.Nativead.ATNativeAd p0);

		/// <summary>
		/// The failure is passed as a single Java String, marshalled to a C# string.
		/// </summary>
		[global::Android.Runtime.Register ("onAdsFailed", "(Ljava/lang/String;)V", "GetOnAdsFailed_Ljava_lang_String_Handler:Com.Dratelin.Android.Nativead.IATNativeListenerInvoker, CyveLor")]
		void OnAdsFailed (string p0);

		/// <summary>
		/// Loaded ads arrive together as one ATNativeAdCollection rather than one call per ad.
		/// </summary>
		[global::Android.Runtime.Register ("onAdsLoaded", "(Lcom/dratelin/android/nativead/ATNativeAdCollection;)V", "GetOnAdsLoaded_Lcom_dratelin_android_nativead_ATNativeAdCollection_Handler:Com.Dratelin.Android.Nativead.IATNativeListenerInvoker, CyveLor")]
		void OnAdsLoaded (global::Com.Dratelin.Android.Nativead.ATNativeAdCollection p0);
	}
}
