// Stand-in for the phone: it installs RunApps (its manifest and [Activity] attributes) beside the other
// installed apps, runs its activities on one UI thread whose loop is this synchronization context,
// takes the user's input and prints the screen. See the README.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace Device
{
	public class Phone : SynchronizationContext, Application.ISystem
	{
		readonly Queue<(SendOrPostCallback Callback, object State)> queue = new Queue<(SendOrPostCallback, object)> ();
		// async void methods still running.
		int running;
		readonly Application app;
		readonly Resources resources;
		readonly string package;
		// The app's activities by their Java class names.
		readonly Dictionary<string, Type> activities = new Dictionary<string, Type> ();
		readonly Type mainLauncher;
		readonly List<Activity> stack = new List<Activity> ();
		readonly Dictionary<Activity, IMenu> menus = new Dictionary<Activity, IMenu> ();
		// The adapter of each list, grid and spinner at its last print, and the rows or view holders it
		// gave, which taps go to and the next print reuses.
		readonly Dictionary<View, (object Adapter, List<object> Items)> rows = new Dictionary<View, (object, List<object>)> ();
		readonly List<string> started = new List<string> ();
		bool menuOpen;

		// installedApps: one line an app, "package launcher-activity label"; blank and # lines are skipped.
		public Phone (IEnumerable<string> installedApps, string dataDir, int apiLevel = 19)
		{
			Build.VERSION.SdkInt = (BuildVersionCodes) apiLevel;
			var assembly = Assembly.Load ("RunApps");
			resources = new Resources (assembly.GetTypes ().Single (t => t.Name == "Resource" && !t.IsNested), Path.Combine (AppContext.BaseDirectory, "Resources"));
			var manifest = XElement.Load (Path.Combine (AppContext.BaseDirectory, "Properties", "AndroidManifest.xml"));
			package = (string) manifest.Attribute ("package");
			var packages = new PackageManager ();
			var apps = new Dictionary<string, ApplicationInfo> ();
			foreach (var line in installedApps.Select (l => l.Trim ()).Where (l => l.Length > 0 && !l.StartsWith ("#"))) {
				var fields = line.Split ((char[]) null, 3, StringSplitOptions.RemoveEmptyEntries);
				if (!apps.TryGetValue (fields [0], out var info))
					apps [fields [0]] = info = Install (fields [0], fields.Length > 2 ? fields [2] : fields [0]);
				packages.Launchers.Add (Launcher (info, fields [1]));
			}
			foreach (var type in assembly.GetTypes ().Where (t => t.GetCustomAttribute<ActivityAttribute> () != null))
				activities [type.Namespace.ToLowerInvariant () + "." + type.Name] = type;
			mainLauncher = activities.Values.Single (t => t.GetCustomAttribute<ActivityAttribute> ().MainLauncher);
			var label = resources.Resolve ((string) manifest.Element ("application").Attribute (XNamespace.Get ("http://schemas.android.com/apk/res/android") + "label"));
			packages.Launchers.Add (Launcher (Install (package, label), activities.Single (a => a.Value == mainLauncher).Key));
			app = new Application (this, resources, packages, dataDir);
		}

		static ApplicationInfo Install (string package, string label) =>
			new ApplicationInfo { PackageName = package, Label = label };

		static ResolveInfo Launcher (ApplicationInfo info, string activity) =>
			new ResolveInfo { ActivityInfo = new ActivityInfo { ApplicationInfo = info, Name = activity } };

		Activity Top => stack.LastOrDefault ();

		// Launches the app's main activity; Idle then lets it finish what it started.
		public void Start () => Run (() => Launch (mainLauncher));

		public void Idle () => Run (RunLoop);

		// Runs one command, lets the app become idle, and returns what the command said and the screen.
		public string Input (string line)
		{
			string said = null;
			Run (() => {
				said = Command (line.TrimStart ().TrimEnd ('\r', '\n'));
				RunLoop ();
			});
			return (said == null ? "" : said + "\n") + Screen ();
		}

		void Run (Action action)
		{
			var old = Current;
			SetSynchronizationContext (this);
			try {
				action ();
			} finally {
				SetSynchronizationContext (old);
			}
		}

		public override void Post (SendOrPostCallback d, object state)
		{
			lock (queue) {
				queue.Enqueue ((d, state));
				Monitor.PulseAll (queue);
			}
		}

		public override void Send (SendOrPostCallback d, object state) => d (state);
		public override SynchronizationContext CreateCopy () => this;
		public override void OperationStarted () => Interlocked.Increment (ref running);

		public override void OperationCompleted ()
		{
			Interlocked.Decrement (ref running);
			lock (queue)
				Monitor.PulseAll (queue);
		}

		// Runs what is queued until nothing is queued and no async void method is still running.
		void RunLoop ()
		{
			while (true) {
				(SendOrPostCallback Callback, object State) next;
				lock (queue) {
					while (queue.Count == 0) {
						if (Volatile.Read (ref running) == 0)
							return;
						if (!Monitor.Wait (queue, TimeSpan.FromSeconds (30)))
							throw new TimeoutException ("the app did not become idle");
					}
					next = queue.Dequeue ();
				}
				next.Callback (next.State);
			}
		}

		void Launch (Type type)
		{
			var previous = Top;
			var activity = (Activity) Activator.CreateInstance (type);
			activity.App = app;
			stack.Add (activity);
			activity.Launch ();
			if (previous != null && previous.GetType ().GetCustomAttribute<ActivityAttribute> ().NoHistory)
				stack.Remove (previous);
		}

		void Application.ISystem.StartActivity (Intent intent)
		{
			var type = intent.ActivityType ?? (intent.PackageName == package ? activities.GetValueOrDefault (intent.ClassName) : null);
			if (type != null)
				Post (_ => Launch (type), null);
			else if (app.PackageManager.Launchers.Any (r => r.ActivityInfo.ApplicationInfo.PackageName == intent.PackageName && r.ActivityInfo.Name == intent.ClassName))
				started.Add (intent.PackageName + "/" + intent.ClassName);
			else
				throw new ActivityNotFoundException ("No Activity found to handle " + intent);
		}

		// The activity below is shown again, or the home screen when none is left.
		void Application.ISystem.Finish (Activity activity)
		{
			bool wasTop = activity == Top;
			if (stack.Remove (activity) && wasTop)
				Top?.Restart ();
		}

		string Command (string line)
		{
			var words = line.Split (' ', 2);
			string verb = words [0], rest = words.Length > 1 ? words [1] : "";
			menuOpen = false;
			var top = Top;
			if (top == null)
				return "the app is closed";
			var dialog = top.Dialogs.LastOrDefault ();
			switch (verb) {
			case "back":
				if (dialog != null)
					dialog.Cancel ();
				else
					top.OnBackPressed ();
				return null;
			case "press":
				var button = (dialog as AlertDialog)?.Buttons.FirstOrDefault (b => b.Value.Label == rest);
				if (button?.Value.Label == null)
					return Nothing (rest);
				((AlertDialog) dialog).Press (button.Value.Key);
				return null;
			}
			if (dialog != null)
				return "a dialog covers the screen: press one of its buttons, or back";
			var args = rest.Split (' ', verb == "type" ? 2 : 3);
			var view = Find (top.ContentView, args [0]);
			switch (verb) {
			case "menu":
				return Menu (top, rest);
			case "tap":
				return Tap (view, args);
			case "select":
				return view is Spinner ? Tap (view, args) : Nothing (args [0]);
			case "type":
				if (!(view is EditText edit))
					return Nothing (args [0]);
				edit.Text = args.Length > 1 ? args [1] : "";
				return null;
			}
			return "unknown command: " + line;
		}

		static string Nothing (string name) => "nothing named \"" + name + "\" is on the screen";

		string Menu (Activity top, string id)
		{
			if (!menus.TryGetValue (top, out var menu)) {
				menu = new MenuBuilder ();
				if (!top.OnCreateOptionsMenu (menu))
					return "this screen has no options menu";
				menus [top] = menu;
			}
			top.OnPrepareOptionsMenu (menu);
			if (id == "") {
				menuOpen = true;
				return null;
			}
			var item = MenuItems (menu).FirstOrDefault (i => resources.NameOf (i.ItemId) == id);
			if (item == null)
				return Nothing (id);
			top.OnOptionsItemSelected (item);
			return null;
		}

		static IEnumerable<IMenuItem> MenuItems (IMenu menu) => ((MenuBuilder) menu).Items;

		// tap ID: the view; tap ID N: row N of a list, grid or spinner; tap ID N INNER: a view in that row.
		string Tap (View view, string[] args)
		{
			if (view == null)
				return Nothing (args [0]);
			if (args.Length == 1) {
				view.PerformClick ();
				return null;
			}
			if (!rows.TryGetValue (view, out var list) || !int.TryParse (args [1], out int n) || n < 0 || n >= list.Items.Count)
				return Nothing (args [0] + " " + args [1]);
			var row = RowView (list.Items [n]);
			if (args.Length > 2) {
				var inner = Find (row, args [2]);
				if (inner == null)
					return Nothing (args [2]);
				inner.PerformClick ();
			} else if (view is Spinner spinner)
				spinner.SetSelection (n);
			else if (view is AdapterView adapterView)
				adapterView.OnItemClickListener?.OnItemClick (adapterView, row, n, n);
			else
				row.PerformClick ();
			return null;
		}

		// A view on the screen by its id's name: not Gone, nor inside a Gone view.
		View Find (View view, string name)
		{
			if (view == null || view.Visibility == ViewStates.Gone)
				return null;
			if (view.Id != View.NoId && resources.NameOf (view.Id) == name)
				return view;
			return (view as ViewGroup)?.Children.Select (child => Find (child, name)).FirstOrDefault (v => v != null);
		}

		// The screen: the foreground activity's views, its menu and dialogs, then what happened since the last print.
		public string Screen ()
		{
			var s = new StringBuilder ();
			var top = Top;
			if (top == null)
				s.AppendLine ("[home screen]");
			else {
				s.AppendLine ("[" + top.GetType ().Name + "]");
				Print (s, top.ContentView);
				if (menuOpen)
					s.AppendLine ("menu: " + string.Join (", ", MenuItems (menus [top]).Select (i => resources.NameOf (i.ItemId) + " \"" + ((MenuItem) i).Title + "\"")));
				foreach (var dialog in top.Dialogs.OfType<AlertDialog> ())
					s.AppendLine ((dialog is ProgressDialog ? "progress dialog \"" : "dialog \"") + dialog.Title + "\": " + dialog.Message
						+ string.Concat (dialog.Buttons.Values.Select (b => " [" + b.Label + "]")));
			}
			foreach (var toast in app.Toasts)
				s.AppendLine ("toast: " + toast);
			foreach (var component in started)
				s.AppendLine ("started app: " + component);
			foreach (var module in com.dratelin.android.track.DrateLin.Shown)
				s.AppendLine ("ad module shown: " + module);
			app.Toasts.Clear ();
			started.Clear ();
			com.dratelin.android.track.DrateLin.Shown.Clear ();
			return s.ToString ();
		}

		void Print (StringBuilder s, View view)
		{
			if (view == null || view.Visibility == ViewStates.Gone)
				return;
			var items = Rows (view);
			if (items != null) {
				s.AppendLine (Describe (view));
				for (int i = 0; i < items.Count; i++)
					s.AppendLine ("  " + i + ": " + string.Join (", ", Leaves (items [i]).Select (Describe)));
			} else if (view is ViewGroup group)
				foreach (var child in group.Children)
					Print (s, child);
			else if (view.Id != View.NoId || view is TextView)
				s.AppendLine (Describe (view));
		}

		// Rows come from the adapter at each print, as a phone lays them out: while the adapter stays, the
		// rows of the last print go back to it for reuse, as convertView or as view holders to bind again.
		List<View> Rows (View view)
		{
			var list = view as AdapterView;
			var grid = view as RecyclerView;
			if (list == null && grid == null)
				return null;
			var cells = grid?.GetAdapter ();
			object adapter = list != null ? list.Items : cells;
			var old = rows.TryGetValue (view, out var last) && last.Adapter == adapter ? last.Items : new List<object> ();
			var items = new List<object> ();
			int count = adapter == null ? 0 : list != null ? list.Items.Count : cells.ItemCount;
			for (int i = 0; i < count; i++) {
				var reused = i < old.Count ? old [i] : null;
				if (list != null)
					items.Add (list.Items.GetView (i, (View) reused, list));
				else {
					var holder = (RecyclerView.ViewHolder) reused ?? cells.OnCreateViewHolder (grid, cells.GetItemViewType (i));
					cells.OnBindViewHolder (holder, i);
					items.Add (holder);
				}
			}
			rows [view] = (adapter, items);
			return items.Select (RowView).ToList ();
		}

		static View RowView (object item) => item as View ?? ((RecyclerView.ViewHolder) item).ItemView;

		static IEnumerable<View> Leaves (View view) =>
			view == null || view.Visibility == ViewStates.Gone ? Enumerable.Empty<View> ()
			: view is ViewGroup group ? group.Children.SelectMany (Leaves) : new[] { view };

		string Describe (View view)
		{
			string state = view switch {
				CompoundButton button => button.Checked ? ": on" : ": off",
				TextView text => ": \"" + text.Text + "\"",
				WebView web => (web.Settings.JavaScriptEnabled ? " (JavaScript on)" : "") + ": " + (web.Url ?? "nothing loaded"),
				Spinner spinner => ": item " + spinner.SelectedItemPosition + " selected",
				RecyclerView grid when grid.Layout is GridLayoutManager columns => ": " + columns.SpanCount + " columns",
				_ => ""
			};
			return view.GetType ().Name + (view.Id == View.NoId ? "" : " " + resources.NameOf (view.Id)) + state;
		}
	}
}
