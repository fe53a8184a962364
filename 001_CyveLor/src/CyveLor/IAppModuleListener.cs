using System;

namespace CyveLor
{
	/// <summary>
	/// This is the listener for module lifecycle events
	/// </summary>
	[global::Android.Runtime.Register("com/dratelin/android/listener/AppModuleListener", "", "CyveLor.IAppModuleListenerInvoker")]
	public interface IAppModuleListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Called when the module had been cached
		/// </summary>
		/// <param name="p0">Module Id</param>
		[global::Android.Runtime.Register("onModuleCached", "(Ljava/lang/String;)V", "GetOnModuleCached_Ljava_lang_String_Handler:CyveLor.IAppModuleListenerInvoker, CyveLor")]
		void OnModuleCached(string p0);

		/// <summary>
		/// Called when the module had been clicked
		/// </summary>
		/// <param name="p0">Module Id</param>
		[global::Android.Runtime.Register("onModuleClicked", "(Ljava/lang/String;)V", "GetOnModuleClicked_Ljava_lang_String_Handler:CyveLor.IAppModuleListenerInvoker, CyveLor")]
		void OnModuleClicked(string p0);

		/// <summary>
		/// Called when the module had been closed
		/// </summary>
		/// <param name="p0">Module Id</param>
		/// <param name="p1">module dismissed by the user status</param>
		[global::Android.Runtime.Register("onModuleClosed", "(Ljava/lang/String;Z)V", "GetOnModuleClosed_Ljava_lang_String_ZHandler:CyveLor.IAppModuleListenerInvoker, CyveLor")]
		void OnModuleClosed(string p0, bool p1);

		/// <summary>
		/// Called when the module had failed
		/// </summary>
		/// <param name="p0">Module Id</param>
		/// <param name="p1">Failure reason</param>
		/// <param name="p2">failure reason before display status</param>
		[global::Android.Runtime.Register("onModuleFailed", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetOnModuleFailed_Ljava_lang_String_Ljava_lang_String_ZHandler:CyveLor.IAppModuleListenerInvoker, CyveLor")]
		void OnModuleFailed(string p0, string p1, bool p2);

		/// <summary>
		/// Called when the module had been loaded
		/// </summary>
		/// <param name="p0">Module Id</param>
		[global::Android.Runtime.Register("onModuleLoaded", "(Ljava/lang/String;)V", "GetOnModuleLoaded_Ljava_lang_String_Handler:CyveLor.IAppModuleListenerInvoker, CyveLor")]
		void OnModuleLoaded(string p0);
	}
}
