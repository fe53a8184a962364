/*
 * Shows the launcher apps the user has marked as favourites, as a list or a three-column grid, and
 * lets the user open or remove them. OnCreate shows a loading dialog and asks the package manager
 * for every launcher activity, storing them in the static appList. OnStart reads the saved view
 * mode, wires the toggle and both views, then starts getListData. getData matches the package
 * names stored in preferences against appList on a worker thread to build favouritesList, after
 * which the chosen view is bound on the UI thread and the dialog is closed. Both adapters index
 * favouritesList, and deleteSelectedItem removes an entry from preferences and from that list
 * before rebuilding both views.
 */
using System;
using Android.OS;
using CyveLor;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Views;
using Android.Util;
using System.Timers;
using System.Threading.Tasks;
using Android.Support.V7.Widget;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.OS.Storage;

namespace RunApps
{
    /// <summary>
    /// NoHistory keeps this activity off the back stack once the user leaves it, and MainLauncher
    /// makes it the app's entry point.
    /// </summary>
    [Activity(Label = "@string/ApplicationName", MainLauncher = true, Icon = "@drawable/icon", NoHistory = true)]
    public class MainActivity : Activity, AdapterView.IOnItemClickListener, IAppModuleListener
    {
		String TAG = "MainActivity";
		private Context mContext;
		public Activity mainActivityInstance;
		/// <summary>
		/// Static, so it is shared by every instance; it is filled in OnCreate and read by getData.
		/// </summary>
		public static IList<ResolveInfo> appList;
		/// <summary>
		/// Built by getData in the iteration order of the stored set, and handed to whichever
		/// adapter is built, so adapter positions are indexes into this list.
		/// </summary>
		public List<ResolveInfo> favouritesList;
		private MyPerformanceArrayAdapter myPerformanceArrayAdapter;
		private IMenu menuHandle;
		private ListView listview_main;
		private RecyclerView gridview_main;
		private TextView textView_Shortcut;
		private ISharedPreferences prefs;
		/// <summary>
		/// True while the grid is shown; read from preferences in OnStart and stored again each
		/// time the toggle changes.
		/// </summary>
		private bool isGridViewShown; 
		ProgressDialog progressDialog;

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// The dialog stays up until getListData has finished loading the favourites.
			progressDialog = ProgressDialog.Show(this, GetString(Resource.String.str_loading), GetString(Resource.String.str_loading_hint));
			SetContentView(Resource.Layout.list_view);
			mContext = this;
			mainActivityInstance = this;
			// Must run before OnStart, because getData reads appList.Count and indexes appList.
			getAppsList();
		}

		private void populateLeadBolt()
		{
		}

		protected override void OnStart()
		{
			base.OnStart();
			//SharedPreferences
			prefs = GetSharedPreferences(Constants.APPLICATION_PREFERENCES, FileCreationMode.Private);
			// Defaults to false, so the list view is used until the user switches to the grid.
			isGridViewShown = prefs.GetBoolean(Constants.IS_GRIDVIEW_SHOWN, false);

			//view ShourtCut_view
			textView_Shortcut = FindViewById<TextView>(Resource.Id.textView_Shortcut);
			ToggleButton togglebutton = FindViewById<ToggleButton>(Resource.Id.toggleButtonView);
			// The toggle is checked for the list view and unchecked for the grid, the inverse of
			// the stored flag.
			togglebutton.Checked = !isGridViewShown;
			togglebutton.Click += (o, e) =>
			{
				if (togglebutton.Checked)
				{
					Toast.MakeText(this, "ListView", ToastLength.Short).Show();
					isGridViewShown = false;
					// The key is removed and committed, then written again with the new mode and
					// committed a second time.
					ISharedPreferencesEditor editor = prefs.Edit();
					editor.Remove(Constants.IS_GRIDVIEW_SHOWN);
					editor.Commit();
					editor.PutBoolean(Constants.IS_GRIDVIEW_SHOWN, false);
					editor.Commit();
					showListView();
				}
				else
				{
					Toast.MakeText(this, "GridView", ToastLength.Short).Show();
					isGridViewShown = true;
					ISharedPreferencesEditor editor = prefs.Edit();
					editor.Remove(Constants.IS_GRIDVIEW_SHOWN);
					editor.Commit();
					editor.PutBoolean(Constants.IS_GRIDVIEW_SHOWN, true);
					editor.Commit();
					showGalleryView();
				}
			};

			listview_main = FindViewById<ListView>(Resource.Id.listView_main);
			// Row taps in the list view go to this activity's OnItemClick.
			listview_main.OnItemClickListener = this;

			gridview_main = FindViewById<RecyclerView>(Resource.Id.gridView_main);
			// Three cells per grid row; for example, seven favourites fill rows of 3, 3 and 1.
			GridLayoutManager mLayoutManager = new GridLayoutManager(mContext, 3);
			gridview_main.HasFixedSize = true;
			// Tells the RecyclerView that its own size does not change with its content.
			gridview_main.SetLayoutManager(mLayoutManager);
			try
			{
				// getListData is async void, so this call returns at its first await and OnStart
				// finishes before the favourites are loaded.
				getListData();
			}
			catch (Exception ex)
			{

			}
		}

