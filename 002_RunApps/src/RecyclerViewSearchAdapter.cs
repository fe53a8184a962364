/*
 * Turns a list of ResolveInfo entries into rows showing each app's label and icon, inflating a row
 * only when none is recycled and keeping its views in a ViewHolder tag. Any exception while
 * binding a row is caught, and the row is returned as it stands. RecyclerViewSearchHolders holds
 * the same name and icon views for a RecyclerView cell. Its long-press handler shows a delete
 * confirmation whose buttons only show toasts.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Views;
using Android.Support.V7.Widget;
using System.Collections.Generic;
using CyveLor;

namespace RunApps
{
	/// <summary>
	/// Keeps the objects list it was given and indexes it by position in GetView.
	/// </summary>
	public class RecyclerViewSearchAdapter : ArrayAdapter<ResolveInfo>
	{
		IList<ResolveInfo> itemList;
		Context mContext;
		int resourceId;
		IList<ResolveInfo> appList;
		string TAG="RecyclerViewSearchAdapter";
		public RecyclerViewSearchAdapter(Context context, int resource, IList<ResolveInfo> objects) :
			 base(context, resource, objects)
		{
			this.mContext = context;
			this.itemList = objects;
		}


		public override View GetView (int position, Android.Views.View convertView, Android.Views.ViewGroup parent)
		{
			View row = convertView;
			try{
				ViewHolder viewHolder = new ViewHolder();
				// A new row is inflated only when no recycled row is passed in; otherwise the
				// holder is read back from the row's tag.
				if (row == null)
				{
					LayoutInflater inflator = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
					row = inflator.Inflate(Resource.Layout.search_view_item, null);
					viewHolder.textview_appname =row.FindViewById<TextView>(Resource.Id.textview_appname);
					viewHolder.imageview_appicon =row.FindViewById<ImageView>(Resource.Id.imageview_appicon);
					// The holder is tagged under the name view's id, the same key GetTag uses for
					// recycled rows.
					row.SetTag(Resource.Id.textview_appname, viewHolder);
				}
				else
				{
					viewHolder = (ViewHolder)row.GetTag(Resource.Id.textview_appname);
				}
				ResolveInfo resolveInfo = itemList[position];	
				Drawable drawable = mContext.PackageManager.GetApplicationIcon(resolveInfo.ActivityInfo.ApplicationInfo);
				// The label and icon come from the package manager, using the application info of
				// the entry's activity.
				string title=resolveInfo != null ? mContext.PackageManager.GetApplicationLabel(resolveInfo.ActivityInfo.ApplicationInfo) :"???";
				viewHolder.textview_appname.SetText(title, TextView.BufferType.Normal);
				viewHolder.imageview_appicon.SetImageDrawable(drawable);
				}
				catch(Exception ex){

				}
				return row;
		}
		public class ViewHolder : Java.Lang.Object
		{
			public TextView textview_appname;
			public ImageView imageview_appicon;
		}
	}

	class RecyclerViewSearchHolders : RecyclerView.ViewHolder, View.IOnLongClickListener
	{
		RelativeLayout relative_item;
		public TextView textview_appname;
		public ImageView imageview_appicon;
		Context mContext;
		string TAG="RecyclerViewSearchHolders";
		List<ResolveInfo> itemList;
		public RecyclerViewSearchHolders(View itemView, Context context, List<ResolveInfo> itemList)
			: base(itemView)
		{
			this.mContext = context;
			this.itemList = itemList;
			textview_appname = (TextView)itemView.FindViewById(Resource.Id.textview_appname);
			imageview_appicon = (ImageView)itemView.FindViewById(Resource.Id.imageview_appicon);
		}

		/// <summary>
		/// Builds the confirmation dialog from the holder's context; returning false reports the
		/// long press as not consumed.
		/// </summary>
		public bool OnLongClick(View v)
		{
			AlertDialog.Builder builder = new AlertDialog.Builder (mContext);
			AlertDialog alert = builder.Create ();
			alert.SetTitle (Resource.String.titleDeleteConfirmation);
			alert.SetIcon (Android.Resource.Drawable.IcDialogAlert);
			alert.SetMessage (mContext.GetString(Resource.String.str_delete_confirmation));
			alert.SetButton(mContext.GetString(Resource.String.str_okay), (s, ev) =>{
				Toast.MakeText (mContext, "Yes Clicked", ToastLength.Short).Show ();
			});
			alert.SetButton2 (mContext.GetString(Resource.String.cancel), (s, ev) => {
				Toast.MakeText (mContext, "No Clicked", ToastLength.Short).Show ();
			});
			alert.Show ();
			return false;
		}
	}
}
