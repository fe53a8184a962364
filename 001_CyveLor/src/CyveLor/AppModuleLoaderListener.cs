/*
 * Binds a Java module-loader listener interface with two callbacks so a C# class can implement it,
 * using the same Register scheme of Java name, JNI signature and invoker handler.
 */
using System;
using Android.Runtime;

namespace CyveLor
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dratelin.android.listener']/interface[@name='AppModuleLoaderListener']"
	[Register ("com/dratelin/android/listener/AppModuleLoaderListener", "", "CyveLor.IAppModuleLoaderListenerInvoker")]
	public interface IAppModuleLoaderListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// Signature (Ljava/lang/String;ZZ)V: one string, then two booleans in that order,
		/// returning void.
		/// </summary>
		[Register ("onModuleCompleted", "(Ljava/lang/String;ZZ)V", "GetOnModuleCompleted_Ljava_lang_String_ZZHandler:CyveLor.IAppModuleLoaderListenerInvoker, CyveLor")]
		void OnModuleCompleted (string p0, bool p1, bool p2);

		/// <summary>
		/// Takes a single boolean (Z) and returns void.
		/// </summary>
		[Register ("onModuleDisplayed", "(Z)V", "GetOnModuleDisplayed_ZHandler:CyveLor.IAppModuleLoaderListenerInvoker, CyveLor")]
		void OnModuleDisplayed (bool p0);

	}
}
