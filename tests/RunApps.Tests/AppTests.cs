/*
 * Drives the RunApps app end to end on a simulated phone. Each test builds a Phone from a table of
 * installed launcher entries and a fresh data directory, sends it text commands through Input, and
 * checks the printed screen that each command returns. Started and AddFavourite bundle two common
 * steps: booting past the loading dialog, and saving a favourite through the search screen.
 * Persistence is checked by building a second Phone on the same data directory, which acts as a
 * restart of the app.
 */
using System;
using System.IO;
using Device;
using Xunit;

// The phone, the app and the SDK stand-in keep static state: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace RunApps.Tests
{
	// RunApps, driven from its start on the stand-in phone.
	public class AppTests
	{
		/// <summary>
		/// Each entry is a package, an activity class and a label separated by spaces. Two entries
		/// share one package, so one favourite can cover two launcher activities. The search screen
		/// lists RunApps itself after these four, as row 4.
		/// </summary>
		internal static readonly string[] Apps = {
			"com.google.android.apps.maps com.google.android.maps.MapsActivity Maps",
			"com.android.chrome com.google.android.apps.chrome.Main Chrome",
			"com.android.contacts com.android.contacts.activities.PeopleActivity Contacts",
			"com.android.contacts com.android.contacts.activities.DialtactsActivity Phone",
		};

		/// <summary>
		/// xUnit creates a new class instance for each test, so each test gets its own unused
		/// directory and saved favourites or view choices never carry over between tests. A second
		/// Phone on the same path reads what the first one saved.
		/// </summary>
		readonly string data = Path.Combine (Path.GetTempPath (), "runapps-" + Guid.NewGuid ());

		/// <summary>
		/// Returns a phone past start-up: Idle lets the loading work finish, so callers see the
		/// main screen without the progress dialog. apps defaults to Apps and apiLevel to 19.
		/// </summary>
		internal static Phone Started (string data, string[] apps = null, int apiLevel = 19)
		{
			var phone = new Phone (apps ?? Apps, data, apiLevel);
			phone.Start ();
			phone.Idle ();
			phone.Screen ();
			return phone;
		}

		/// <summary>
		/// Saves a favourite the way a user would: search, tap the first match, choose Add to
		/// favourites, then go back. The search text must match at least one label, and only the
		/// first match is added. Returns the screen after the press, which holds the confirmation
		/// toast.
		/// </summary>
		static string AddFavourite (Phone phone, string search)
		{
			phone.Input ("menu menu_search_item");
			phone.Input ("type Edit_Search_box " + search);
			phone.Input ("tap listSearch 0");
			var screen = phone.Input ("press Add to favourites");
			// Going back leaves the phone on the main screen, where callers carry on.
			phone.Input ("back");
			return screen;
		}

		[Fact]
		public void MainScreenShowsLoadingDialogThenHintWhenNoFavourites ()
		{
			// Built without Started so the screen can be read before Idle, while loading is still
			// under way.
			var phone = new Phone (Apps, data);
			phone.Start ();
			Assert.Contains ("progress dialog \"Loading\": Please wait", phone.Screen ());
			phone.Idle ();
			var screen = phone.Screen ();
			Assert.DoesNotContain ("dialog", screen);
			Assert.Contains ("TextView textView_Shortcut: \"No favourite apps yet", screen);
			// The trailing newline shows that the list has no rows.
			Assert.Contains ("ListView listView_main\n", screen);
		}

		[Fact]
		public void ToggleSwitchesViewAndTheChoiceOutlivesThePhone ()
		{
			var phone = Started (data);
			AddFavourite (phone, "maps");
			// In grid view the toggle prints off, and the grid has 3 columns and uses the _one
			// view ids instead of the list's ids.
			var grid = phone.Input ("tap toggleButtonView");
			Assert.Contains ("ToggleButton toggleButtonView: off", grid);
			Assert.Contains ("RecyclerView gridView_main: 3 columns\n  0: ImageView imageview_appicon_one, TextView textview_appname_one: \"Maps\"", grid);
			Assert.DoesNotContain ("listView_main", grid);
			Assert.Contains ("toast: GridView", grid);

			// A new Phone on the same data directory starts in grid view, so the choice was saved;
			// menu is sent only to get the screen printed.
			var again = Started (data).Input ("menu");
			Assert.Contains ("ToggleButton toggleButtonView: off", again);
			Assert.Contains ("textview_appname_one: \"Maps\"", again);
			// Toggling on a third start switches back to the list, which shows the same favourite.
			var list = Started (data).Input ("tap toggleButtonView");
			Assert.Contains ("ListView listView_main\n  0: ImageView imageview_appicon, TextView textview_appname: \"Maps\"", list);
			Assert.DoesNotContain ("gridView_main", list);
		}

		[Fact]
		public void FavouriteOpensItsAppFromListAndGrid ()
		{
			var phone = Started (data);
			AddFavourite (phone, "chrome");
			var opened = phone.Input ("tap listView_main 0");
			Assert.Contains ("started app: com.android.chrome/com.google.android.apps.chrome.Main", opened);
			Assert.StartsWith ("[MainActivity]", opened);
			phone.Input ("tap toggleButtonView");
			// Printed twice, the cell is bound twice, and still opens its app once.
			phone.Input ("menu");
			// EndsWith checks that the tap's output closes with the last cell's text followed by
			// exactly one started-app line.
			Assert.EndsWith ("\"Chrome\", ImageView imageview_delete\nstarted app: com.android.chrome/com.google.android.apps.chrome.Main\n", phone.Input ("tap gridView_main 0"));
		}

		[Fact]
		public void FavouriteIsRemovedAfterConfirmationFromListAndGrid ()
		{
			var phone = Started (data);
			AddFavourite (phone, "maps");
			AddFavourite (phone, "chrome");
			// Each print binds the rows again, over the rows of the last one.
			phone.Input ("menu");
			// Deleting needs confirmation: the delete image on row 0 opens a dialog naming that
			// row's app.
			Assert.Contains ("dialog \"Remove favourite\": Remove Maps from your favourites? [Cancel] [OK]", phone.Input ("tap listView_main 0 imageview_delete"));
			var kept = phone.Input ("press Cancel");
			Assert.Contains ("\"Maps\"", kept);
			Assert.DoesNotContain ("dialog", kept);

			phone.Input ("tap listView_main 0 imageview_delete");
			// After OK, the remaining favourite moves up to row 0.
			var removed = phone.Input ("press OK");
			Assert.DoesNotContain ("Maps", removed);
			Assert.Contains ("  0: ImageView imageview_appicon, TextView textview_appname: \"Chrome\"", removed);
			phone.Input ("tap toggleButtonView");
			phone.Input ("menu");
			// The same delete flow works from the grid, and removing the last favourite brings
			// back the empty hint.
			phone.Input ("tap gridView_main 0 imageview_delete");
			var empty = phone.Input ("press OK");
			Assert.Contains ("TextView textView_Shortcut: \"No favourite", empty);
			Assert.DoesNotContain ("Chrome", empty);
			// A restart shows no rows, so removals are saved and not only hidden.
			Assert.DoesNotContain ("  0:", Started (data).Input ("menu"));
		}

		[Fact]
		public void SearchFiltersByNameIgnoringCaseAndBlankShowsAll ()
		{
			var phone = Started (data);
			var all = phone.Input ("menu menu_search_item");
			Assert.StartsWith ("[SearchActivity]", all);
			// With an empty search box every entry is listed, including RunApps itself as row 4
			// after the four table entries.
			Assert.Contains ("  4: ImageView imageview_appicon, TextView textview_appname: \"RunApps\"", all);
			// Uppercase text still matches, so matching ignores case; only row 0 remains.
			var filtered = phone.Input ("type Edit_Search_box MAP");
			Assert.Contains ("  0: ImageView imageview_appicon, TextView textview_appname: \"Maps\"", filtered);
			Assert.DoesNotContain ("  1:", filtered);
			// A search of spaces lists the same rows as an empty one, and the only difference in
			// the printed screen is the box text.
			Assert.Equal (all.Replace ("Edit_Search_box: \"\"", "Edit_Search_box: \"  \""), phone.Input ("type Edit_Search_box   "));
		}

		[Fact]
		public void SearchResultOffersAddOpenAndCancel ()
		{
			var phone = Started (data);
			phone.Input ("menu menu_search_item");
			phone.Input ("type Edit_Search_box chrome");
			// Tapping a result opens a dialog with three choices. Each choice is tried in turn
			// below, with another tap reopening the dialog.
			Assert.Contains ("dialog \"App information\": What would you like to do with Chrome? [Add to favourites] [Open] [Cancel]", phone.Input ("tap listSearch 0"));
			Assert.DoesNotContain ("dialog", phone.Input ("press Cancel"));
			phone.Input ("tap listSearch 0");
			Assert.Contains ("started app: com.android.chrome/com.google.android.apps.chrome.Main", phone.Input ("press Open"));
			phone.Input ("tap listSearch 0");
			Assert.Contains ("toast: Chrome is added to your favourites", phone.Input ("press Add to favourites"));
			// The added favourite appears on the main screen after a restart.
			Assert.Contains ("textview_appname: \"Chrome\"", Started (data).Input ("menu"));
		}

		[Fact]
		public void SettingsSpinnerShowsAndSavesTheViewAndMainFollows ()
		{
			var phone = Started (data);
			AddFavourite (phone, "maps");
			// Spinner row 0 is list view and row 1 is grid view; the spinner starts on 0.
			Assert.Contains ("Spinner spinner1: item 0 selected\n  0: TextView: \"List view\"\n  1: TextView: \"Grid view\"", phone.Input ("menu menu_settings_item"));
			phone.Input ("select spinner1 1");
			// Going back to main picks up the spinner choice at once and shows the grid.
			var main = phone.Input ("back");
			Assert.Contains ("RecyclerView gridView_main: 3 columns", main);
			Assert.Contains ("ToggleButton toggleButtonView: off", main);
			Assert.Contains ("item 1 selected", phone.Input ("menu menu_settings_item"));
			// Selecting 0 saves without pressing back, as the restart below shows the list.
			phone.Input ("select spinner1 0");
			Assert.Contains ("ListView listView_main\n  0:", Started (data).Input ("menu"));
		}

		[Fact]
		public void InformationScreenShowsTheAboutTextAndAdView ()
		{
			var screen = Started (data).Input ("menu menu_information_item");
			// The about text comes first, followed by a WebView with JavaScript on that loads its
			// HTML from a data URL.
			Assert.StartsWith ("[InformationActivity]\nTextView: \"RunApps keeps your favourite apps one tap away.\"\nWebView webView1 (JavaScript on): data:text/html,<html>", screen);
		}

		[Fact]
		public void MenusOpenTheOtherScreensAndBackReturnsToMain ()
		{
			var phone = Started (data);
			// Each screen's menu lists only the other screens, so main has no main item.
			// Information and settings use different item ids (home, search, setting, information)
			// from main and search.
			Assert.Contains ("menu: menu_search_item \"Search\", menu_information_item \"Information\", menu_settings_item \"Settings\"\n", phone.Input ("menu"));
			phone.Input ("menu menu_search_item");
			Assert.Contains ("menu: menu_main_item \"Favourites\", menu_information_item \"Information\", menu_settings_item \"Settings\"\n", phone.Input ("menu"));
			Assert.StartsWith ("[InformationActivity]", phone.Input ("menu menu_information_item"));
			Assert.Contains ("menu: home \"Favourites\", search \"Search\", setting \"Settings\"\n", phone.Input ("menu"));
			Assert.StartsWith ("[SettingsActivity]", phone.Input ("menu setting"));
			Assert.Contains ("menu: home \"Favourites\", search \"Search\", information \"Information\"\n", phone.Input ("menu"));
			Assert.StartsWith ("[SearchActivity]", phone.Input ("menu search"));
			Assert.StartsWith ("[MainActivity]", phone.Input ("menu menu_main_item"));
			// Back from each screen opened from main returns to main.
			foreach (var item in new[] { "menu_search_item", "menu_information_item", "menu_settings_item" }) {
				phone.Input ("menu " + item);
				Assert.StartsWith ("[MainActivity]", phone.Input ("back"));
			}
			// Back on main leaves the app for the home screen.
			Assert.Equal ("[home screen]\n", phone.Input ("back"));
		}

		[Fact]
		public void InputNamingNothingOnTheScreenChangesNothing ()
		{
			var phone = Started (data);
			var screen = phone.Input ("menu");
			// An input naming something absent reports that and prints the unchanged screen. The
			// menu line is removed from the expected text because the earlier menu input added it
			// and the tap does not.
			Assert.Equal ("nothing named \"gridView_main\" is on the screen\n" + screen.Replace ("menu: menu_search_item \"Search\", menu_information_item \"Information\", menu_settings_item \"Settings\"\n", ""),
				phone.Input ("tap gridView_main 0"));
			// menu_main_item only exists in the other screens' menus.
			Assert.StartsWith ("nothing named \"menu_main_item\"", phone.Input ("menu menu_main_item"));
			// There are no favourites yet, so the list has no row 0.
			Assert.StartsWith ("nothing named \"listView_main 0\"", phone.Input ("tap listView_main 0"));
			// No dialog is open, so there is no OK button.
			Assert.StartsWith ("nothing named \"OK\"", phone.Input ("press OK"));
		}

		[Fact]
		public void SavedPackageThatIsNoLongerInstalledShowsNothing ()
		{
			AddFavourite (Started (data), "maps");
			// Restart with only Apps[1] installed: the saved package is no longer present, so main
			// shows the empty hint and no rows.
			var screen = Started (data, new[] { AppTests.Apps [1] }).Input ("menu");
			Assert.Contains ("TextView textView_Shortcut: \"No favourite", screen);
			Assert.DoesNotContain ("  0:", screen);
		}

		[Fact]
		public void PackageWithTwoLauncherActivitiesShowsAndOpensEach ()
		{
			var phone = Started (data);
			// One search result adds the whole package. Main then shows one row for each launcher
			// activity of that package, both under the same label, and tapping row 1 starts the
			// second activity.
			AddFavourite (phone, "contacts");
			var screen = phone.Input ("menu");
			Assert.Contains ("  0: ImageView imageview_appicon, TextView textview_appname: \"Contacts\", ImageView imageview_delete\n  1: ImageView imageview_appicon, TextView textview_appname: \"Contacts\"", screen);
			Assert.Contains ("started app: com.android.contacts/com.android.contacts.activities.DialtactsActivity", phone.Input ("tap listView_main 1"));
		}
	}
}
