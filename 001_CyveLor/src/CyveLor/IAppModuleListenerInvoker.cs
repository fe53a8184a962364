/*
 * Connects the Java AppModuleListener interface and C# in both directions.
 * IAppModuleListenerInvoker wraps a Java object that implements the interface. Each C# method
 * resolves and caches the Java method ID on first use, turns string arguments into JNI local
 * references, calls the Java method and then deletes those references. The static n_ methods
 * handle the reverse path: when Java invokes a callback, they find the managed IAppModuleListener
 * for the Java object and forward the converted arguments. IAppModuleListenerImplementor is a
 * Java-visible object that turns each callback into a C# EventHandler call with a matching
 * EventArgs class and a stored sender.
 */
using Android.Runtime;
using System;
using System.Text;
using Java.Interop;

namespace CyveLor
{
	[global::Android.Runtime.Register("com/dratelin/android/listener/AppModuleListener", DoNotGenerateAcw = true)]
	internal class IAppModuleListenerInvoker : global::Java.Lang.Object, IAppModuleListener
	{
		/// <summary>
		/// The interface class is looked up once, when the type is initialized. Validate checks
		/// every wrapped handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass("com/dratelin/android/listener/AppModuleListener");

		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is created in the
		/// constructor and released in Dispose, and every method ID in this class is resolved
		/// against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The Java.Lang.Object base class reads this threshold class and the threshold type below
		/// when it dispatches calls on this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof(IAppModuleListenerInvoker); }
		}

		/// <summary>
		/// Returns the managed IAppModuleListener for a JNI handle. The transfer value says whether
		/// the caller's reference is handed to the wrapper or stays with the caller.
		/// </summary>
		public static global::CyveLor.IAppModuleListener GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleListener>(handle, transfer);
		}

		/// <summary>
		/// This runs before the base constructor. A handle whose object does not implement
		/// AppModuleListener therefore fails with InvalidCastException before any wrapper state
		/// exists.
		/// </summary>
		static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance(handle), "com.dratelin.android.listener.AppModuleListener"));
			return handle;
		}

		/// <summary>
		/// The class global reference is released before base disposal. Setting it to zero stops a
		/// second Dispose call from deleting the same reference twice.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef(this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is valid only within the current native
		/// frame. It is promoted to a global reference for class_ref, and the local reference is
		/// deleted at once.
		/// </summary>
		public IAppModuleListenerInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
		{
			IntPtr lref = JNIEnv.GetObjectClass(Handle);
			this.class_ref = JNIEnv.NewGlobalRef(lref);
			JNIEnv.DeleteLocalRef(lref);
		}

		/// <summary>
		/// The delegate is held in a static field, so it is created once and stays reachable. The
		/// Get...Handler method named in the interface's Register attribute supplies it.
		/// </summary>
		static Delegate cb_onModuleCached_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnModuleCached_Ljava_lang_String_Handler()
		{
			if (cb_onModuleCached_Ljava_lang_String_ == null)
				cb_onModuleCached_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnModuleCached_Ljava_lang_String_);
			return cb_onModuleCached_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when it calls onModuleCached. native__this is resolved to its managed
		/// listener without taking ownership of the reference, the Java string is copied into a C#
		/// string, and the call is forwarded.
		/// </summary>
		static void n_OnModuleCached_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
            IAppModuleListener __this = global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleCached(p0);
		}
#pragma warning restore 0169
		/// <summary>
		/// Method ID cached per instance. IntPtr.Zero means it has not been looked up yet; after
		/// the first call the stored ID is reused.
		/// </summary>
		IntPtr id_onModuleCached_Ljava_lang_String_;
		public unsafe void OnModuleCached(string p0)
		{
			if (id_onModuleCached_Ljava_lang_String_ == IntPtr.Zero)
				id_onModuleCached_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onModuleCached", "(Ljava/lang/String;)V");
			// NewString creates a local reference that is deleted after the call. Without that
			// delete, each call would leave an entry in the current frame's local reference table.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			// The argument array lives on the stack for this call only. Its length matches the
			// single parameter in the Java signature.
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(native_p0);
			JNIEnv.CallVoidMethod(Handle, id_onModuleCached_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef(native_p0);
		}

		static Delegate cb_onModuleClicked_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnModuleClicked_Ljava_lang_String_Handler()
		{
			if (cb_onModuleClicked_Ljava_lang_String_ == null)
				cb_onModuleClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnModuleClicked_Ljava_lang_String_);
			return cb_onModuleClicked_Ljava_lang_String_;
		}

		static void n_OnModuleClicked_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
            IAppModuleListener __this = global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleClicked(p0);
		}
