/*
 * Tells the Xamarin.Android type manager how to turn Java class names in five com/dratelin/android
 * packages into managed types. RegisterPackages pairs each package prefix with a lookup delegate
 * by position. Each lookup method builds its package's mapping table on its first call and keeps
 * it in a static field. It then passes the table to Lookup, which finds the entry for the
 * requested Java class and resolves its managed type name with Type.GetType.
 */
using System;
using Android.Runtime;

namespace Java.Interop {

	class __TypeRegistrations {

		/// <summary>
		/// Each table stays null until its package's lookup first runs. Its entries have the form
		/// "javaName:ManagedName".
		/// </summary>
		static string[] package_com_dratelin_android_advert_mappings;
		static string[] package_com_dratelin_android_module_mappings;
		static string[] package_com_dratelin_android_re_mappings;
		static string[] package_com_dratelin_android_track_mappings;
		static string[] package_com_dratelin_android_util_mappings;

		public static void RegisterPackages ()
		{
			// The package names and converters are matched by index, so the two arrays must keep
			// the same order and the same length of five.
			TypeManager.RegisterPackages (
					new string[]{
						"com/dratelin/android/advert",
						"com/dratelin/android/module",
						"com/dratelin/android/re",
						"com/dratelin/android/track",
						"com/dratelin/android/util"
					},
					new Converter<string, System.Type>[]{
						new Converter<string, System.Type> (lookup_com_dratelin_android_advert_package),
						new Converter<string, System.Type> (lookup_com_dratelin_android_module_package),
						new Converter<string, System.Type> (lookup_com_dratelin_android_re_package),
						new Converter<string, System.Type> (lookup_com_dratelin_android_track_package),
						new Converter<string, System.Type> (lookup_com_dratelin_android_util_package),
					}
					);
		}

		/// <summary>
		/// For example, "com/dratelin/android/advert/AppWebView" finds the entry whose managed part
		/// is "CyveLor.AppWebView", and that name goes to Type.GetType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			// When the table has no entry for the class, null is returned without calling
			// Type.GetType.
			if (t == null)
				return null;
			return Type.GetType (t);
		}

		static System.Type lookup_com_dratelin_android_advert_package (string klass)
		{
			// The table is built lazily and without a lock, so two concurrent first calls may each
			// build it. Both build the same contents, so the later assignment changes nothing.
			if (package_com_dratelin_android_advert_mappings == null) {
				package_com_dratelin_android_advert_mappings = new string[]{
					"com/dratelin/android/advert/AppJSInterface:CyveLor.AppJSInterface",
					"com/dratelin/android/advert/AppVideoView:CyveLor.AppVideoView",
					"com/dratelin/android/advert/AppWebView:CyveLor.AppWebView",
					"com/dratelin/android/advert/AppWebView$AppWebClient:CyveLor.AppWebView/AppWebClient"
				};
			}
			// A nested Java class written with "$", such as AppWebView$AppWebClient, maps to a
			// managed name written with "/", and that name is passed on exactly as written.
			return Lookup (package_com_dratelin_android_advert_mappings, klass);
		}
		static System.Type lookup_com_dratelin_android_module_package (string klass)
		{
			// The same lazy pattern as the advert lookup applies to the module package's table.
			if (package_com_dratelin_android_module_mappings == null) {
				package_com_dratelin_android_module_mappings = new string[]{
					"com/dratelin/android/module/AppAd:CyveLor.AppAd",
					"com/dratelin/android/module/AppModuleActivity:CyveLor.AppModuleActivity",
					"com/dratelin/android/module/AppModuleCache:CyveLor.AppModuleCache",
					"com/dratelin/android/module/AppModuleCache$FileExtInfo:CyveLor.AppModuleCache/FileExtInfo",
					"com/dratelin/android/module/AppModuleController:CyveLor.AppModuleController",
					"com/dratelin/android/module/AppModuleControllerBase:CyveLor.AppModuleControllerBase",
					"com/dratelin/android/module/AppModuleLoader:CyveLor.AppModuleLoader",
					"com/dratelin/android/module/AppVideoModuleController:CyveLor.AppVideoModuleController"
				};
			}
			return Lookup (package_com_dratelin_android_module_mappings, klass);
		}
		static System.Type lookup_com_dratelin_android_re_package (string klass)
		{
			// The re package's table is built the same way on first call and then reused.
			if (package_com_dratelin_android_re_mappings == null) {
				package_com_dratelin_android_re_mappings = new string[]{
					"com/dratelin/android/re/AppBootReceiver:CyveLor.AppBootReceiver",
					"com/dratelin/android/re/AppBootReceiverService:CyveLor.AppBootReceiverService",
					"com/dratelin/android/re/AppReController:CyveLor.AppReController",
					"com/dratelin/android/re/AppReController$ReConfig:CyveLor.AppReController/ReConfig",
					"com/dratelin/android/re/AppReEngagement:CyveLor.AppReEngagement",
					"com/dratelin/android/re/AppReEngagementService:CyveLor.AppReEngagementService",
					"com/dratelin/android/re/AppWakeLock:CyveLor.AppWakeLock"
				};
			}
			return Lookup (package_com_dratelin_android_re_mappings, klass);
		}
		static System.Type lookup_com_dratelin_android_track_package (string klass)
		{
			// The track package's table follows the same pattern, including the two nested
			// DrateLinService classes.
			if (package_com_dratelin_android_track_mappings == null) {
				package_com_dratelin_android_track_mappings = new string[]{
					"com/dratelin/android/track/DrateLin:CyveLor.DrateLin",
					"com/dratelin/android/track/DrateLinReceiver:CyveLor.DrateLinReceiver",
					"com/dratelin/android/track/DrateLinService:CyveLor.DrateLinService",
					"com/dratelin/android/track/DrateLinService$MyBinder:CyveLor.DrateLinService/MyBinder",
					"com/dratelin/android/track/DrateLinService$Params:CyveLor.DrateLinService/Params"
				};
			}
			return Lookup (package_com_dratelin_android_track_mappings, klass);
		}
		static System.Type lookup_com_dratelin_android_util_package (string klass)
		{
			// The util package's table is built on first call like the others. A class missing
			// from it resolves to null through Lookup.
			if (package_com_dratelin_android_util_mappings == null) {
				package_com_dratelin_android_util_mappings = new string[]{
					"com/dratelin/android/util/AppConstants:CyveLor.AppConstants",
					"com/dratelin/android/util/AppDeviceParamaters:CyveLor.AppDeviceParamaters",
					"com/dratelin/android/util/AppEncryption:CyveLor.AppEncryption",
					"com/dratelin/android/util/AppExceptionHandler:CyveLor.AppExceptionHandler",
					"com/dratelin/android/util/AppFileEncryption:CyveLor.AppFileEncryption",
					"com/dratelin/android/util/AppLog:CyveLor.AppLog",
					"com/dratelin/android/util/AppMediaDownloader:CyveLor.AppMediaDownloader",
					"com/dratelin/android/util/ATTriple:CyveLor.ATTriple"
				};
			}
			return Lookup (package_com_dratelin_android_util_mappings, klass);
		}
	}
}
