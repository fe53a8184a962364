/*
 * Tests the ad SDK binding in two ways: through the app's screens on the simulated phone, and by
 * calling the binding types directly to check that values and calls reach the Java-side objects
 * behind them. The module test installs a queueing SynchronizationContext so that posted
 * completion work runs only when the test drains it, and it restores the previous context
 * afterwards. The API-level theory relies on building a Phone to set the level that the ATUtils
 * flags read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.App;
using Android.Runtime;
using Com.Dratelin.Android;
using CyveLor;
using Xunit;

namespace RunApps.Tests
{
	// The binding: the ads on the app's screens, and the binding's calls reaching the SDK's Java side.
	public class BindingTests
	{
		/// <summary>
		/// A fresh path for each test instance, as in AppTests; here only a Phone needs it.
		/// </summary>
		readonly string data = Path.Combine (Path.GetTempPath (), "runapps-" + Guid.NewGuid ());

		[Fact]
		public void AdModuleIsCachedOnAFirstVisitAndShownOnTheNext ()
		{
			var phone = AppTests.Started (data);
			// The first settings visit only caches the module, so nothing is shown yet; the second
			// visit shows the cached module.
			var first = phone.Input ("menu menu_settings_item");
			Assert.DoesNotContain ("ad module shown", first);
			Assert.Contains ("WebView webView1 (JavaScript on): data:text/html,<html><body style='margin:0;padding:0;'><script type='text/javascript' src='https://", first);
			phone.Input ("back");
			Assert.Contains ("ad module shown: inapp", phone.Input ("menu menu_settings_item"));
			// The search screen carries its own ad WebView.
			Assert.Contains ("WebView mainActivity_ad (JavaScript on): data:text/html,<html>", phone.Input ("menu search"));
		}

		/// <summary>
		/// Holds posted work in Queue instead of running it, so the test decides when asynchronous
		/// completions happen; Send is not overridden.
		/// </summary>
		sealed class Loop : SynchronizationContext
		{
			public readonly Queue<(SendOrPostCallback Callback, object State)> Queue = new Queue<(SendOrPostCallback, object)> ();
			public override void Post (SendOrPostCallback d, object state) => Queue.Enqueue ((d, state));
		}

		[Fact]
		public void ModuleIsReadyOnlyOnceCachingFinishedAndIsUsedUpWhenShown ()
		{
			var old = SynchronizationContext.Current;
			var loop = new Loop ();
			// Installed on the test thread before the SDK calls, so any work they post lands in
			// the queue.
			SynchronizationContext.SetSynchronizationContext (loop);
			try {
				var context = new Activity ();
				DrateLin.StartSession (context, "key");
				DrateLin.LoadModuleToCache (context, "inapp");
				// Caching has started, but its posted completion has not run yet, so the module is
				// not ready.
				Assert.False (DrateLin.IsAdReady ("inapp"));
				// Draining until the queue is empty also runs any work that callbacks post while
				// they run.
				while (loop.Queue.TryDequeue (out var work))
					work.Callback (work.State);
				Assert.True (DrateLin.IsAdReady ("inapp"));
				// The Java-side list of shown modules is static, so it is cleared before the
				// check.
				com.dratelin.android.track.DrateLin.Shown.Clear ();
				DrateLin.LoadModule (context, "inapp");
				Assert.Equal (new[] { "inapp" }, com.dratelin.android.track.DrateLin.Shown);
				// Showing uses up the cached module, so it is no longer ready afterwards.
				Assert.False (DrateLin.IsAdReady ("inapp"));
			} finally {
				// Restored even on failure, so later tests on this thread do not post into a queue
				// that nothing drains.
				SynchronizationContext.SetSynchronizationContext (old);
			}
		}

		[Fact]
		public void AppAdPropertiesAreWrittenAndReadThroughItsJavaSideObject ()
		{
			// Two distinct triples, so the round trip below can show that the order and
			// distinctness of elements survive.
			var triples = new List<ATTriple> { new ATTriple (), new ATTriple () };
			var ad = new AppAd {
				DisplayOnComplete = true, FullScreen = true, KeepAspectRatio = true, Height = 480,
				Html = "<p>ad</p>", EndingHtml = "<p>end</p>", InvitationHtml = "<p>come</p>", MediaLocalPath = "/sdcard/a.mp4",
				ImpressionUrls = new List<string> { "i1", "i2" }, MediaMuteUrls = new List<string> { "mute" },
				MediaPauseUrls = new List<string> { "pause" }, MediaProgress25Urls = new List<string> { "25" },
				MediaProgress50Urls = new List<string> { "50" }, MediaProgress75Urls = new List<string> { "75" },
				MediaReplayUrls = new List<string> { "replay" }, MediaResumeUrls = new List<string> { "resume" },
				HtmlResourceUrls = triples,
			};
			Assert.Equal ((true, true, true, 480), (ad.DisplayOnComplete, ad.FullScreen, ad.KeepAspectRatio, ad.Height));
			Assert.Equal (("<p>ad</p>", "<p>end</p>", "<p>come</p>", "/sdcard/a.mp4"), (ad.Html, ad.EndingHtml, ad.InvitationHtml, ad.MediaLocalPath));
			// A property that was never set reads null.
			Assert.Null (ad.MarketplaceAppId);
			Assert.Equal (new[] { "i1", "i2" }, ad.ImpressionUrls);
			Assert.Equal (new[] { "mute", "pause", "25", "50", "75", "replay", "resume" }, new[] {
				ad.MediaMuteUrls [0], ad.MediaPauseUrls [0], ad.MediaProgress25Urls [0], ad.MediaProgress50Urls [0],
				ad.MediaProgress75Urls [0], ad.MediaReplayUrls [0], ad.MediaResumeUrls [0] });
			// The list read back holds ATTriple instances that compare equal to those set, in the
			// same order, and the two stay distinct.
			var back = ad.HtmlResourceUrls;
			Assert.All (back, triple => Assert.IsType<ATTriple> (triple));
			Assert.Equal (triples, back);
			Assert.NotEqual (back [0], back [1]);

			// Setting a list to null and a flag back to false also round-trips, and a new AppAd
			// starts with its flags false.
			ad.ImpressionUrls = null;
			ad.FullScreen = false;
			Assert.Null (ad.ImpressionUrls);
			Assert.False (ad.FullScreen);
			Assert.False (new AppAd ().DisplayOnComplete);
		}

		[Fact]
		public void JavaSideObjectsComeBackAsTheirBindingTypesThroughTheRegistrations ()
		{
			var ad = new AppAd ();
			// DoNotTransfer leaves the handle owned by ad. The lookup must give back an AppAd
			// rather than a bare Java.Lang.Object.
			Assert.IsType<AppAd> (Java.Lang.Object.GetObject<Java.Lang.Object> (ad.Handle, JniHandleOwnership.DoNotTransfer));
			var list = JavaList<ATTriple>.ToLocalJniHandle (new[] { new ATTriple () });
			// TransferLocalRef hands the list's local reference to the wrapper, and its element
			// still comes back as ATTriple.
			Assert.IsType<ATTriple> (Assert.Single (JavaList<Java.Lang.Object>.FromJniHandle (list, JniHandleOwnership.TransferLocalRef)));
			// A plain Java string comes back as an object whose text reads the same.
			Assert.Equal ("text", Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.NewString ("text"), JniHandleOwnership.TransferLocalRef).ToString ());
		}

		[Theory]
		[InlineData (7, "------")]
		[InlineData (8, "F-----")]
		[InlineData (9, "FG----")]
		[InlineData (10, "FG----")]
		[InlineData (11, "FGH---")]
		[InlineData (12, "FGHM--")]
		[InlineData (15, "FGHM--")]
		[InlineData (16, "FGHMJ-")]
		[InlineData (18, "FGHMJ-")]
		[InlineData (19, "FGHMJK")]
		public void ATUtilsAnswersFromThePhonesApiLevel (int apiLevel, string expected)
		{
			// The Phone is built only for its effect on the API level that the ATUtils flags read;
			// the instance is not kept.
			new Device.Phone (AppTests.Apps, data, apiLevel);
			var answers = new[] { ATUtils.HasFroyo, ATUtils.HasGingerbread, ATUtils.HasHoneycomb, ATUtils.HasHoneycombMR1, ATUtils.HasJellyBean, ATUtils.HasKitKat };
			// Each character of expected matches one flag in the order of answers, with '-'
			// meaning false. For 12, "FGHM--" means the first four flags are true and the
			// JellyBean and KitKat flags are false.
			for (int i = 0; i < answers.Length; i++)
				Assert.Equal (expected [i] != '-', answers [i]);
		}

		[Fact]
		public void BuildConfigHoldsItsConstantsAndHiddenStringsStayHidden ()
		{
			// One tuple compares all six constants, so a failure prints them all together.
			Assert.Equal (("com.dratelin.android", "release", false, "", 15, "3.1"),
				(BuildConfig.ApplicationId, BuildConfig.BuildType, BuildConfig.Debug, BuildConfig.Flavor, BuildConfig.VersionCode, BuildConfig.VersionName));
			Assert.Throws<Java.Lang.NoSuchMethodError> (() => ATUtils.F ("text"));
			Assert.Throws<Java.Lang.NoSuchMethodError> (() => BuildConfig.E ("text"));
		}
	}
}