#pragma warning restore 0169
		IntPtr id_onModuleClicked_Ljava_lang_String_;
		public unsafe void OnModuleClicked(string p0)
		{
			if (id_onModuleClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_onModuleClicked_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onModuleClicked", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(native_p0);
			JNIEnv.CallVoidMethod(Handle, id_onModuleClicked_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef(native_p0);
		}

		/// <summary>
		/// Follows the same pattern as onModuleCached. The Z in the signature marks an extra bool,
		/// which is passed without conversion.
		/// </summary>
		static Delegate cb_onModuleClosed_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOnModuleClosed_Ljava_lang_String_ZHandler()
		{
			if (cb_onModuleClosed_Ljava_lang_String_Z == null)
				cb_onModuleClosed_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, bool>)n_OnModuleClosed_Ljava_lang_String_Z);
			return cb_onModuleClosed_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java's boolean arrives as a C# bool. Only the string needs conversion.
		/// </summary>
		static void n_OnModuleClosed_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
            IAppModuleListener __this = global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleClosed(p0, p1);
		}
#pragma warning restore 0169
		IntPtr id_onModuleClosed_Ljava_lang_String_Z;
		public unsafe void OnModuleClosed(string p0, bool p1)
		{
			if (id_onModuleClosed_Ljava_lang_String_Z == IntPtr.Zero)
				id_onModuleClosed_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "onModuleClosed", "(Ljava/lang/String;Z)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			// Two slots in the order of (Ljava/lang/String;Z)V: the string reference at index 0
			// and the bool at index 1.
			JValue* __args = stackalloc JValue[2];
			__args[0] = new JValue(native_p0);
			__args[1] = new JValue(p1);
			JNIEnv.CallVoidMethod(Handle, id_onModuleClosed_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef(native_p0);
		}

		static Delegate cb_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetOnModuleFailed_Ljava_lang_String_Ljava_lang_String_ZHandler()
		{
			if (cb_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z == null)
				cb_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>)n_OnModuleFailed_Ljava_lang_String_Ljava_lang_String_Z);
			return cb_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings, and the bool follows as p2.
		/// </summary>
		static void n_OnModuleFailed_Ljava_lang_String_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
            IAppModuleListener __this = global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleFailed(p0, p1, p2);
		}
#pragma warning restore 0169
		IntPtr id_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z;
		public unsafe void OnModuleFailed(string p0, string p1, bool p2)
		{
			if (id_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
				id_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "onModuleFailed", "(Ljava/lang/String;Ljava/lang/String;Z)V");
			// Two local references are created here, one per string argument, and both are deleted
			// after the call.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			// Three slots in signature order: the two strings, then the bool.
			JValue* __args = stackalloc JValue[3];
			__args[0] = new JValue(native_p0);
			__args[1] = new JValue(native_p1);
			__args[2] = new JValue(p2);
			JNIEnv.CallVoidMethod(Handle, id_onModuleFailed_Ljava_lang_String_Ljava_lang_String_Z, __args);
			JNIEnv.DeleteLocalRef(native_p0);
			JNIEnv.DeleteLocalRef(native_p1);
		}

		static Delegate cb_onModuleLoaded_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnModuleLoaded_Ljava_lang_String_Handler()
		{
			if (cb_onModuleLoaded_Ljava_lang_String_ == null)
				cb_onModuleLoaded_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnModuleLoaded_Ljava_lang_String_);
			return cb_onModuleLoaded_Ljava_lang_String_;
		}

		static void n_OnModuleLoaded_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
            IAppModuleListener __this = global::Java.Lang.Object.GetObject<global::CyveLor.IAppModuleListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnModuleLoaded(p0);
		}
