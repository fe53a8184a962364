/*
 * Shows an information screen that starts a DrateLin session, caches the "inapp" module and shows
 * it when it is already ready. It also fills a WebView with an inline HTML page whose script tag
 * loads a remote ad script. The action bar uses a shared menu layout, and this screen removes its
 * own entry before the menu is shown. Back navigation returns to MainActivity, and the module
 * listener callbacks do nothing.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;

using CyveLor;

namespace RunApps
{
	[Activity(Label = "@string/ApplicationName", Icon = "@drawable/icon", NoHistory = true)]
	public class InformationActivity : Activity, IAppModuleListener
	{
        private string YOUR_API_KEY = "YOUR_DRATELIN_API_KEY";

        /// <summary>
        /// Stored in OnCreateOptionsMenu because OnPrepareOptionsMenu removes the item through this
        /// reference, so menu creation must run first.
        /// </summary>
        private IMenu menuHandle;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Set before SetContentView so the inflated layout picks up this theme.
            this.SetTheme(Resource.Style.Theme_AppCompat_Light);

            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.information);

            // The session is started before the module calls below, which use the same application
            // context.
            DrateLin.StartSession(this.ApplicationContext, YOUR_API_KEY);

            DrateLin.LoadModuleToCache(this.ApplicationContext, "inapp");
            // LoadModule runs only when IsAdReady already reports the module; otherwise this visit
            // only asks for it to be cached.
            if (DrateLin.IsAdReady("inapp"))
            {
                DrateLin.LoadModule(this.ApplicationContext, "inapp");
            }

            WebView webview = (WebView)FindViewById(Resource.Id.webView1);
            // JavaScript must be on, or the script tag in the page below never runs.
            webview.Settings.JavaScriptEnabled = true;

            // Despite its name this holds a whole HTML document, passed to LoadData as content
            // rather than fetched as an address.
            string url = "<html><body style='margin:0;padding:0;'><script type='text/javascript' src='https://ad.leadbolt.net/show_app_ad.js?section_id=YOUR_SECTION_ID' /></body></html>";
            webview.LoadData(url, "text/html", "UTF-8");
        }

        #region Abstraction methods for ActionBar Navigation and Overflow


        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            menuHandle = menu;
            MenuInflater.Inflate(Resource.Menu.action_bar_activity_menu, menu);
            return base.OnCreateOptionsMenu(menu);
        }


        public override void OnBackPressed()
        {
            // Starts MainActivity explicitly and finishes, instead of relying on the back stack.
            this.StartActivity(typeof(MainActivity));
            Finish();
        }

        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            // Keeps the screen from offering a link to itself; a later call for an id already
            // removed changes nothing.
            menuHandle.RemoveItem(Resource.Id.information);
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

            // Handled items also end here, so the base result is returned rather than true.
            return base.OnOptionsItemSelected(item);
        }

        #endregion

        #region IAppModuleListener implementations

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

        #endregion

    }
}
