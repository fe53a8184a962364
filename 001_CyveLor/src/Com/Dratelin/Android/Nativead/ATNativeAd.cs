/*
 * Three Java classes of the nativead package are exposed as managed peers whose only member is the
 * handle constructor, so managed code can receive and pass them but cannot create them. Register
 * ties each type to its Java class name, and DoNotGenerateAcw means no Java callable wrapper is
 * generated for it.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Nativead
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.nativead']/class[@name='ATNativeAd']"
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/ATNativeAd", DoNotGenerateAcw=true)]
	public class ATNativeAd : global::Java.Lang.Object
	{
		/// <summary>
		/// The runtime uses this constructor to wrap a Java reference that reaches managed code;
		/// transfer says whether the new peer takes over that reference.
		/// </summary>
		protected ATNativeAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.nativead']/class[@name='ATNativeAdCollection']"
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/ATNativeAdCollection", DoNotGenerateAcw=true)]
	public class ATNativeAdCollection : global::Java.Lang.Object
	{
		protected ATNativeAdCollection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.nativead']/class[@name='ATVideoState']"
	[global::Android.Runtime.Register ("com/dratelin/android/nativead/ATVideoState", DoNotGenerateAcw=true)]
	public sealed class ATVideoState : global::Java.Lang.Object
	{
		/// <summary>
		/// Because the class is sealed and the constructor is internal, there are no subclasses,
		/// and code outside this assembly cannot call the constructor directly.
		/// </summary>
		internal ATVideoState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