#pragma warning restore 0169
		IntPtr id_onModuleLoaded_Ljava_lang_String_;
		/// <summary>
		/// Same single-string pattern as OnModuleCached, but it calls onModuleLoaded.
		/// </summary>
		public unsafe void OnModuleLoaded(string p0)
		{
			if (id_onModuleLoaded_Ljava_lang_String_ == IntPtr.Zero)
				id_onModuleLoaded_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "onModuleLoaded", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString(p0);
			JValue* __args = stackalloc JValue[1];
			__args[0] = new JValue(native_p0);
			JNIEnv.CallVoidMethod(Handle, id_onModuleLoaded_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef(native_p0);
		}
	}

	/// <summary>
	/// Carries the onModuleCached argument to C# handlers. P0 is the string Java passed, unchanged.
	/// </summary>
	public class ModuleCachedEventArgs : global::System.EventArgs
	{
		public ModuleCachedEventArgs(string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0
		{
			get { return p0; }
		}
	}

	public class ModuleClickedEventArgs : global::System.EventArgs
	{
		public ModuleClickedEventArgs(string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0
		{
			get { return p0; }
		}
	}

	/// <summary>
	/// P0 and P1 hold the string and the bool in the order Java passed them to onModuleClosed.
	/// </summary>
	public class ModuleClosedEventArgs : global::System.EventArgs
	{
		public ModuleClosedEventArgs(string p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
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
	}

	/// <summary>
	/// P0, P1 and P2 hold onModuleFailed's two strings and its bool, in call order.
	/// </summary>
	public class ModuleFailedEventArgs : global::System.EventArgs
	{
		public ModuleFailedEventArgs(string p0, string p1, bool p2)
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

		string p1;
		public string P1
		{
			get { return p1; }
		}

		bool p2;
		public bool P2
		{
			get { return p2; }
		}
	}

	public class ModuleLoadedEventArgs : global::System.EventArgs
	{
		public ModuleLoadedEventArgs(string p0)
		{
			this.p0 = p0;
		}

		string p0;
		public string P0
		{
			get { return p0; }
		}
	}

	/// <summary>
	/// Java-callable object whose callbacks become C# events. Each method reads its handler field
	/// once and calls it with the stored sender and a new EventArgs. If no handler is attached, the
	/// method does nothing.
	/// </summary>
	[global::Android.Runtime.Register("mono/com/dratelin/android/listener/AppModuleListenerImplementor")]
	internal sealed class IAppModuleListenerImplementor : global::Java.Lang.Object, IAppModuleListener
	{
		/// <summary>
		/// Passed as the sender to every handler and set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// Public handler fields that may be null. __IsEmpty reads all five of them.
		/// </summary>
		public global::System.EventHandler<ModuleCachedEventArgs> OnModuleCachedHandler;

		public global::System.EventHandler<ModuleClickedEventArgs> OnModuleClickedHandler;

		public global::System.EventHandler<ModuleClosedEventArgs> OnModuleClosedHandler;

		public global::System.EventHandler<ModuleFailedEventArgs> OnModuleFailedHandler;

		public global::System.EventHandler<ModuleLoadedEventArgs> OnModuleLoadedHandler;

		/// <summary>
		/// The Java peer is made in two steps. StartCreateInstance allocates it and hands its local
		/// reference to the base class (TransferLocalRef), then FinishCreateInstance runs the
		/// no-argument Java constructor on that handle.
		/// </summary>
		public IAppModuleListenerImplementor(object sender) : base(global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/dratelin/android/listener/AppModuleListenerImplementor", "()V"), global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object)this).Handle, "()V");
			this.sender = sender;
		}

		public void OnModuleCached(string p0)
		{
			// The field is copied first, so a handler removed on another thread between the null
			// check and the call cannot cause a NullReferenceException.
			var __h = OnModuleCachedHandler;
			if (__h != null)
				__h(sender, new ModuleCachedEventArgs(p0));
		}

		public void OnModuleClicked(string p0)
		{
			var __h = OnModuleClickedHandler;
			if (__h != null)
				__h(sender, new ModuleClickedEventArgs(p0));
		}

		public void OnModuleClosed(string p0, bool p1)
		{
			var __h = OnModuleClosedHandler;
			if (__h != null)
				__h(sender, new ModuleClosedEventArgs(p0, p1));
		}

		public void OnModuleFailed(string p0, string p1, bool p2)
		{
			var __h = OnModuleFailedHandler;
			if (__h != null)
				__h(sender, new ModuleFailedEventArgs(p0, p1, p2));
		}

		public void OnModuleLoaded(string p0)
		{
			var __h = OnModuleLoadedHandler;
			if (__h != null)
				__h(sender, new ModuleLoadedEventArgs(p0));
		}

		/// <summary>
		/// True only when all five handler fields are null. For example, an implementor with only
		/// OnModuleLoadedHandler set returns false.
		/// </summary>
		internal static bool __IsEmpty(IAppModuleListenerImplementor value)
		{
			return (value.OnModuleCachedHandler == null && value.OnModuleClickedHandler == null && value.OnModuleClosedHandler == null && value.OnModuleFailedHandler == null && value.OnModuleLoadedHandler == null);
		}
	}
}
