// Stand-in for Xamarin.Android's Android.App, Android.Content and Android.OS: the app's process, its
// activities, dialogs, intents, preferences, package manager and resources, as the phone (stubs/Device)
// runs them. See the README.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public bool NoHistory { get; set; }
	}

	// The app's process: its resources, preferences, package manager, toasts, and the phone that runs it.
	public class Application : Context
	{
		// What the phone does for the app, as the system does on a phone.
		internal interface ISystem
		{
			void StartActivity (Intent intent);
			void Finish (Activity activity);
		}

		internal readonly ISystem System;
		internal readonly Resources AppResources;
		internal readonly PackageManager Packages;
		internal readonly List<string> Toasts = new List<string> ();
		readonly string dataDir;
		readonly Dictionary<string, ISharedPreferences> preferences = new Dictionary<string, ISharedPreferences> ();

		internal Application (ISystem system, Resources resources, PackageManager packages, string dataDir)
		{
			App = this;
			System = system;
			AppResources = resources;
			Packages = packages;
			this.dataDir = dataDir;
		}

		internal ISharedPreferences Preferences (string name)
		{
			lock (preferences) {
				if (!preferences.TryGetValue (name, out var prefs))
					preferences [name] = prefs = new SharedPreferences (Path.Combine (dataDir, "shared_prefs", name + ".xml"));
				return prefs;
			}
		}
	}

	public class Activity : Context
	{
		readonly SynchronizationContext ui = SynchronizationContext.Current;
		internal readonly List<Dialog> Dialogs = new List<Dialog> ();
		internal View ContentView { get; private set; }

		public MenuInflater MenuInflater => new MenuInflater (this);

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnResume () { }

		/// <summary>
		/// Only OnCreate, OnStart and OnResume exist and are called here. Android also runs
		/// OnPause, OnStop and OnDestroy as an activity leaves the screen, but this class defines
		/// none of them.
		/// </summary>
		internal void Launch ()
		{
			OnCreate (null);
			Restart ();
		}

		internal void Restart ()
		{
			OnStart ();
			OnResume ();
		}

		// The phone draws no themes.
		public virtual void SetTheme (int resid) { }
		public virtual void SetContentView (int layoutResID) => ContentView = LayoutInflater.From (this).Inflate (layoutResID, null);
		public View FindViewById (int id) => ContentView?.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public virtual void Finish () => App.System.Finish (this);

		public virtual void OnBackPressed () => Finish ();
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnPrepareOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		public void RunOnUiThread (Action action)
		{
			if (SynchronizationContext.Current == ui)
				action ();
			else
				ui.Post (_ => action (), null);
		}
	}

	public class Dialog : Java.Lang.Object
	{
		internal string Title, Message;

		public Dialog (Context context) { Context = context; }

		public Context Context { get; }
		public bool IsShowing => ((Activity) Context).Dialogs.Contains (this);
		public void SetTitle (int titleId) => Title = Context.GetString (titleId);

		public void Show ()
		{
			if (!IsShowing)
				((Activity) Context).Dialogs.Add (this);
		}

		public void Dismiss () => ((Activity) Context).Dialogs.Remove (this);
		/// <summary>
		/// Cancel here only dismisses the dialog. Android's Cancel also runs the dialog's cancel
		/// listener, which this class has no way to set.
		/// </summary>
		public void Cancel () => Dismiss ();
	}

	public class AlertDialog : Dialog
	{
		// Buttons by their DialogButtonType, which orders them as a phone shows them: neutral, negative, positive.
		internal readonly SortedDictionary<int, (string Label, EventHandler<DialogClickEventArgs> Handler)> Buttons =
			new SortedDictionary<int, (string, EventHandler<DialogClickEventArgs>)> ();

		protected internal AlertDialog (Context context) : base (context) { }

		/// <summary>
		/// The icon id is ignored. Android shows that icon in the dialog's title.
		/// </summary>
		public void SetIcon (int iconId) { }
		public void SetMessage (string message) => Message = message;
		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) => Buttons [-1] = (text, handler);
		public void SetButton2 (string text, EventHandler<DialogClickEventArgs> handler) => Buttons [-2] = (text, handler);
		public void SetButton3 (string text, EventHandler<DialogClickEventArgs> handler) => Buttons [-3] = (text, handler);

		// A button press runs its handler and closes the dialog.
		internal void Press (int which)
		{
			Buttons [which].Handler?.Invoke (this, new DialogClickEventArgs (which));
			Dismiss ();
		}

		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			public Builder (Context context) { this.context = context; }
			public AlertDialog Create () => new AlertDialog (context);
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context) { }

		public static ProgressDialog Show (Context context, string title, string message)
		{
			var dialog = new ProgressDialog (context) { Title = title, Message = message };
			dialog.Show ();
			return dialog;
		}
	}
}