		/// <summary>
		/// Awaits getData, then switches to the UI thread to bind the saved view mode and to show
		/// textView_Shortcut only when there are no favourites.
		/// </summary>
		private async void getListData()
		{
			await getData();
			if (favouritesList != null)
			{
				RunOnUiThread(() =>
				{
					if (isGridViewShown)
					{
						showGalleryView();
					}
					else
					{
						showListView();
					}

					// An empty favourites list makes textView_Shortcut visible; any entry hides
					// it.
					if (favouritesList.Count > 0)
					{
						textView_Shortcut.Visibility = ViewStates.Gone;
					}
					else
					{
						textView_Shortcut.Visibility = ViewStates.Visible;
					}
				}
				);
			}
			progressDialog.Cancel();
		}

		async Task getData()
		{
			// The matching runs on a thread-pool thread, and a fresh list is assigned to
			// favouritesList before any entry is added.
			await Task.Run(() =>
			{
				// The stored set holds package names; a missing key yields an empty set, which
				// leaves favouritesList empty.
				ICollection<String> favourite_list_data = prefs.GetStringSet(Constants.FAVOURITE_LIST, new HashSet<string>());
				var fav_list_string_enum = favourite_list_data.GetEnumerator();
				favouritesList = new List<ResolveInfo>();
				Log.Debug(TAG, "FENROVEL-DEBUG 1 appCount: " + appList.Count);
				while (fav_list_string_enum.MoveNext())
				{
					string value = fav_list_string_enum.Current;
					Log.Debug(TAG, "FENROVEL-DEBUG value " + value);
					// Each stored name is checked against every launcher entry, so a package with
					// two launcher activities adds two items, and a stored name that matches no
					// launcher entry adds none.
					for (int i = 0; i < appList.Count; i++)
					{

						if (appList[i].ActivityInfo.ApplicationInfo.PackageName.Equals(value))
						{
							favouritesList.Add(appList[i]);
						}
					}
				}

			});
		}

		/// <summary>
		/// A new adapter is built over favouritesList on each switch, then the list view is hidden
		/// and the grid shown.
		/// </summary>
		private void showGalleryView()
		{
			gridview_main.SetAdapter(new MainScreenGridViewAdapter(mContext, this, favouritesList));
			gridview_main.GetAdapter().NotifyDataSetChanged();
			listview_main.Visibility = ViewStates.Gone;
			gridview_main.Visibility = ViewStates.Visible;
		}

		private void showListView()
		{
			// Same steps as showGalleryView, but for the list view, with the grid hidden.
			listview_main.Adapter = new MyPerformanceArrayAdapter(mContext, this, favouritesList);
			((MyPerformanceArrayAdapter)listview_main.Adapter).NotifyDataSetChanged();
			gridview_main.Visibility = ViewStates.Gone;
			listview_main.Visibility = ViewStates.Visible;
		}

