// Stand-in for Xamarin.Android's views: Android.Views, Android.Widget, Android.Webkit and the Support
// library's RecyclerView, each keeping its state for the phone (stubs/Device) to print and tap.
// Layouts and menus are read from the app's resource files. See the README.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Text;
using Android.Views;
using Android.Widget;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public class View : Java.Lang.Object
	{
		public const int NoId = -1;
		readonly Dictionary<int, Java.Lang.Object> tags = new Dictionary<int, Java.Lang.Object> ();

		public View (Context context) { Context = context; }

		public Context Context { get; }
		public int Id { get; set; } = NoId;
		public ViewStates Visibility { get; set; }
		public event EventHandler Click;

		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		public void SetTag (int key, Java.Lang.Object tag) => tags [key] = tag;
		public Java.Lang.Object GetTag (int key) => tags.GetValueOrDefault (key);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public View FindViewById (int id) =>
			id == Id ? this : (this as ViewGroup)?.Children.Select (child => child.FindViewById (id)).FirstOrDefault (v => v != null);

		public interface IOnClickListener
		{
			void OnClick (View v);
		}

		public interface IOnLongClickListener
		{
			bool OnLongClick (View v);
		}
	}

	public class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View> ();
		public ViewGroup (Context context) : base (context) { }
		public void AddView (View child) => Children.Add (child);
	}

	public class LayoutInflater : Java.Lang.Object
	{
		// The platform's widgets by their names in layout files: LinearLayout, WebView, android.support.v7.widget.RecyclerView.
		static readonly Dictionary<string, Type> widgets = typeof (View).Assembly.GetTypes ()
			.Where (t => typeof (View).IsAssignableFrom (t)).ToDictionary (t => t.FullName.ToLowerInvariant ());
		readonly Context context;

		LayoutInflater (Context context) { this.context = context; }

		public static LayoutInflater From (Context context) => new LayoutInflater (context);

		public View Inflate (int resource, ViewGroup root)
		{
			var view = Create (context.Resources.Xml ("layout", resource));
			if (root == null)
				return view;
			root.AddView (view);
			return root;
		}

		View Create (XElement e)
		{
			string name = e.Name.LocalName.ToLowerInvariant ();
			// A name with no matching class throws KeyNotFoundException in this stub, where
			// Android throws InflateException.
			var type = widgets.GetValueOrDefault (name) ?? widgets.GetValueOrDefault ("android.widget." + name) ?? widgets ["android.webkit." + name];
			var view = (View) Activator.CreateInstance (type, context);
			var resources = context.Resources;
			// Only id, visibility, text and checked are read from a layout element. Every other
			// attribute, sizes and layout rules included, is ignored in this stub.
			string id = Resources.Attr (e, "id");
			if (id != null)
				view.Id = resources.IdOf (id);
			view.Visibility = Enum.Parse<ViewStates> (Resources.Attr (e, "visibility") ?? "visible", true);
			if (view is TextView text)
				text.Text = resources.Resolve (Resources.Attr (e, "text"));
			if (view is CompoundButton button)
				button.Checked = Resources.Attr (e, "checked") == "true";
			foreach (var child in e.Elements ())
				((ViewGroup) view).AddView (Create (child));
			return view;
		}
	}

	public interface IMenu
	{
		void RemoveItem (int id);
	}

	public interface IMenuItem
	{
		int ItemId { get; }
	}

	// An activity's options menu, which the phone makes when the menu is first opened.
	sealed class MenuBuilder : IMenu
	{
		internal readonly List<MenuItem> Items = new List<MenuItem> ();
		public void RemoveItem (int id) => Items.RemoveAll (item => item.ItemId == id);
	}

	sealed class MenuItem : IMenuItem
	{
		internal string Title;
		public int ItemId { get; internal set; }
	}

	public class MenuInflater : Java.Lang.Object
	{
		readonly Context context;

		internal MenuInflater (Context context) { this.context = context; }

		public void Inflate (int menuRes, IMenu menu)
		{
			var resources = context.Resources;
			foreach (var item in resources.Xml ("menu", menuRes).Elements ())
				((MenuBuilder) menu).Items.Add (new MenuItem { ItemId = resources.IdOf (Resources.Attr (item, "id")), Title = resources.Resolve (Resources.Attr (item, "title")) });
		}
	}
}

namespace Android.Widget
{
	public enum ToastLength { Short = 0, Long = 1 }

	public class Toast : Java.Lang.Object
	{
		readonly Context context;
		readonly string text;

		Toast (Context context, string text)
		{
			this.context = context;
			this.text = text;
		}

		/// <summary>
		/// The duration is ignored in this stub, whereas Android uses it to show the toast for a
		/// short or long time.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (context, text);
		/// <summary>
		/// Show only adds the text to the app's toast list for the phone to print, and nothing is
		/// displayed.
		/// </summary>
		public void Show () => context.App.Toasts.Add (text);
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
	}