namespace Android.Content
{
	public enum FileCreationMode { Private = 0 }

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string LayoutInflaterService = "layout_inflater";

		// The app that this context belongs to: the phone sets it on each activity it creates.
		internal Android.App.Application App;

		public Context ApplicationContext => App;
		public PackageManager PackageManager => App.Packages;
		public Resources Resources => App.AppResources;
		public string GetString (int resId) => Resources.GetString (resId);
		/// <summary>
		/// The mode argument is ignored here, while Android uses it when it opens the preferences
		/// file.
		/// </summary>
		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) => App.Preferences (name);
		/// <summary>
		/// Only the layout inflater is served; every other service name gives null. Android returns
		/// the matching system service.
		/// </summary>
		public Java.Lang.Object GetSystemService (string name) => name == LayoutInflaterService ? LayoutInflater.From (this) : null;
		public void StartActivity (Intent intent) => App.System.StartActivity (intent);
		public void StartActivity (Type type) => StartActivity (new Intent (this, type));
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		internal string Action, PackageName, ClassName;
		internal Type ActivityType;
		internal readonly List<string> Categories = new List<string> ();

		public Intent () { }
		/// <summary>
		/// The uri is dropped. Android stores it as the intent's data.
		/// </summary>
		public Intent (string action, Android.Net.Uri uri) { Action = action; }
		/// <summary>
		/// Only the managed type is recorded. Android sets the component from the context's package
		/// and the type's Java class.
		/// </summary>
		public Intent (Context packageContext, Type type) { ActivityType = type; }

		public Intent AddCategory (string category)
		{
			Categories.Add (category);
			return this;
		}

		public Intent SetClassName (string packageName, string className)
		{
			PackageName = packageName;
			ClassName = className;
			return this;
		}

		public override string ToString () => "Intent { " + (ActivityType?.FullName ?? PackageName + "/" + ClassName) + " }";
	}

	public class ActivityNotFoundException : Java.Lang.Throwable
	{
		public ActivityNotFoundException (string detailMessage) : base (detailMessage) { }
	}

	public class DialogClickEventArgs : EventArgs
	{
		internal DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	public interface ISharedPreferences
	{
		bool GetBoolean (string key, bool defValue);
		ICollection<string> GetStringSet (string key, ICollection<string> defValues);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor Remove (string key);
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutStringSet (string key, ICollection<string> values);
		bool Commit ();
	}

	// One preferences file in the phone's data folder, in Android's XML form, written on each Commit.
	sealed class SharedPreferences : ISharedPreferences
	{
		readonly string path;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public SharedPreferences (string path)
		{
			this.path = path;
			if (File.Exists (path))
				foreach (var e in XElement.Load (path).Elements ())
					values [(string) e.Attribute ("name")] = e.Name == "set" ? new HashSet<string> (e.Elements ().Select (s => s.Value)) : (object) (bool) e.Attribute ("value");
		}

		public bool GetBoolean (string key, bool defValue)
		{
			lock (values)
				return values.TryGetValue (key, out var value) ? (bool) value : defValue;
		}

		public ICollection<string> GetStringSet (string key, ICollection<string> defValues)
		{
			lock (values)
				return values.TryGetValue (key, out var value) ? (ICollection<string>) value : defValues;
		}

		public ISharedPreferencesEditor Edit () => new Editor (this);

		sealed class Editor : ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			// A null value removes its key.
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();

			public Editor (SharedPreferences prefs) { this.prefs = prefs; }

			public ISharedPreferencesEditor Remove (string key) => Change (key, null);
			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Change (key, value);
			public ISharedPreferencesEditor PutStringSet (string key, ICollection<string> values) => Change (key, values);

			ISharedPreferencesEditor Change (string key, object value)
			{
				changes [key] = value;
				return this;
			}

			public bool Commit ()
			{
				lock (prefs.values) {
					foreach (var change in changes)
						if (change.Value == null)
							prefs.values.Remove (change.Key);
						else
							prefs.values [change.Key] = change.Value;
					changes.Clear ();
					Directory.CreateDirectory (Path.GetDirectoryName (prefs.path));
					new XElement ("map", prefs.values.Select (v => v.Value is bool b
						? new XElement ("boolean", new XAttribute ("name", v.Key), new XAttribute ("value", b))
						: new XElement ("set", new XAttribute ("name", v.Key), ((ICollection<string>) v.Value).Select (s => new XElement ("string", s))))).Save (prefs.path);
				}
				// Commit always returns true, and a failed write throws instead. Android's Commit
				// returns false when the write fails.
				return true;
			}
		}
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum PackageInfoFlags { }

	public class PackageManager : Java.Lang.Object
	{
		// The launcher activities installed on the phone, which the phone fills.
		internal readonly List<ResolveInfo> Launchers = new List<ResolveInfo> ();

		/// <summary>
		/// Only a MAIN intent with the LAUNCHER category finds anything here, and flags are
		/// ignored. Android resolves any intent against the installed activities.
		/// </summary>
		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) =>
			intent.Action == Intent.ActionMain && intent.Categories.Contains (Intent.CategoryLauncher) ? new List<ResolveInfo> (Launchers) : new List<ResolveInfo> ();

		public string GetApplicationLabel (ApplicationInfo info) => info.Label;
		// The phone has no art: each icon is blank.
		public Drawable GetApplicationIcon (ApplicationInfo info) => new Drawable ();
	}

	public class ResolveInfo : Java.Lang.Object
	{
		public ActivityInfo ActivityInfo { get; set; }
	}

	public class ActivityInfo : Java.Lang.Object
	{
		public ApplicationInfo ApplicationInfo { get; set; }
		public string Name { get; set; }
	}

	public class ApplicationInfo : Java.Lang.Object
	{
		internal string Label;
		public string PackageName { get; set; }
	}
}

