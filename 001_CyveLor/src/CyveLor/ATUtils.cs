/*
 * Binds a Java utility class's constructor and static methods through JNI. The class handle and
 * each method ID are looked up lazily on first use and cached in static fields, so later calls
 * reuse them. Each boolean property invokes one parameterless static Java method. F copies a
 * string into Java, calls a static method and converts the result back to a managed string.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace CyveLor
{
	/// <summary>
	/// Managed binding for the Java class com.dratelin.android.util.ATUtils; DoNotGenerateAcw
	/// means no Java callable wrapper is emitted, so the Java class must already exist in the bound
	/// library.
	/// </summary>
	[global::Android.Runtime.Register("com/dratelin/android/util/ATUtils", DoNotGenerateAcw = true)]
	public class ATUtils : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass fills in on first access to class_ref; new
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every read calls FindClass, which returns the cached handle once java_class_handle has
		/// been set.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/util/ATUtils", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this identifies ATUtils as the binding type the runtime
		/// uses when dispatching calls on this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return ATUtils.class_ref; }
		}

		protected override System.Type ThresholdType {
			get { return typeof (ATUtils); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java reference; transfer says
		/// whether this object takes ownership of that reference.
		/// </summary>
		protected ATUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATUtils']/constructor[@name='ATUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ATUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type, so
			// its Java wrapper is instantiated rather than plain ATUtils.
			if (GetType () != typeof (ATUtils)) {
				SetHandle(JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is resolved once and then reused; the Start/Finish pair creates
			// the Java object, and SetHandle takes ownership of its local reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static IntPtr id_hasFroyo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATUtils']/method[@name='hasFroyo' and count(parameter)=0]"
		public static bool HasFroyo {
			[Register ("hasFroyo", "()Z", "GetHasFroyoHandler")]
			get {
				// Every Has* getter follows the same pattern: resolve the static method ID once,
				// then call it. Each read crosses into Java, and the result itself is not cached.
				if (id_hasFroyo == IntPtr.Zero)
					id_hasFroyo = JNIEnv.GetStaticMethodID (class_ref, "hasFroyo", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasFroyo);
			}
		}

		static IntPtr id_hasGingerbread;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATUtils']/method[@name='hasGingerbread' and count(parameter)=0]"
		public static bool HasGingerbread {
			[Register ("hasGingerbread", "()Z", "GetHasGingerbreadHandler")]
			get {
				if (id_hasGingerbread == IntPtr.Zero)
					id_hasGingerbread = JNIEnv.GetStaticMethodID (class_ref, "hasGingerbread", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasGingerbread);
			}
		}

		static IntPtr id_hasHoneycomb;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATUtils']/method[@name='hasHoneycomb' and count(parameter)=0]"
		public static bool HasHoneycomb {
			[Register ("hasHoneycomb", "()Z", "GetHasHoneycombHandler")]
			get {
				if (id_hasHoneycomb == IntPtr.Zero)
					id_hasHoneycomb = JNIEnv.GetStaticMethodID (class_ref, "hasHoneycomb", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasHoneycomb);
			}
		}

		static IntPtr id_hasHoneycombMR1;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATUtils']/method[@name='hasHoneycombMR1' and count(parameter)=0]"
		public static bool HasHoneycombMR1 {
			[Register ("hasHoneycombMR1", "()Z", "GetHasHoneycombMR1Handler")]
			get {
				if (id_hasHoneycombMR1 == IntPtr.Zero)
					id_hasHoneycombMR1 = JNIEnv.GetStaticMethodID (class_ref, "hasHoneycombMR1", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasHoneycombMR1);
			}
		}

		static IntPtr id_hasJellyBean;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATUtils']/method[@name='hasJellyBean' and count(parameter)=0]"
		public static bool HasJellyBean {
			[Register ("hasJellyBean", "()Z", "GetHasJellyBeanHandler")]
			get {
				if (id_hasJellyBean == IntPtr.Zero)
					id_hasJellyBean = JNIEnv.GetStaticMethodID (class_ref, "hasJellyBean", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasJellyBean);
			}
		}

		static IntPtr id_hasKitKat;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATUtils']/method[@name='hasKitKat' and count(parameter)=0]"
		public static bool HasKitKat {
			[Register ("hasKitKat", "()Z", "GetHasKitKatHandler")]
			get {
				if (id_hasKitKat == IntPtr.Zero)
					id_hasKitKat = JNIEnv.GetStaticMethodID (class_ref, "hasKitKat", "()Z");
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasKitKat);
			}
		}

		static IntPtr id_f_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATUtils']/method[@name='f' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("f", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string F (string p0)
		{
			// The method ID is resolved and cached on the first call, like the property getters.
			if (id_f_Ljava_lang_String_ == IntPtr.Zero)
				id_f_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "f", "(Ljava/lang/String;)Ljava/lang/String;");
			// The managed string is copied into a new Java local reference, which the finally
			// block deletes even if the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack holds the single string argument for the JNI call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				IntPtr __rm = JNIEnv.CallStaticObjectMethod  (class_ref, id_f_Ljava_lang_String_, __args);
				// TransferLocalRef lets GetString release the returned local reference after
				// converting it to a managed string.
				return JNIEnv.GetString (__rm, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
