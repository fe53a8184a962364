/*
 * Bridges a Java listener to .NET handlers. A Java-side peer, registered under the JNI name below,
 * calls the implementor's methods. Each method wraps its WebView and any string or bool argument
 * in the matching EventArgs subclass, then invokes the corresponding handler field with the stored
 * sender. The EventArgs classes only hold values set in their constructors. __IsEmpty reports
 * whether all eight handler fields are null.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;


namespace CyveLor {
	/// <summary>
	/// Holds the view and string passed to ControlMedia; the properties have getters only, so the
	/// values cannot change after construction.
	/// </summary>
	public class ControlMediaEventArgs : global::System.EventArgs {

		public ControlMediaEventArgs (global::Android.Webkit.WebView p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	public class DestroyAdEventArgs : global::System.EventArgs {

		public DestroyAdEventArgs (global::Android.Webkit.WebView p0)
		{
			this.p0 = p0;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}
	}

	public class HideElementsEventArgs : global::System.EventArgs {

		public HideElementsEventArgs (global::Android.Webkit.WebView p0)
		{
			this.p0 = p0;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}
	}

	public class AppModuleLoadedEventArgs : global::System.EventArgs {

		public AppModuleLoadedEventArgs (global::Android.Webkit.WebView p0)
		{
			this.p0 = p0;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// P1 carries the bool passed to OnCloseClick unchanged; no argument is checked, so a null view
	/// reaches handlers as P0.
	/// </summary>
	public class CloseClickEventArgs : global::System.EventArgs {

		public CloseClickEventArgs (global::Android.Webkit.WebView p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}

	public class LinkClickEventArgs : global::System.EventArgs {

		public LinkClickEventArgs (global::Android.Webkit.WebView p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}

		string p1;
		public string P1 {
			get { return p1; }
		}
	}

	public class SetLoadingEventArgs : global::System.EventArgs {

		public SetLoadingEventArgs (global::Android.Webkit.WebView p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}

		bool p1;
		public bool P1 {
			get { return p1; }
		}
	}

	public class ShowElementsEventArgs : global::System.EventArgs {

		public ShowElementsEventArgs (global::Android.Webkit.WebView p0)
		{
			this.p0 = p0;
		}

		global::Android.Webkit.WebView p0;
		public global::Android.Webkit.WebView P0 {
			get { return p0; }
		}
	}


	/// <summary>
	/// The Register name must match the string given to StartCreateInstance in the constructor,
	/// since both identify the same Java type.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/dratelin/android/listener/AppModuleControllerListenerImplementor")]
	internal sealed class IAppModuleControllerListenerImplementor : global::Java.Lang.Object, global::CyveLor.IAppModuleControllerListener {
		/// <summary>
		/// Passed as the sender of every raised event in place of this implementor, so handlers see
		/// the object supplied at construction.
		/// </summary>
		object sender;


		/// <summary>
		/// Builds the Java peer through its no-argument constructor, signature "()V".
		/// StartCreateInstance allocates the instance, and the base constructor takes ownership of
		/// the local reference. Only after that is Handle available for FinishCreateInstance to run
		/// the Java constructor, which is why that call sits in the body.
		/// </summary>
		public IAppModuleControllerListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/dratelin/android/listener/AppModuleControllerListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}


		/// <summary>
		/// Handler fields are public delegates rather than events, so plain assignment replaces
		/// every existing subscriber while += combines them.
		/// </summary>
		public EventHandler<ControlMediaEventArgs> ControlMediaHandler;
		public void ControlMedia (global::Android.Webkit.WebView p0, string p1)
		{
			// Copying to a local before the null test means a handler removed between the test and
			// the call cannot cause a null invocation. With no handler set, the call does nothing.
			var __h = ControlMediaHandler;
			if (__h != null)
				__h (sender, new ControlMediaEventArgs (p0, p1));
		}

		public EventHandler<DestroyAdEventArgs> DestroyAdHandler;
		public void DestroyAd (global::Android.Webkit.WebView p0)
		{
			var __h = DestroyAdHandler;
			if (__h != null)
				__h (sender, new DestroyAdEventArgs (p0));
		}

		public EventHandler<HideElementsEventArgs> HideElementsHandler;
		public void HideElements (global::Android.Webkit.WebView p0)
		{
			var __h = HideElementsHandler;
			if (__h != null)
				__h (sender, new HideElementsEventArgs (p0));
		}

		public EventHandler<AppModuleLoadedEventArgs> OnAppModuleLoadedHandler;
		public void OnAppModuleLoaded (global::Android.Webkit.WebView p0)
		{
			var __h = OnAppModuleLoadedHandler;
			if (__h != null)
				__h (sender, new AppModuleLoadedEventArgs (p0));
		}

		public EventHandler<CloseClickEventArgs> OnCloseClickHandler;
		public void OnCloseClick (global::Android.Webkit.WebView p0, bool p1)
		{
			var __h = OnCloseClickHandler;
			if (__h != null)
				__h (sender, new CloseClickEventArgs (p0, p1));
		}

		public EventHandler<LinkClickEventArgs> OnLinkClickHandler;
		public void OnLinkClick (global::Android.Webkit.WebView p0, string p1)
		{
			var __h = OnLinkClickHandler;
			if (__h != null)
				__h (sender, new LinkClickEventArgs (p0, p1));
		}

		public EventHandler<SetLoadingEventArgs> SetLoadingHandler;
		public void SetLoading (global::Android.Webkit.WebView p0, bool p1)
		{
			var __h = SetLoadingHandler;
			if (__h != null)
				__h (sender, new SetLoadingEventArgs (p0, p1));
		}

		public EventHandler<ShowElementsEventArgs> ShowElementsHandler;
		public void ShowElements (global::Android.Webkit.WebView p0)
		{
			var __h = ShowElementsHandler;
			if (__h != null)
				__h (sender, new ShowElementsEventArgs (p0));
		}

		/// <summary>
		/// True only when every one of the eight fields is null; one assigned handler, such as
		/// SetLoadingHandler, makes it false. A null value throws NullReferenceException on the
		/// first field read.
		/// </summary>
		internal static bool __IsEmpty (IAppModuleControllerListenerImplementor value)
		{
			return value.ControlMediaHandler == null && value.DestroyAdHandler == null && value.HideElementsHandler == null && value.OnAppModuleLoadedHandler == null && value.OnCloseClickHandler == null && value.OnLinkClickHandler == null && value.SetLoadingHandler == null && value.ShowElementsHandler == null;
		}
	}
}
