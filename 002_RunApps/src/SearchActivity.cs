/*
 * Shows the installed apps held in MainActivity.appList in a list, narrows them by label as the
 * user types, and starts an ad session with a web view when the screen opens. searchAppList is
 * shared state: it is the list currently bound to listvSearch, and OnItemClick indexes it by row
 * position, so it must be reassigned whenever the adapter is replaced. Tapping a row opens a
 * dialog that either adds the app's package name to a favourites string set in shared preferences
 * or launches that app's activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using CyveLor;

namespace RunApps
{
	/// <summary>
	/// NoHistory=true keeps this activity out of the back stack once the user leaves it.
	/// </summary>
	[Activity(Label = "@string/ApplicationName", Icon = "@drawable/icon",NoHistory=true)]
	public class SearchActivity : Activity,AdapterView.IOnItemClickListener,IAppModuleListener
	{
		Context mContext;
		string TAG="SearchActivity";
		EditText editText_Search;
		IList<ResolveInfo> searchAppList;
		RecyclerViewSearchAdapter rcAdapter;
		ListView listvSearch;
		string YOUR_API_KEY = "YOUR_API_KEY_HERE"; //replace this value with YOUR Production API Key
		protected override void OnCreate(Bundle savedInstanceState)
		{
			SetTheme(Resource.Style.AppTheme);
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.Search);
			mContext = this;
			
			listvSearch = FindViewById<ListView>(Resource.Id.listSearch);
			editText_Search=FindViewById<EditText>(Resource.Id.Edit_Search_box);

			listvSearch.OnItemClickListener=this;
			// This copies the reference, so until the first search searchAppList is the same list
			// instance that MainActivity holds.
			searchAppList = MainActivity.appList;

			populateList(searchAppList);
			// TextChanged fires on every edit, so the filter reruns over the full app list after
			// each keystroke.
			editText_Search.TextChanged += delegate(object sender, Android.Text.TextChangedEventArgs args) {
				//search edittext text 
				searchEditTextCharApp(editText_Search.Text);
			};

			// The session is started before the "inapp" module is cached, and LoadModule runs only
			// if IsAdReady reports the module ready at this moment.
			DrateLin.StartSession(this.ApplicationContext, YOUR_API_KEY);
			DrateLin.LoadModuleToCache(this.ApplicationContext, "inapp");
			if (DrateLin.IsAdReady("inapp"))
			{
				DrateLin.LoadModule(this.ApplicationContext, "inapp");
			}

			WebView mWebView = FindViewById<WebView>(Resource.Id.mainActivity_ad);
			// JavaScript is enabled so that the script tag in the HTML below can run inside the
			// WebView.
			mWebView.Settings.JavaScriptEnabled = true;
			var sampleAdCodeHtml = "<html><body style='margin:0;padding:0;'><script type='text/javascript' src='http://ad.leadbolt.net/show_app_ad.js?section_id=YOUR_SECTION_ID' /></body></html>";
			mWebView.LoadData(sampleAdCodeHtml, "text/html", "UTF-8");
		}

		/// <summary>
		/// Builds a new list of apps whose label contains the text, ignoring case; for example
		/// "cal" matches both "Calendar" and "Calculator". Null entries are labelled "???". Empty
		/// or whitespace-only text restores the full list.
		/// </summary>
		void searchEditTextCharApp(string searchString) {
			searchAppList = new List<ResolveInfo>();
			//to get search app list from all installed appList
			if (searchString.Trim().Length > 0)
			{
				for(int i=0;i<MainActivity.appList.Count;i++)
				{
					ResolveInfo res= MainActivity.appList[i];
					string title=((res!=null)?mContext.PackageManager.GetApplicationLabel(res.ActivityInfo.ApplicationInfo):"???");
					if(title.ToLower().Contains(searchString.ToLower())) {
						searchAppList.Add(MainActivity.appList[i]);
					}
				}
				if(searchAppList!=null) {
					listvSearch.Adapter =new RecyclerViewSearchAdapter(mContext, Resource.Layout.Rows,searchAppList);
				}
			}else {
				searchAppList = MainActivity.appList;
				populateList(searchAppList);
			}
		}

		/// <summary>
		/// Empty text restores the full list. Otherwise it awaits getData on a background thread
		/// and then rebinds the adapter, swallowing any exception thrown while binding.
		/// </summary>
		async void getListData(string searchString)
		{
			if(searchString.Trim().Length <=0){
				searchAppList = MainActivity.appList;
				populateList(searchAppList);
			}else {
				await getData(searchString);
				try{
					if(searchAppList!=null) {
						listvSearch.Adapter =new RecyclerViewSearchAdapter(mContext, Resource.Layout.Rows,searchAppList);
					}
				}catch(Exception) {
				}
			}
		}

		 /// <summary>
		 /// Runs on the thread pool and appends matches to the list searchAppList currently refers
		 /// to, without replacing it first.
		 /// </summary>
		 async Task getData(string searchString)
		{
			await Task.Run(() =>
			{

				for (int i = 0; i < MainActivity.appList.Count; i++)
				{
					ResolveInfo res = MainActivity.appList[i];
					string title = ((res != null) ? PackageManager.GetApplicationLabel(res.ActivityInfo.ApplicationInfo) : "???");
					if (title.ToLower().Contains(searchString.ToLower()))
					{
						searchAppList.Add(MainActivity.appList[i]);
					}
				}
			});

		}

		
		/// <summary>
		/// Awaits loopSearchList on a thread-pool thread.
		/// </summary>
		private async  Task callService(ResolveInfo resolveInfo) {

			await Task.Run(() =>
			{
				loopSearchList();
			});

		}

		void loopSearchList() {
			for (int i = 0; i < searchAppList.Count; i++)
			{
				
			}
		}

		/// <summary>
		/// To show all the app listing  in list view 
		/// </summary>
		/// <param name="list">List.</param>
		private void populateList(IList<ResolveInfo> list)
		{
			try{
			// Any exception while building the adapter is swallowed, so the list keeps whatever
			// adapter it had before.
			listvSearch.Adapter =new RecyclerViewSearchAdapter(mContext, Resource.Layout.Rows,list);
			}catch(Exception) {
				
			}


		}

		//callback for listview click
		public void OnItemClick(AdapterView parent, Android.Views.View view, int position,
								long id)
		{
			// position is valid here only because searchAppList was assigned together with the
			// adapter that produced this row.
			ResolveInfo info=	searchAppList[position]; 
			string title=(info!=null)?this.mContext.PackageManager.GetApplicationLabel(info.ActivityInfo.ApplicationInfo):"???";
			// The app label is substituted into the display_info format string as its first
			// argument.
			string displayInfoMessage = String.Format(mContext.GetString(Resource.String.display_info), title);
			//show pop up AlertDialog With option 
			AlertDialog.Builder builder = new AlertDialog.Builder(mContext);
			AlertDialog alertDialog = builder.Create();
			alertDialog.SetTitle(Resource.String.app_information);
			alertDialog.SetIcon(Resource.Drawable.ic_launcher);
			alertDialog.SetMessage(displayInfoMessage);
			alertDialog.SetButton3(mContext.GetString(Resource.String.add_to_favourite), (s, ev) =>
			{
				// Favourites are stored as a string set of package names, and a new empty set is
				// the default when the key is missing.
				ISharedPreferences pref = GetSharedPreferences(Constants.APPLICATION_PREFERENCES, FileCreationMode.Private);
				ICollection<string> favouriteList = pref.GetStringSet(Constants.FAVOURITE_LIST, new System.Collections.Generic.HashSet<string>());
				favouriteList.Add(searchAppList[position].ActivityInfo.ApplicationInfo.PackageName);
				ISharedPreferencesEditor editor = pref.Edit();
				// The key is removed and committed first so that the following PutStringSet writes
				// the changed set as a new value. Because it is a set, adding a package that is
				// already a favourite leaves it unchanged.
				editor.Remove(Constants.FAVOURITE_LIST);
				editor.Commit();
				editor.PutStringSet(Constants.FAVOURITE_LIST, favouriteList);
				editor.Commit();
				Toast.MakeText(mContext, title + " " + mContext.GetString(Resource.String.added_to_favourite_list_msg), ToastLength.Short).Show();

			});

			alertDialog.SetButton2(mContext.GetString(Resource.String.open_app),(s, ev) =>
			{ 
				  
				// The explicit package and activity class name start exactly the activity that the
				// ResolveInfo describes.
				Intent i = new Intent();
				i.SetClassName(searchAppList[position].ActivityInfo.ApplicationInfo.PackageName, searchAppList[position].ActivityInfo.Name);
				mContext.StartActivity(i);});

			// The empty handler just lets the dialog dismiss.
			alertDialog.SetButton(mContext.GetString(Resource.String.cancel), (s, ev) => { });
			alertDialog.Show();

		}

		//call back on action back key is pressed 
		public override void OnBackPressed()
		{
			// To open back MainActivity because same resource id is set 
			StartActivity(typeof(MainActivity));
			// Finishing after starting MainActivity closes this screen, so Back does not return to
			// it.
			Finish();
		}

		//to create option menu 
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			// Inflate the menu; this adds items to the action bar if it is present.
			menuHandle = menu;
			MenuInflater.Inflate(Resource.Menu.menu, menu);
			return base.OnCreateOptionsMenu(menu);
		}

		/// <summary>
		/// Uses the menu saved by OnCreateOptionsMenu, so that method must run first; the search
		/// item is removed every time the menu is prepared.
		/// </summary>
		public override bool OnPrepareOptionsMenu(IMenu menu)
		{
			// To remove seach option menu because it is search activity 
			menuHandle.RemoveItem(Resource.Id.menu_search_item);
			return base.OnPrepareOptionsMenu(menu);
		}

		/// <summary>
		/// Set in OnCreateOptionsMenu and read in OnPrepareOptionsMenu.
		/// </summary>
		IMenu menuHandle;
		/// <summary>
		/// For action bar items callback
		/// </summary>
		/// <param name="item">Item.</param>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// Each matched item starts its activity and then breaks to the base call, so the
			// return value always comes from the base implementation.
			switch (item.ItemId)
			{

				case Resource.Id.menu_main_item:
					StartActivity(typeof(MainActivity));
					break;
				// The search item is removed in OnPrepareOptionsMenu, so this case runs only if
				// that item is still in the menu.
				case Resource.Id.menu_search_item:
					StartActivity(typeof(SearchActivity));
					break;
				case Resource.Id.menu_information_item:
					StartActivity(typeof(InformationActivity));
					break;
				case Resource.Id.menu_settings_item:
					StartActivity(typeof(SettingsActivity));
					break;

				default:
					return base.OnOptionsItemSelected(item);
			}

			return base.OnOptionsItemSelected(item);
		}

		#region IAppModuleListener implementation

		/// <summary>
		/// All of these listener callbacks are empty, so module events cause no reaction on this
		/// screen.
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
