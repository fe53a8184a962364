/*
 * Lets the user choose between list and grid display of applications and stores the choice as a
 * boolean under IS_GRIDVIEW_SHOWN in the shared preferences file. OnCreate sets up the same
 * DrateLin session and WebView ad page as InformationActivity. It then reads the stored flag,
 * fills the spinner from a string-array resource and selects position 1 for grid or 0 for list.
 * Every spinner selection writes the flag back at once. Menu and back handling mirror
 * InformationActivity, with the settings entry removed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Lang;
using Android.Webkit;

using CyveLor;

namespace RunApps
{
	[Activity(Label = "@string/ApplicationName", Icon = "@drawable/icon", NoHistory = true)]
	public class SettingsActivity : Activity, IAppModuleListener
	{
        private string YOUR_API_KEY = "YOUR_DRATELIN_API_KEY";

        /// <summary>
        /// Set to this in OnCreate and used to look up strings, both there and in the selection
        /// handler.
        /// </summary>
        private Context mContext;
        private IMenu menuHandle;
        private Spinner spinner;
        /// <summary>
        /// Opened once in OnCreate and reused by the selection handler for every write.
        /// </summary>
        private ISharedPreferences prefs;
        /// <summary>
        /// Mirrors the stored flag; false when the key is missing, so list view is the default.
        /// </summary>
        private bool isGridViewShown;

		protected override void OnCreate(Bundle savedInstanceState)
		{
            this.SetTheme(Resource.Style.Theme_AppCompat_Light);

			base.OnCreate(savedInstanceState);

            mContext = this;

            SetContentView(Resource.Layout.settings);

            DrateLin.StartSession(this.ApplicationContext, YOUR_API_KEY);

            DrateLin.LoadModuleToCache(this.ApplicationContext, "inapp");
            if (DrateLin.IsAdReady("inapp"))
            {
                DrateLin.LoadModule(this.ApplicationContext, "inapp");
            }

            WebView webview = (WebView) FindViewById(Resource.Id.webView1);
            webview.Settings.JavaScriptEnabled = true;

            string url = "<html><body style='margin:0;padding:0;'><script type='text/javascript' src='https://ad.leadbolt.net/show_app_ad.js?section_id=YOUR_SECTION_ID' /></body></html>";
            webview.LoadData(url, "text/html", "UTF-8");

            // Opened by the shared file name in private mode, so only this app reads or writes
            // these values.
            prefs = this.GetSharedPreferences(Constants.APPLICATION_PREFERENCES, FileCreationMode.Private);
            isGridViewShown = prefs.GetBoolean(Constants.IS_GRIDVIEW_SHOWN, false);

            spinner = FindViewById<Spinner>(Resource.Id.spinner1);
            spinner.Prompt = mContext.GetString(Resource.String.application_view_settings_header);
            
            // Attached before the initial SetSelection below; if that selection raises the event,
            // the handler rewrites the value just read, leaving the stored flag unchanged.
            spinner.ItemSelected += new EventHandler<AdapterView.ItemSelectedEventArgs>(spinner_ItemSelected);

            var adapter = ArrayAdapter.CreateFromResource(this, Resource.Array.settings_application_view_options, Android.Resource.Layout.SimpleSpinnerItem);
            adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
            spinner.Adapter = adapter;

            // Assumes the array lists the list option at position 0 and grid at position 1, so a
            // stored true selects position 1.
            if (isGridViewShown)
                spinner.SetSelection(1);
            else
                spinner.SetSelection(0);

		}

        private void spinner_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            Spinner spinner = (Spinner)sender;
            // Matches the selected entry's text against string_list_view; any other entry counts
            // as grid. For example, picking the list text stores false, and picking anything else
            // stores true.
            if (spinner.GetItemAtPosition(e.Position).Equals((Java.Lang.Object)mContext.GetString(Resource.String.string_list_view)))
            {
                isGridViewShown = false;
                ISharedPreferencesEditor editor = prefs.Edit();
                // The key is removed and committed first, then put and committed again, so the
                // file ends holding false.
                editor.Remove(Constants.IS_GRIDVIEW_SHOWN);
                editor.Commit();
                editor.PutBoolean(Constants.IS_GRIDVIEW_SHOWN, false);
                editor.Commit();
            }
            else
            {
                isGridViewShown = true;
                ISharedPreferencesEditor editor = prefs.Edit();
                // Same two-step write as the list branch, ending with the key holding true.
                editor.Remove(Constants.IS_GRIDVIEW_SHOWN);
                editor.Commit();
                editor.PutBoolean(Constants.IS_GRIDVIEW_SHOWN, true);
                editor.Commit();
            }

        }

        #region Abstraction methods for ActionBar Navigation and Overflow

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menuHandle = menu;
            MenuInflater.Inflate(Resource.Menu.action_bar_activity_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // Hides the settings entry on the settings screen itself.
            menuHandle.RemoveItem(Resource.Id.setting);
            return base.OnPrepareOptionsMenu(menu);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.home:
                    this.StartActivity(typeof(MainActivity));
                    break;

                case Resource.Id.search:
                    this.StartActivity(typeof(SearchActivity));
                    break;

                case Resource.Id.information:
                    this.StartActivity(typeof(InformationActivity));
                    break;

                case Resource.Id.setting:
                    this.StartActivity(typeof(SettingsActivity));
                    break;

                default:
                    return base.OnOptionsItemSelected(item);
            }

            return base.OnOptionsItemSelected(item);
        }

        #endregion

        public override void OnBackPressed()
        {
            // Returns to MainActivity explicitly, like InformationActivity does.
            StartActivity(typeof(MainActivity));
            Finish();
        }

        /// <summary>
        /// The listener methods are empty; no module event changes this screen.
        /// </summary>
        public void OnMediaFinished(bool p0)
        {
        }

        public void OnModuleCached(string p0)
        {
        }

        public void OnModuleClicked(string p0)
        {
        }

        public void OnModuleClosed(string p0, bool p1)
        {
        }

        public void OnModuleFailed(string p0, string p1, bool p2)
        {
        }

        public void OnModuleLoaded(string p0)
        {
        }
    }
}
