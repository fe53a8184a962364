// Stand-in for the rest of Xamarin.Android that the project names: the platform's own resource ids,
// logging, drawables, text events, Uri and MediaPlayer. See the README.
using System;
using System.Collections.Generic;

namespace Android
{
	public sealed class Resource
	{
		public sealed class Drawable
		{
			public const int IcDialogAlert = 17301543;
		}

		public sealed class Layout
		{
			public const int SimpleSpinnerItem = 17367048;
			public const int SimpleSpinnerDropDownItem = 17367049;
		}
	}
}

namespace Android.Util
{
	public static class Log
	{
		public static int Debug (string tag, string msg)
		{
			System.Diagnostics.Debug.WriteLine (tag + ": " + msg);
			return 0;
		}
	}
}

namespace Android.Graphics.Drawables
{
	public class Drawable : Java.Lang.Object { }
}

namespace Android.Text
{
	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs (IEnumerable<char> text) { Text = text; }
		public IEnumerable<char> Text { get; }
	}
}

namespace Android.Net
{
	public abstract class Uri : Java.Lang.Object { }
}

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object { }
}
