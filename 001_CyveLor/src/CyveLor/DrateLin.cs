/*
 * DrateLin exposes static methods of the Java class com/dratelin/android/track/DrateLin. Every
 * method follows the same path. On its first call it looks up its JNI method id and keeps it in a
 * static field. It then turns the string argument into a Java string and packs the arguments into
 * a stack-allocated JValue array in signature order. After making the static call, it deletes the
 * string's local reference in finally. class_ref finds the Java class on first use and caches it
 * in java_class_handle, which all methods share.
 */
using System;
using Android.Runtime;

namespace CyveLor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.track']/class[@name='DrateLin']"
	[global::Android.Runtime.Register ("com/dratelin/android/track/DrateLin", DoNotGenerateAcw=true)]
	public class DrateLin : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/track/DrateLin", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type at which this
		/// binding stops when the runtime dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DrateLin); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java DrateLin reference.
		/// </summary>
		protected DrateLin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_startSession_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.track']/class[@name='DrateLin']/method[@name='startSession' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("startSession", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void StartSession (global::Android.Content.Context p0, string p1)
		{
			// The id is fetched once and then reused. The signature
			// (Landroid/content/Context;Ljava/lang/String;)V reads as a method taking a Context
			// and a String and returning void, and it must match the Java method exactly or the
			// lookup fails.
			if (id_startSession_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_startSession_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "startSession", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two slots follow the signature order: slot 0 holds the context and slot 1
				// holds the Java string.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_startSession_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				// Deleting the reference in finally frees it even when the Java call throws, so
				// repeated calls do not fill the local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_loadModuleToCache_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.track']/class[@name='DrateLin']/method[@name='loadModuleToCache' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("loadModuleToCache", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void LoadModuleToCache (global::Android.Content.Context p0, string p1)
		{
			// This method differs from StartSession only in the Java method it calls.
			if (id_loadModuleToCache_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_loadModuleToCache_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadModuleToCache", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loadModuleToCache_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_isAdReady_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.track']/class[@name='DrateLin']/method[@name='isAdReady' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isAdReady", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsAdReady (string p0)
		{
			// The trailing Z in the signature is a Java boolean return, which
			// CallStaticBooleanMethod turns into a bool.
			if (id_isAdReady_Ljava_lang_String_ == IntPtr.Zero)
				id_isAdReady_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isAdReady", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// The result is taken before finally runs, so deleting the string does not affect
				// the value returned.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_isAdReady_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_loadModule_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.track']/class[@name='DrateLin']/method[@name='loadModule' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("loadModule", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void LoadModule (global::Android.Content.Context p0, string p1)
		{
			// This method uses the same two-argument pattern as StartSession, calling loadModule
			// instead.
			if (id_loadModule_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_loadModule_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "loadModule", "(Landroid/content/Context;Ljava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_loadModule_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
