// Stand-in for the ad SDK's Java classes that the binding (001_CyveLor) calls through JNI, written in
// C# under their Java names: a session, ad modules cached and shown, the ad data object, version checks
// against the phone's API level. No ad server and no network. The SDK's hidden strings
// (ATUtils.f, BuildConfig.e) are not written: a call of them ends in NoSuchMethodError.
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.OS;

namespace com.dratelin.android
{
	public sealed class BuildConfig { }
}

namespace com.dratelin.android.track
{
	public class DrateLin
	{
		static Context session;
		static string apiKey;
		static readonly HashSet<string> cached = new HashSet<string> ();

		// The modules shown since the phone last printed its screen.
		public static readonly List<string> Shown = new List<string> ();

		// A session belongs to the app's context: a new one starts with an empty cache.
		public static void startSession (Context context, string key)
		{
			if (context != session)
				cached.Clear ();
			session = context;
			apiKey = key;
		}

		// Caching finishes after this call returns, on the caller's loop.
		public static void loadModuleToCache (Context context, string moduleId)
		{
			if (session != null)
				(SynchronizationContext.Current ?? new SynchronizationContext ()).Post (_ => cached.Add (moduleId), null);
		}

		public static bool isAdReady (string moduleId) => cached.Contains (moduleId);

		// A cached module is shown, and used up.
		public static void loadModule (Context context, string moduleId)
		{
			if (cached.Remove (moduleId))
				Shown.Add (moduleId);
		}
	}
}

namespace com.dratelin.android.util
{
	public class ATUtils
	{
		public static bool hasFroyo () => Build.VERSION.SdkInt >= BuildVersionCodes.Froyo;
		public static bool hasGingerbread () => Build.VERSION.SdkInt >= BuildVersionCodes.Gingerbread;
		public static bool hasHoneycomb () => Build.VERSION.SdkInt >= BuildVersionCodes.Honeycomb;
		public static bool hasHoneycombMR1 () => Build.VERSION.SdkInt >= BuildVersionCodes.HoneycombMr1;
		public static bool hasJellyBean () => Build.VERSION.SdkInt >= BuildVersionCodes.JellyBean;
		public static bool hasKitKat () => Build.VERSION.SdkInt >= BuildVersionCodes.Kitkat;
	}

	public class ATTriple { }
}

namespace com.dratelin.android.module
{
	public class AppAd
	{
		bool displayOnComplete, fullScreen, keepAspectRatio;
		int height;
		string endingHtml, html, invitationHtml, marketplaceAppId, mediaLocalPath;
		IList htmlResourceUrls, impressionUrls;
		ArrayList mediaMuteUrls, mediaPauseUrls, mediaProgress25Urls, mediaProgress50Urls, mediaProgress75Urls, mediaReplayUrls, mediaResumeUrls;

		public bool isDisplayOnComplete () => displayOnComplete;
		public void setDisplayOnComplete (bool value) => displayOnComplete = value;
		public bool isFullScreen () => fullScreen;
		public void setFullScreen (bool value) => fullScreen = value;
		public bool isKeepAspectRatio () => keepAspectRatio;
		public void setKeepAspectRatio (bool value) => keepAspectRatio = value;
		public int getHeight () => height;
		public void setHeight (int value) => height = value;
		public string getEndingHtml () => endingHtml;
		public void setEndingHtml (string value) => endingHtml = value;
		public string getHtml () => html;
		public void setHtml (string value) => html = value;
		public string getInvitationHtml () => invitationHtml;
		public void setInvitationHtml (string value) => invitationHtml = value;
		public string getMarketplaceAppId () => marketplaceAppId;
		public string getMediaLocalPath () => mediaLocalPath;
		public void setMediaLocalPath (string value) => mediaLocalPath = value;
		public IList getHtmlResourceUrls () => htmlResourceUrls;
		public void setHtmlResourceUrls (IList value) => htmlResourceUrls = value;
		public IList getImpressionUrls () => impressionUrls;
		public void setImpressionUrls (IList value) => impressionUrls = value;
		public ArrayList getMediaMuteUrls () => mediaMuteUrls;
		public void setMediaMuteUrls (ArrayList value) => mediaMuteUrls = value;
		public ArrayList getMediaPauseUrls () => mediaPauseUrls;
		public void setMediaPauseUrls (ArrayList value) => mediaPauseUrls = value;
		public ArrayList getMediaProgress25Urls () => mediaProgress25Urls;
		public void setMediaProgress25Urls (ArrayList value) => mediaProgress25Urls = value;
		public ArrayList getMediaProgress50Urls () => mediaProgress50Urls;
		public void setMediaProgress50Urls (ArrayList value) => mediaProgress50Urls = value;
		public ArrayList getMediaProgress75Urls () => mediaProgress75Urls;
		public void setMediaProgress75Urls (ArrayList value) => mediaProgress75Urls = value;
		public ArrayList getMediaReplayUrls () => mediaReplayUrls;
		public void setMediaReplayUrls (ArrayList value) => mediaReplayUrls = value;
		public ArrayList getMediaResumeUrls () => mediaResumeUrls;
		public void setMediaResumeUrls (ArrayList value) => mediaResumeUrls = value;
	}
}