	public class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context) { }

		public event EventHandler<TextChangedEventArgs> TextChanged;

		public string Text {
			get => text;
			set {
				text = value ?? "";
				TextChanged?.Invoke (this, new TextChangedEventArgs (text));
			}
		}

		/// <summary>
		/// The buffer type is ignored, and the text is stored as a plain string.
		/// </summary>
		public void SetText (string text, BufferType type) => Text = text;

		public enum BufferType { Normal, Spannable, Editable }
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context) { }
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
	}

	public abstract class CompoundButton : Button
	{
		protected CompoundButton (Context context) : base (context) { }

		public bool Checked { get; set; }

		// A tap toggles the button before its click handlers run.
		public override bool PerformClick ()
		{
			Checked = !Checked;
			base.PerformClick ();
			return true;
		}
	}

	public class ToggleButton : CompoundButton
	{
		public ToggleButton (Context context) : base (context) { }
	}

	public class ImageView : View
	{
		Drawable drawable;
		public ImageView (Context context) : base (context) { }
		/// <summary>
		/// The drawable is only stored, and nothing is drawn.
		/// </summary>
		public void SetImageDrawable (Drawable drawable) => this.drawable = drawable;
	}

	public interface IAdapter
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter { }

	public interface ISpinnerAdapter : IAdapter { }

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context) : base (context) { }

		internal IAdapter Items { get; set; }
		public IOnItemClickListener OnItemClickListener { get; set; }
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public Java.Lang.Object GetItemAtPosition (int position) => Items.GetItem (position);
		protected void OnItemSelected (int position) => ItemSelected?.Invoke (this, new ItemSelectedEventArgs (position));

		public interface IOnItemClickListener
		{
			void OnItemClick (AdapterView parent, View view, int position, long id);
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			internal ItemSelectedEventArgs (int position) { Position = position; }
			public int Position { get; }
		}
	}

	public class ListView : AdapterView
	{
		public ListView (Context context) : base (context) { }

		public IListAdapter Adapter {
			get => (IListAdapter) Items;
			set => Items = value;
		}
	}

	public class Spinner : AdapterView
	{
		public Spinner (Context context) : base (context) { }

		public ISpinnerAdapter Adapter {
			get => (ISpinnerAdapter) Items;
			set => Items = value;
		}

		public string Prompt { get; set; }
		public int SelectedItemPosition { get; private set; } = -1;

		// A new selection is reported to the ItemSelected handlers.
		public void SetSelection (int position)
		{
			if (position == SelectedItemPosition)
				return;
			SelectedItemPosition = position;
			// The handlers run at once, inside this call, whereas Android reports a selection
			// later, after layout.
			OnItemSelected (position);
		}
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public virtual long GetItemId (int position) => position;
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		// The phone lays the rows out anew from the adapter at each print.
		public void NotifyDataSetChanged () { }
	}

	public class ArrayAdapter : BaseAdapter
	{
		readonly List<Java.Lang.Object> objects = new List<Java.Lang.Object> ();

		/// <summary>
		/// The item layout id is ignored, and GetView always builds a plain TextView.
		/// </summary>
		public ArrayAdapter (Context context, int textViewResourceId) { Context = context; }

		public Context Context { get; }
		public override int Count => objects.Count;
		public override Java.Lang.Object GetItem (int position) => objects [position];
		// A text view with the item's text, as the platform's simple item layouts hold.
		public override View GetView (int position, View convertView, ViewGroup parent) => new TextView (Context) { Text = GetItem (position)?.ToString () };
		/// <summary>
		/// Empty in this stub, whereas Android uses this layout for the rows of the opened
		/// drop-down.
		/// </summary>
		public void SetDropDownViewResource (int resource) { }

		public static ArrayAdapter CreateFromResource (Context context, int textArrayResId, int textViewResId)
		{
			var adapter = new ArrayAdapter (context, textViewResId);
			foreach (var text in context.Resources.GetStringArray (textArrayResId))
				adapter.objects.Add (text);
			return adapter;
		}
	}

	public class ArrayAdapter<T> : ArrayAdapter
	{
		readonly IList<T> objects;

		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) : base (context, textViewResourceId) { this.objects = objects; }

		public override int Count => objects.Count;
		public override Java.Lang.Object GetItem (int position) => objects [position] as Java.Lang.Object ?? objects [position]?.ToString ();
	}
}

namespace Android.Webkit
{
	// Keeps its settings and what was loaded; nothing is rendered or fetched.
	public class WebView : View
	{
		public WebView (Context context) : base (context) { }
		public WebSettings Settings { get; } = new WebSettings ();
		public string Url { get; private set; }
		public void LoadUrl (string url) => Url = url;
		// The page is the data itself; its address, as on a phone, a data: URL.
		public void LoadData (string data, string mimeType, string encoding) => Url = "data:" + mimeType + "," + data;
	}

	public class WebSettings : Java.Lang.Object
	{
		public bool JavaScriptEnabled { get; set; }
	}
}

namespace Android.Support.V7.Widget
{
	public class RecyclerView : ViewGroup
	{
		Adapter adapter;

		public RecyclerView (Context context) : base (context) { }

		public bool HasFixedSize { get; set; }
		internal LayoutManager Layout { get; private set; }
		public void SetLayoutManager (LayoutManager layout) => Layout = layout;
		public void SetAdapter (Adapter adapter) => this.adapter = adapter;
		public Adapter GetAdapter () => adapter;

		public abstract class Adapter : Java.Lang.Object
		{
			public abstract int ItemCount { get; }
			public virtual int GetItemViewType (int position) => 0;
			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
			public abstract void OnBindViewHolder (ViewHolder holder, int position);
			// The phone lays the cells out anew from the adapter at each print.
			public void NotifyDataSetChanged () { }
		}

		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (View itemView) { ItemView = itemView; }
			public View ItemView { get; }
		}

		public abstract class LayoutManager : Java.Lang.Object { }
	}

	public class LinearLayoutManager : RecyclerView.LayoutManager { }

	public class GridLayoutManager : LinearLayoutManager
	{
		/// <summary>
		/// The context is ignored, and only the span count is kept.
		/// </summary>
		public GridLayoutManager (Context context, int spanCount) { SpanCount = spanCount; }
		public int SpanCount { get; }
	}
}