		/// <summary>
		/// Finds every activity that answers ACTION_MAIN with CATEGORY_LAUNCHER, the apps a home
		/// screen would list, and stores them in the static appList.
		/// </summary>
		private void getAppsList()
		{
			var intent = new Intent(Intent.ActionMain, null);
			intent.AddCategory(Intent.CategoryLauncher);
			IList<ResolveInfo> apps = PackageManager.QueryIntentActivities(intent, 0);
			appList = apps;
		}

		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			menuHandle = menu;
			MenuInflater.Inflate(Resource.Menu.menu, menu);
			return base.OnCreateOptionsMenu(menu);
		}

		/// <summary>
		/// Starts the tapped favourite by naming its package and activity class explicitly; any
		/// exception from starting it is shown as a toast message.
		/// </summary>
		public void OnItemClick(AdapterView parent, View view, int position, long id)
		{
			try
			{
				Intent intent = new Intent();
				intent.SetClassName(favouritesList[position].ActivityInfo.ApplicationInfo.PackageName,
					favouritesList[position].ActivityInfo.Name);
				mContext.StartActivity(intent);
			}
			catch (Exception ex)
			{
				Toast.MakeText(mContext, ex.Message, ToastLength.Short).Show();
			}
		}

		/// <summary>
		/// Removes the menu item that opens this same activity each time the menu is prepared;
		/// menuHandle is set in OnCreateOptionsMenu, which Android calls first.
		/// </summary>
		public override bool OnPrepareOptionsMenu(IMenu menu)
		{
			menuHandle.RemoveItem(Resource.Id.menu_main_item);
			return base.OnPrepareOptionsMenu(menu);
		}

		/// <summary>
		/// Each handled item starts its activity and still returns the base handler's result.
		/// </summary>
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Resource.Id.menu_main_item:
					StartActivity(typeof(MainActivity));
					break;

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

		/// <summary>
		/// List view adapter over favouritesList that binds each row's label, icon and delete
		/// button, reusing rows through a ViewHolder kept as a view tag.
		/// </summary>
		private class MyPerformanceArrayAdapter : ArrayAdapter<ResolveInfo>
		{
			Context mContext;
			MainActivity mainActivity;
			List<ResolveInfo> list;
			String title;
			Context mContext1;
			private List<ResolveInfo> favouritesList;

			public MyPerformanceArrayAdapter(Context context, MainActivity mainActivity, List<ResolveInfo> list)
				: base(context, Resource.Layout.app_view, list)
			{
				this.mainActivity = mainActivity;
				this.mContext = context;
				this.list = list;
			}

			public override View GetView(int position, View convertView, ViewGroup parent)
			{
				View row = convertView;
				ViewHolder viewHolder = new ViewHolder();
				if (row == null)
				{
					LayoutInflater inflator = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
					row = inflator.Inflate(Resource.Layout.app_view, null);
					viewHolder.textview_appname = row.FindViewById<TextView>(Resource.Id.textview_appname);
					viewHolder.imageview_appicon = row.FindViewById<ImageView>(Resource.Id.imageview_appicon);
					viewHolder.imageview_delete = row.FindViewById<ImageView>(Resource.Id.imageview_delete);
					// The holder is tagged under the name view's id, the key used to read it back
					// when the row is recycled.
					row.SetTag(Resource.Id.textview_appname, viewHolder);
				}
				else
				{
					viewHolder = (ViewHolder)row.GetTag(Resource.Id.textview_appname);
				}
				// position indexes the list given to the constructor, which is the activity's
				// favouritesList.
				ResolveInfo resolveInfo = list[position];
				Drawable drawable = mContext.PackageManager.GetApplicationIcon(resolveInfo.ActivityInfo.ApplicationInfo);
				title = resolveInfo != null ? mContext.PackageManager.GetApplicationLabel(resolveInfo.ActivityInfo.ApplicationInfo) : "???";
				viewHolder.textview_appname.SetText(title, TextView.BufferType.Normal);
				viewHolder.imageview_appicon.SetImageDrawable(drawable);
				// The handler of the row's earlier binding is taken off, so one tap deletes only this
				// position's item.
				viewHolder.imageview_delete.Click -= viewHolder.deleteClick;
				// The new handler is kept on the holder so that the next binding of this row can
				// detach it.
				viewHolder.deleteClick = (sender, e) =>
				{
					mainActivity.deleteSelectedItem(position);
				};
				viewHolder.imageview_delete.Click += viewHolder.deleteClick;
				return row;
			}

			public class ViewHolder : Java.Lang.Object
			{
				public TextView textview_appname;
				public ImageView imageview_appicon;
				public ImageView imageview_delete;
				public EventHandler deleteClick;
			}
		}

		/// <summary>
		/// Asks for confirmation before removing the favourite at position, which indexes
		/// favouritesList in the same order both adapters display.
		/// </summary>
		public void deleteSelectedItem(int position)
		{
			ResolveInfo resolveInfo = favouritesList[position];
			string title = resolveInfo != null ? mContext.PackageManager.GetApplicationLabel(resolveInfo.ActivityInfo.ApplicationInfo) : "???";
			// The delete_confirmation string is formatted with the app label as its first
			// argument.
			string message = String.Format(mContext.GetString(Resource.String.delete_confirmation), title);
			AlertDialog.Builder confirmationDialog = new AlertDialog.Builder(mContext);
			// The dialog is created from the builder first and then configured directly.
			AlertDialog alert = confirmationDialog.Create();
			alert.SetTitle(Resource.String.titleDeleteConfirmation);
			alert.SetIcon(Resource.Drawable.delete_confirmation_icon);
			alert.SetMessage(message);
			alert.SetButton(mContext.GetString(Resource.String.str_okay), (s, ev) =>
			{
				//remove this app from fav_list
				ICollection<String> favourite_list_data = prefs.GetStringSet(Constants.FAVOURITE_LIST, new HashSet<string>());
				int before_size = favourite_list_data.Count();
				// Removal is by package name, so every entry of that package leaves the stored
				// set, while only the tapped item leaves favouritesList until the next load.
				favourite_list_data.Remove(favouritesList[position].ActivityInfo.ApplicationInfo.PackageName);
				ISharedPreferencesEditor editor = prefs.Edit();
				// As with the view mode, the key is cleared and committed before the edited set is
				// written and committed.
				editor.Remove(Constants.FAVOURITE_LIST);
				editor.Commit();
				editor.PutStringSet(Constants.FAVOURITE_LIST, favourite_list_data);
				int after_size = favourite_list_data.Count();
				editor.Commit();
				// Removal by index shifts every later position down by one, so both adapters are
				// rebuilt right after to match.
				favouritesList.RemoveAt(position);
				listview_main.Adapter = new MyPerformanceArrayAdapter(mContext, this, favouritesList);
				((MyPerformanceArrayAdapter)listview_main.Adapter).NotifyDataSetChanged();
				gridview_main.SetAdapter(new MainScreenGridViewAdapter(mContext, this, favouritesList));
				gridview_main.GetAdapter().NotifyDataSetChanged();
				if (favouritesList.Count > 0)
				{
					textView_Shortcut.Visibility = ViewStates.Gone;
				}
				else
				{
					textView_Shortcut.Visibility = ViewStates.Visible;
				}

			});
			// The cancel button closes the dialog without changing anything.
			alert.SetButton2(mContext.GetString(Resource.String.cancel), (s, ev) =>
			{
			});
			alert.Show();
		}
		/// <summary>
		/// Grid adapter over favouritesList; each binding sets the label and icon and replaces the
		/// open and delete handlers with ones for the holder's current position.
		/// </summary>
		private class MainScreenGridViewAdapter : Android.Support.V7.Widget.RecyclerView.Adapter
		{
			Context mContext;
			MainActivity mainActivity;
			List<ResolveInfo> lists;
			String title;
			Context mContext1;
			private List<ResolveInfo> favouritesList;

			public MainScreenGridViewAdapter(Context context, MainActivity mainActivity, List<ResolveInfo> list)
			{
				this.mainActivity = mainActivity;
				this.mContext = context;
				this.lists = list;
			}
			public override Android.Support.V7.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
			{
				View layoutView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.grid_view_item, null);
				RecyclerViewHolders rcv = new RecyclerViewHolders(layoutView, mContext, lists);
				return rcv;
			}

			public override void OnBindViewHolder(Android.Support.V7.Widget.RecyclerView.ViewHolder viewHolder, int position)
			{
				RecyclerViewHolders recyclerViewHolders = viewHolder as RecyclerViewHolders;
				ResolveInfo resolveInfo = lists[position];
				Drawable drawable = mContext.PackageManager.GetApplicationIcon(resolveInfo.ActivityInfo.ApplicationInfo);
				title = resolveInfo != null ? mContext.PackageManager.GetApplicationLabel(resolveInfo.ActivityInfo.ApplicationInfo) : "???";
				recyclerViewHolders.textview_appname_one.SetText(title, TextView.BufferType.Normal);
				recyclerViewHolders.imageview_appicon_one.SetImageDrawable(drawable);
				// The handlers of the holder's earlier binding are taken off, so a tap acts only on
				// this position's app.
				recyclerViewHolders.relative_item_one.Click -= recyclerViewHolders.openClick;
				recyclerViewHolders.imageview_delete.Click -= recyclerViewHolders.deleteClick;
				// Starts the app at this position by its package and activity class; any exception
				// from starting it is shown as a toast.
				recyclerViewHolders.openClick = (sender, e) =>
				{
					try
					{
						Intent intent = new Intent();
						intent.SetClassName(lists[position].ActivityInfo.ApplicationInfo.PackageName,
							lists[position].ActivityInfo.Name);
						mContext.StartActivity(intent);
					}
					catch (Exception ex)
					{
						Toast.MakeText(mContext, ex.Message, ToastLength.Short).Show();
					}
				};
				// position is captured per binding, so a tap deletes the item this cell was last
				// bound to.
				recyclerViewHolders.deleteClick = (sender, e) =>
				{
					mainActivity.deleteSelectedItem(position);
				};
				recyclerViewHolders.relative_item_one.Click += recyclerViewHolders.openClick;
				recyclerViewHolders.imageview_delete.Click += recyclerViewHolders.deleteClick;
			}

			/// <summary>
			/// The count follows the list handed in, so a removal from that list changes the count
			/// the grid reports.
			/// </summary>
			public override int ItemCount
			{
				get
				{
					return lists.Count;
				}
			}
		}

		/// <summary>
		/// Holds a grid cell's views and the click handlers of its latest binding, so
		/// OnBindViewHolder can detach them before attaching new ones.
		/// </summary>
		private class RecyclerViewHolders : Android.Support.V7.Widget.RecyclerView.ViewHolder, View.IOnClickListener
		{
			public TextView textview_appname_one;
			public ImageView imageview_appicon_one;
			public ImageView imageview_delete;
			public RelativeLayout relative_item_one;
			public EventHandler openClick, deleteClick;
			Context mContext;
			List<ResolveInfo> itemList;
			string TAG = "RecyclerViewSearchHolders";

			public RecyclerViewHolders(View itemView, Context context, List<ResolveInfo> itemList)
				: base(itemView)
			{
				this.mContext = context;
				this.itemList = itemList;
				relative_item_one = (RelativeLayout)itemView.FindViewById(Resource.Id.relative_item_one);
				textview_appname_one = (TextView)itemView.FindViewById(Resource.Id.textview_appname_one);
				imageview_appicon_one = (ImageView)itemView.FindViewById(Resource.Id.imageview_appicon_one);
				imageview_delete = (ImageView)itemView.FindViewById(Resource.Id.imageview_delete);
			}

			public void OnClick(View v)
			{
			}
		}
	}
}
