/*
 * Connects the Java AppModuleLoaderListener interface and C#, using the same pattern as the module
 * listener but with two callbacks. onModuleCompleted carries a string and two bools, and
 * onModuleDisplayed carries one bool. The invoker resolves and caches method IDs and calls into
 * Java. The static n_ methods forward Java calls to the managed listener. The implementor turns
 * each callback into an EventHandler call with its own EventArgs class.
 */
using Android.Runtime;
using System;
using System.Text;
using Java.Interop;

namespace CyveLor
{
	[global::Android.Runtime.Register("com/dratelin/android/listener/AppModuleLoaderListener", DoNotGenerateAcw = true)]
	internal class IAppModuleLoaderListenerInvoker : global::Java.Lang.Object, IAppModuleLoaderListener
	{
		/// <summary>
		/// Resolved once per process. Validate compares every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/dratelin/android/listener/AppModuleLoaderListener");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(IAppModuleLoaderListenerInvoker); }
		}

		public static global::CyveLor.IAppModuleLoaderListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleLoaderListener>(handle, transfer);
		}

		/// <summary>
		/// Rejects handles whose object does not implement AppModuleLoaderListener, before the base
		/// constructor stores them.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.dratelin.android.listener.AppModuleLoaderListener"));
			return handle;
		}

		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// The local class reference is promoted to the global class_ref and then deleted. Dispose
		/// later frees class_ref.
		/// </summary>
		public IAppModuleLoaderListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			IntPtr lref = JNIEnv.GetObjectClass(Handle);
			this.class_ref = JNIEnv.NewGlobalRef(lref);
			JNIEnv.DeleteLocalRef(lref);
		}

		static Delegate cb_onModuleCompleted_Ljava_lang_String_ZZ;
#pragma warning disable 0169
		/// <summary>
		/// The cached delegate is created on first request and then reused.
		/// </summary>
		static Delegate GetOnModuleCompleted_Ljava_lang_String_ZZHandler()
		{
			if (cb_onModuleCompleted_Ljava_lang_String_ZZ == null)
				cb_onModuleCompleted_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool, bool>)n_OnModuleCompleted_Ljava_lang_String_ZZ);
			return cb_onModuleCompleted_Ljava_lang_String_ZZ;
		}

		/// <summary>
		/// Java enters here for onModuleCompleted. The string is copied into a managed string, the
		/// two bools pass straight through, and the call goes to the listener found for
		/// native__this.
		/// </summary>
		static void n_OnModuleCompleted_Ljava_lang_String_ZZ(IntPtr jnienv, IntPtr native__this, IntPtr native_p0,bool p1, bool p2)
		{
			IAppModuleLoaderListener __this = global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleLoaderListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleCompleted(p0, p1, p2);
		}
#pragma warning restore 0169
		IntPtr id_onModuleCompleted_Ljava_lang_String_ZZ;
		public unsafe void OnModuleCompleted(string p0, bool p1, bool p2)
		{
			if (id_onModuleCompleted_Ljava_lang_String_ZZ == IntPtr.Zero)
				id_onModuleCompleted_Ljava_lang_String_ZZ = JNIEnv.GetMethodID(class_ref, "onModuleCompleted", "(Ljava/lang/String;ZZ)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			// Three slots that follow (Ljava/lang/String;ZZ)V: the string reference, then both
			// bools in order.
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(native_p0);
			__args[1] = new JValue(p1);
			__args[2] = new JValue(p2);
			JNIEnv.CallVoidMethod(Handle, id_onModuleCompleted_Ljava_lang_String_ZZ, __args);
			JNIEnv.DeleteLocalRef(native_p0);
		}

		static Delegate cb_onModuleDisplayed_Z;
#pragma warning disable 0169
		static Delegate GetOnModuleDisplayed_ZHandler()
		{
			if (cb_onModuleDisplayed_Z == null)
				cb_onModuleDisplayed_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, bool>)n_OnModuleDisplayed_Z);
			return cb_onModuleDisplayed_Z;
		}

		/// <summary>
		/// Only a bool crosses the boundary, so there is no string conversion and no local
		/// reference.
		/// </summary>
		static void n_OnModuleDisplayed_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			IAppModuleLoaderListener __this = global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleLoaderListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleDisplayed(p0);
		}
#pragma warning restore 0169

		IntPtr id_onModuleDisplayed_Z;
		public unsafe void OnModuleDisplayed(bool p0)
		{
			if (id_onModuleDisplayed_Z == IntPtr.Zero)
				id_onModuleDisplayed_Z = JNIEnv.GetMethodID(class_ref, "onModuleDisplayed", "(Z)V");
			// No local reference is created here, so nothing is deleted after the call, unlike
			// onModuleCompleted.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(p0);
			JNIEnv.CallVoidMethod(Handle, id_onModuleDisplayed_Z, __args);
		}
	}

	/// <summary>
	/// P0, P1 and P2 hold onModuleCompleted's string and its two bools in the order Java passed
	/// them.
	/// </summary>
	public class ModuleCompletedEventArgs : global::System.EventArgs
	{
		public ModuleCompletedEventArgs(string p0, bool p1, bool p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		string p0;
		public string P0
		{
			get { return p0; }
		}

		bool p1;
		public bool P1
		{
			get { return p1; }
		}

		bool p2;
		public bool P2
		{
			get { return p2; }
		}
	}

	public class ModuleDisplayedEventArgs : global::System.EventArgs
	{
		public ModuleDisplayedEventArgs(bool p0)
		{
			this.p0 = p0;
		}

		bool p0;
		public bool P0
		{
			get { return p0; }
		}
	}

	/// <summary>
	/// Raises OnModuleCompletedHandler or OnModuleDisplayedHandler with the stored sender. A
	/// callback whose handler is null does nothing.
	/// </summary>
	[global::Android.Runtime.Register("mono/com/dratelin/android/listener/AppModuleLoaderListenerImplementor")]
	internal sealed class IAppModuleLoaderListenerImplementor : global::Java.Lang.Object, IAppModuleLoaderListener
	{
		object sender;

		public global::System.EventHandler<ModuleCompletedEventArgs> OnModuleCompletedHandler;

		public global::System.EventHandler<ModuleDisplayedEventArgs> OnModuleDisplayedHandler;

		/// <summary>
		/// StartCreateInstance allocates the Java peer and FinishCreateInstance runs its
		/// no-argument constructor. The sender is stored only after that.
		/// </summary>
		public IAppModuleLoaderListenerImplementor(object sender) : base(global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/dratelin/android/listener/AppModuleLoaderListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

		public void OnModuleCompleted(string p0, bool p1,bool p2)
		{
			// The handler is read once into a local, so a concurrent removal cannot make it null
			// between the check and the call.
			var __h = OnModuleCompletedHandler;
			if (__h != null)
				__h(sender, new ModuleCompletedEventArgs(p0, p1, p2));
		}

		public void OnModuleDisplayed(bool p0)
		{
			var __h = OnModuleDisplayedHandler;
			if (__h != null)
				__h(sender, new ModuleDisplayedEventArgs(p0));
		}

		/// <summary>
		/// True only when neither handler field is set.
		/// </summary>
		internal static bool __IsEmpty(IAppModuleLoaderListenerImplementor value)
		{
			return (value.OnModuleCompletedHandler == null && value.OnModuleDisplayedHandler == null);
		}
	}
}