namespace Android.Content.Res
{
	// The app's resources: the files under its Resources folder, their ids turned into names through
	// the app's Resource class.
	public class Resources : Java.Lang.Object
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		readonly string dir;
		readonly Dictionary<int, string> names = new Dictionary<int, string> ();
		readonly Dictionary<string, int> ids = new Dictionary<string, int> ();
		// <string> and <string-array> by name.
		readonly Dictionary<string, XElement> values = new Dictionary<string, XElement> ();

		internal Resources (Type resourceClass, string dir)
		{
			this.dir = dir;
			foreach (var kind in resourceClass.GetNestedTypes ())
				foreach (var field in kind.GetFields ().Where (f => f.IsLiteral)) {
					int id = (int) field.GetRawConstantValue ();
					names [id] = field.Name;
					ids [kind.Name.ToLowerInvariant () + "/" + field.Name] = id;
				}
			foreach (var file in Directory.GetFiles (Path.Combine (dir, "values"), "*.xml"))
				foreach (var e in XElement.Load (file).Elements ())
					values [(string) e.Attribute ("name")] = e;
		}

		internal string NameOf (int id) => names.GetValueOrDefault (id);
		// An id from its reference in a resource file: "@+id/name" or "@id/name".
		internal int IdOf (string reference) => ids ["id/" + reference.Substring (reference.IndexOf ('/') + 1)];
		internal XElement Xml (string folder, int id) => XElement.Load (Path.Combine (dir, folder, names [id] + ".xml"));
		internal static string Attr (XElement e, string name) => (string) e.Attribute (AndroidNs + name);
		// A literal, or the text of the @string/ resource that it names.
		internal string Resolve (string text) => text != null && text.StartsWith ("@string/") ? values [text.Substring (8)].Value : text;

		/// <summary>
		/// An unknown id throws KeyNotFoundException here. Android throws
		/// Resources.NotFoundException.
		/// </summary>
		public string GetString (int id) => values [names [id]].Value;
		public string[] GetStringArray (int id) => values [names [id]].Elements ("item").Select (i => Resolve (i.Value)).ToArray ();
	}
}

namespace Android.OS
{
	public sealed class Bundle : Java.Lang.Object { }

	/// <summary>
	/// Only six version codes are named here, while Android defines many more. A level cast from
	/// another number still compares by its numeric value.
	/// </summary>
	public enum BuildVersionCodes { Froyo = 8, Gingerbread = 9, Honeycomb = 11, HoneycombMr1 = 12, JellyBean = 16, Kitkat = 19 }

	public static class Build
	{
		public static class VERSION
		{
			// The phone's API level, which the phone sets.
			public static BuildVersionCodes SdkInt { get; internal set; } = BuildVersionCodes.Kitkat;
		}
	}
}

namespace Android.OS.Storage
{
	public class StorageManager : Java.Lang.Object { }
}
