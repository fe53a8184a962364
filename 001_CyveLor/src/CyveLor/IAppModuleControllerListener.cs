using System;
using Android.Runtime;
using Android.Webkit;

namespace CyveLor
{
	/// <summary>
	/// This is a listener for AppModule Controller events
	/// </summary>
	[global::Android.Runtime.Register("com/dratelin/android/listener/AppModuleControllerListener", "", "CyveLor.IAppModuleControllerListenerInvoker")]
	public interface IAppModuleControllerListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// triggers for auto cache moduels
		/// </summary>
		/// <param name="p0">App context</param>
		[global::Android.Runtime.Register("autoCacheModule", "(Landroid/content/Context;)V", "GetAutoCacheModule_Landroid_content_Context_Handler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void AutoCacheModule(global::Android.Content.Context p0);

		/// <summary>
		/// Called for controling videos and media
		/// </summary>
		/// <param name="p0">App Webview</param>
		[global::Android.Runtime.Register("controlMedia", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetControlMedia_Landroid_webkit_WebView_Ljava_lang_String_Handler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void ControlMedia(global::Android.Webkit.WebView p0, string p1);

		/// <summary>
		/// triggers for destroy ads
		/// </summary>
		/// <param name="p0">appWebView</param>
		[global::Android.Runtime.Register("destroyAd", "(Landroid/webkit/WebView;)V", "GetDestroyAd_Landroid_webkit_WebView_Handler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void DestroyAd(global::Android.Webkit.WebView p0);

		/// <summary>
		/// triggers on app elements hide
		/// </summary>
		/// <param name="p0">appWebView</param>
		[global::Android.Runtime.Register("hideElements", "(Landroid/webkit/WebView;)V", "GetHideElements_Landroid_webkit_WebView_Handler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void HideElements(global::Android.Webkit.WebView p0);

		/// <summary>
		/// triggers on app module failed
		/// </summary>
		/// <param name="p0">app context</param>
		/// <param name="p1">appurl or the link</param>
		[global::Android.Runtime.Register("onAppModuleFailed", "(Landroid/content/Context;Ljava/lang/String;)V", "GetOnAppModuleFailed_Landroid_content_Context_Ljava_lang_String_Handler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void OnAppModuleFailed(global::Android.Content.Context p0, string p1);

		/// <summary>
		/// triggers on app module loaded
		/// </summary>
		/// <param name="p0">appWebview</param>
		[global::Android.Runtime.Register("onAppModuleLoaded", "(Landroid/webkit/WebView;)V", "GetOnAppModuleLoaded_Landroid_webkit_WebView_Handler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void OnAppModuleLoaded(global::Android.Webkit.WebView p0);

		/// <summary>
		/// Called on close button click
		/// </summary>
		/// <param name="p0">Appwebview</param>
		/// <param name="p1">close button hided status</param>
		[global::Android.Runtime.Register("onCloseClick", "(Landroid/webkit/WebView;Z)V", "GetOnCloseClick_Landroid_webkit_WebView_ZHandler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void OnCloseClick(global::Android.Webkit.WebView p0, bool p1);

		/// <summary>
		/// Called on link clicks from each page
		/// </summary>
		/// <param name="p0">Appwebview</param>
		/// <param name="p1">clicked url</param>
		[global::Android.Runtime.Register("onLinkClick", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnLinkClick_Landroid_webkit_WebView_Ljava_lang_String_Handler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void OnLinkClick(global::Android.Webkit.WebView p0, string p1);

		/// <summary>
		/// triggers on reward
		/// </summary>
		[global::Android.Runtime.Register("onReward", "()V", "GetOnRewardHandler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void OnReward();

		/// <summary>
		/// On display module loading process
		/// </summary>
		/// <param name="p0">appwebview</param>
		/// <param name="p1">loading status</param>
		[global::Android.Runtime.Register("setLoading", "(Landroid/webkit/WebView;Z)V", "GetSetLoading_Landroid_webkit_WebView_ZHandler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void SetLoading(global::Android.Webkit.WebView p0, bool p1);

		/// <summary>
		/// triggers for app elements show
		/// </summary>
		/// <param name="p0">appwebview</param>
		[global::Android.Runtime.Register("showElements", "(Landroid/webkit/WebView;)V", "GetShowElements_Landroid_webkit_WebView_Handler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
		void ShowElements(global::Android.Webkit.WebView p0);

		/// <summary>
		/// Gets the is display on complete.
		/// </summary>
		/// <value>The status of is display on complete is returned.</value>
		bool IsDisplayOnComplete
		{
			// Java-side getter isDisplayOnComplete; the Register signature ()Z must match the Java
			// method exactly, or binding fails at runtime.
			[global::Android.Runtime.Register("isDisplayOnComplete", "()Z", "GetIsDisplayOnCompleteHandler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
			get;
		}

		/// <summary>
		/// Gets the is module failed.
		/// </summary>
		/// <value>The status of is module failed is returned.</value>
		bool IsModuleFailed
		{
			// Bound to isModuleFailed with signature ()Z; the Register name and signature are what
			// connect this property to Java.
			[global::Android.Runtime.Register("isModuleFailed", "()Z", "GetIsModuleFailedHandler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
			get;
		}

		/// <summary>
		/// Gets the is module loaded.
		/// </summary>
		/// <value>The status of is module loaded is returned.</value>
		bool IsModuleLoaded
		{
			// Bound to isModuleLoaded; changing the registered name or signature detaches the
			// property from the Java method.
			[global::Android.Runtime.Register("isModuleLoaded", "()Z", "GetIsModuleLoadedHandler:CyveLor.IAppModuleControllerListenerInvoker, CyveLor")]
			get;
		}
	}
}
