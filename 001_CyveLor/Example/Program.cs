// The library example: makes an AppAd, writes its properties through its Java-side object and reads
// them back, then asks ATUtils (at the platform's API level) and BuildConfig.
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Dratelin.Android;
using CyveLor;

// Each URL list holds one entry, so each prints below as a one-element list. HtmlResourceUrls
// holds two ATTriple objects made with the public no-argument constructor.
var ad = new AppAd {
	DisplayOnComplete = true,
	FullScreen = false,
	KeepAspectRatio = true,
	Height = 250,
	Html = "<div>ad</div>",
	EndingHtml = "<div>thanks</div>",
	InvitationHtml = "<div>have a look</div>",
	MediaLocalPath = "/sdcard/ads/clip.mp4",
	ImpressionUrls = new List<string> { "https://example.com/seen" },
	MediaMuteUrls = new List<string> { "https://example.com/mute" },
	MediaPauseUrls = new List<string> { "https://example.com/pause" },
	MediaProgress25Urls = new List<string> { "https://example.com/25" },
	MediaProgress50Urls = new List<string> { "https://example.com/50" },
	MediaProgress75Urls = new List<string> { "https://example.com/75" },
	MediaReplayUrls = new List<string> { "https://example.com/replay" },
	MediaResumeUrls = new List<string> { "https://example.com/resume" },
	HtmlResourceUrls = new List<ATTriple> { new ATTriple (), new ATTriple () },
};

string Show (object value) => value is System.Collections.IEnumerable items && !(value is string)
	? "[" + string.Join (", ", items.Cast<object> ().Select (Show)) + "]" : value is ATTriple ? value.GetType ().FullName : value?.ToString () ?? "null";

// Only properties declared on AppAd itself are listed, so inherited ones such as Handle are
// skipped. They are sorted by name so the output order stays the same from run to run.
foreach (var property in typeof (AppAd).GetProperties ().Where (p => p.DeclaringType == typeof (AppAd)).OrderBy (p => p.Name))
	Console.WriteLine ($"AppAd.{property.Name} = {Show (property.GetValue (ad))}");
Console.WriteLine ($"ATUtils: HasFroyo {ATUtils.HasFroyo}, HasGingerbread {ATUtils.HasGingerbread}, HasHoneycomb {ATUtils.HasHoneycomb}, "
	+ $"HasHoneycombMR1 {ATUtils.HasHoneycombMR1}, HasJellyBean {ATUtils.HasJellyBean}, HasKitKat {ATUtils.HasKitKat}");
Console.WriteLine ($"BuildConfig: {BuildConfig.ApplicationId} {BuildConfig.VersionName} ({BuildConfig.VersionCode}), {BuildConfig.BuildType}");
