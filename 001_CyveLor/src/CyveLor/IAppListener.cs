/*
 * Declares the C# form of a Java listener with one callback, which receives a string list from the
 * Java side. The Register attributes tie each member to its Java name and JNI signature.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CyveLor
{
	/// <summary>
	/// listener for App Server Sync
	/// </summary>
	[global::Android.Runtime.Register("com/dratelin/android/listener/AppListener", "", "CyveLor.IAppListenerInvoker")]
	public interface IAppListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{
		/// <summary>
		/// Java calls onServerSync with one ArrayList and no return value. The binding exposes that
		/// argument to C# as an IList of strings.
		/// </summary>
		[global::Android.Runtime.Register("onServerSync", "(Ljava/util/ArrayList;)V", "GetOnServerSync_Ljava_util_ArrayList_Handler:CyveLor.IAppListenerInvoker, CyveLor")]
		void OnServerSync(global::System.Collections.Generic.IList<string> p0);
	}
}
