/*
 * Exposes a Java class to C# as a managed peer whose properties forward every read and write over
 * JNI to the matching Java getter or setter, and whose static n_ methods let Java call back into
 * managed overrides. All instances share a cached class reference and method IDs held in static
 * fields, each looked up lazily on first use and reused afterwards. Each Register attribute names
 * a handler method that the runtime uses to bind a Java method to its n_ callback when a managed
 * subclass overrides the property. Each accessor checks the runtime type against ThresholdType to
 * choose between a virtual and a nonvirtual Java call.
 */
using System;
using Android.Runtime;

namespace CyveLor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']"
	[global::Android.Runtime.Register ("com/dratelin/android/module/AppAd", DoNotGenerateAcw=true)]
	public partial class AppAd : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Holds the cached Java class reference. FindClass fills it through the ref parameter on
		/// the first call and returns the stored value on later calls, so the class is looked up by
		/// name only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup in this class, including the constructor's, resolves against this
		/// class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/module/AppAd", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, this tells each accessor which Java class to call
		/// nonvirtually when the instance is a managed subclass rather than AppAd itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every accessor. Equality means the object is exactly AppAd,
		/// so ordinary virtual dispatch into Java is used.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (AppAd); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value states
		/// whether the new peer takes ownership of the given reference or leaves it with the
		/// caller.
		/// </summary>
		protected AppAd (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the method ID of the no-argument Java constructor. Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/constructor[@name='AppAd' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public AppAd () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and only the managed peer is
			// being built, for example when Java created the object first. Creating a second Java
			// instance here would leave that object without its peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, StartCreateInstance receives the managed type, so the Java
			// object created is the subclass's own Java type rather than plain AppAd. "()V" is the
			// signature of a constructor that takes no arguments and returns nothing.
			if (GetType () != typeof (AppAd)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This path runs only for exact AppAd instances. It resolves <init> once and then
			// creates the object in two steps.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the new local reference to the peer. FinishCreateInstance
			// then runs the Java constructor on that object.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Caches the delegate built by the handler below, so JNINativeWrapper wraps
		/// n_IsDisplayOnComplete only once.
		/// </summary>
		static Delegate cb_isDisplayOnComplete;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on DisplayOnComplete. The runtime
		/// calls it by that name, which is why the unused-member warning is turned off around these
		/// members.
		/// </summary>
		static Delegate GetIsDisplayOnCompleteHandler ()
		{
			if (cb_isDisplayOnComplete == null)
				cb_isDisplayOnComplete = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDisplayOnComplete);
			return cb_isDisplayOnComplete;
		}

		/// <summary>
		/// Called from Java. It looks up the managed peer for native__this without taking
		/// ownership, because the reference belongs to the JNI call. It then reads the managed
		/// property, which may be a subclass override.
		/// </summary>
		static bool n_IsDisplayOnComplete (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DisplayOnComplete;
		}

		/// <summary>
		/// Caches the delegate for the setter callback, in the same way as the getter cache above.
		/// </summary>
		static Delegate cb_setDisplayOnComplete_Z;
		static Delegate GetSetDisplayOnComplete_ZHandler ()
		{
			if (cb_setDisplayOnComplete_Z == null)
				cb_setDisplayOnComplete_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetDisplayOnComplete_Z);
			return cb_setDisplayOnComplete_Z;
		}

		/// <summary>
		/// Java passes the boolean directly. No reference conversion is needed before assigning the
		/// managed property.
		/// </summary>
		static void n_SetDisplayOnComplete_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DisplayOnComplete = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Z" means no arguments and a boolean return, matching the Java method
		/// isDisplayOnComplete.
		/// </summary>
		[global::Android.Runtime.Register ("isDisplayOnComplete", "()Z", "GetIsDisplayOnCompleteHandler")]
		public virtual unsafe bool DisplayOnComplete {
			get {
				// On first use the method ID is resolved against AppAd's class and kept in the
				// static field for all later calls.
				if (id_isDisplayOnComplete == IntPtr.Zero)
					id_isDisplayOnComplete = JNIEnv.GetMethodID (class_ref, "isDisplayOnComplete", "()Z");
				try {

					// A virtual call from a subclass would reach the Java subclass override, which
					// routes through n_IsDisplayOnComplete back into the managed override. If that
					// override calls base, it would loop. The nonvirtual call runs AppAd's own
					// Java implementation instead. This branch looks up its method ID on every
					// call rather than using the cache.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isDisplayOnComplete);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDisplayOnComplete", "()Z"));
				} finally {
				}
			}
			// "(Z)V" means one boolean argument and a void return.
			[global::Android.Runtime.Register ("setDisplayOnComplete", "(Z)V", "GetSetDisplayOnComplete_ZHandler")]
			set {
				if (id_setDisplayOnComplete_Z == IntPtr.Zero)
					id_setDisplayOnComplete_Z = JNIEnv.GetMethodID (class_ref, "setDisplayOnComplete", "(Z)V");
				try {
					// Holds the one JNI argument on the stack. A boolean needs no local reference,
					// so the finally block has nothing to release.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setDisplayOnComplete_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayOnComplete", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the EndingHtml getter callback.
		/// </summary>
		static Delegate cb_getEndingHtml;
#pragma warning disable 0169
		static Delegate GetGetEndingHtmlHandler ()
		{
			if (cb_getEndingHtml == null)
				cb_getEndingHtml = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEndingHtml);
			return cb_getEndingHtml;
		}

		/// <summary>
		/// JNIEnv.NewString creates a new Java string local reference, which Java receives as this
		/// method's return value.
		/// </summary>
		static IntPtr n_GetEndingHtml (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null managed value is passed to NewString as it is. What the Java caller then sees
			// depends on NewString.
			return JNIEnv.NewString (__this.EndingHtml);
		}

		/// <summary>
		/// Caches the delegate for the EndingHtml setter callback. The delegate takes one
		/// object-reference argument, the Java string.
		/// </summary>
		static Delegate cb_setEndingHtml_Ljava_lang_String_;
		static Delegate GetSetEndingHtml_Ljava_lang_String_Handler ()
		{
			if (cb_setEndingHtml_Ljava_lang_String_ == null)
				cb_setEndingHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEndingHtml_Ljava_lang_String_);
			return cb_setEndingHtml_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java string arrives as a raw reference that belongs to the calling frame.
		/// </summary>
		static void n_SetEndingHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's reference alive. GetString reads its characters
			// into a managed string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EndingHtml = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Ljava/lang/String;" means no arguments and a Java String return.
		/// </summary>
		[global::Android.Runtime.Register ("getEndingHtml", "()Ljava/lang/String;", "GetGetEndingHtmlHandler")]
		public virtual unsafe string EndingHtml {
			get {
				if (id_getEndingHtml == IntPtr.Zero)
					id_getEndingHtml = JNIEnv.GetMethodID (class_ref, "getEndingHtml", "()Ljava/lang/String;");
				try {

					// TransferLocalRef lets GetString take over, and release, the local reference
					// returned by the call, so it is not left in the local reference table.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEndingHtml), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEndingHtml", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/lang/String;)V" means one String argument and a void return.
			[global::Android.Runtime.Register ("setEndingHtml", "(Ljava/lang/String;)V", "GetSetEndingHtml_Ljava_lang_String_Handler")]
			set {
				if (id_setEndingHtml_Ljava_lang_String_ == IntPtr.Zero)
					id_setEndingHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setEndingHtml", "(Ljava/lang/String;)V");
				// The managed string becomes a Java local reference before the try block, so the
				// finally block can always release it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setEndingHtml_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEndingHtml", "(Ljava/lang/String;)V"), __args);
				} finally {
					// The reference is deleted even if the Java call throws. Without this, each
					// assignment would leave one entry in the bounded JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the FullScreen getter callback.
		/// </summary>
		static Delegate cb_isFullScreen;
#pragma warning disable 0169
		static Delegate GetIsFullScreenHandler ()
		{
			if (cb_isFullScreen == null)
				cb_isFullScreen = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFullScreen);
			return cb_isFullScreen;
		}

		/// <summary>
		/// Returns the managed FullScreen value to Java, which may come from a subclass override.
		/// </summary>
		static bool n_IsFullScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.FullScreen;
		}

		/// <summary>
		/// Caches the delegate for the FullScreen setter callback.
		/// </summary>
		static Delegate cb_setFullScreen_Z;
		static Delegate GetSetFullScreen_ZHandler ()
		{
			if (cb_setFullScreen_Z == null)
				cb_setFullScreen_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetFullScreen_Z);
			return cb_setFullScreen_Z;
		}

		/// <summary>
		/// Assigns the boolean from Java to the managed property, so a managed override of the
		/// setter is reached from Java.
		/// </summary>
		static void n_SetFullScreen_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FullScreen = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to the Java isFullScreen with signature "()Z". The setter below is bound to
		/// setFullScreen.
		/// </summary>
		[global::Android.Runtime.Register ("isFullScreen", "()Z", "GetIsFullScreenHandler")]
		public virtual unsafe bool FullScreen {
			get {
				if (id_isFullScreen == IntPtr.Zero)
					id_isFullScreen = JNIEnv.GetMethodID (class_ref, "isFullScreen", "()Z");
				try {

					// Uses the same dispatch rule as every accessor: virtual for exact AppAd,
					// nonvirtual for subclasses to avoid re-entering a managed override.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isFullScreen);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isFullScreen", "()Z"));
				} finally {
				}
			}
			// "(Z)V" means one boolean argument and a void return.
			[global::Android.Runtime.Register ("setFullScreen", "(Z)V", "GetSetFullScreen_ZHandler")]
			set {
				if (id_setFullScreen_Z == IntPtr.Zero)
					id_setFullScreen_Z = JNIEnv.GetMethodID (class_ref, "setFullScreen", "(Z)V");
				try {
					// A single boolean argument, so there is no reference to free afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setFullScreen_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setFullScreen", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the Height getter callback.
		/// </summary>
		static Delegate cb_getHeight;
#pragma warning disable 0169
		static Delegate GetGetHeightHandler ()
		{
			if (cb_getHeight == null)
				cb_getHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetHeight);
			return cb_getHeight;
		}

		/// <summary>
		/// Returns the managed int to Java without any conversion.
		/// </summary>
		static int n_GetHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Height;
		}

		/// <summary>
		/// Caches the delegate for the Height setter callback.
		/// </summary>
		static Delegate cb_setHeight_I;
		static Delegate GetSetHeight_IHandler ()
		{
			if (cb_setHeight_I == null)
				cb_setHeight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetHeight_I);
			return cb_setHeight_I;
		}

		/// <summary>
		/// Java's int maps directly onto the managed parameter.
		/// </summary>
		static void n_SetHeight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Height = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()I" means no arguments and an int return. No range is enforced on either side of this
		/// binding.
		/// </summary>
		[global::Android.Runtime.Register ("getHeight", "()I", "GetGetHeightHandler")]
		public virtual unsafe int Height {
			get {
				// Resolved once through class_ref and reused by every later read.
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getHeight);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHeight", "()I"));
				} finally {
				}
			}
			// "(I)V" means one int argument and a void return.
			[global::Android.Runtime.Register ("setHeight", "(I)V", "GetSetHeight_IHandler")]
			set {
				if (id_setHeight_I == IntPtr.Zero)
					id_setHeight_I = JNIEnv.GetMethodID (class_ref, "setHeight", "(I)V");
				try {
					// The int value is stored directly in the JValue, for example 250 becomes a
					// JValue holding 250, and no cleanup is needed.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHeight_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHeight", "(I)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the Html getter callback.
		/// </summary>
		static Delegate cb_getHtml;
#pragma warning disable 0169
		static Delegate GetGetHtmlHandler ()
		{
			if (cb_getHtml == null)
				cb_getHtml = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHtml);
			return cb_getHtml;
		}

		/// <summary>
		/// Converts the managed Html value into a new Java string local reference that Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetHtml (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Html);
		}

		/// <summary>
		/// Caches the delegate for the Html setter callback.
		/// </summary>
		static Delegate cb_setHtml_Ljava_lang_String_;
		static Delegate GetSetHtml_Ljava_lang_String_Handler ()
		{
			if (cb_setHtml_Ljava_lang_String_ == null)
				cb_setHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHtml_Ljava_lang_String_);
			return cb_setHtml_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the caller's string without taking its reference, then assigns it to the managed
		/// property.
		/// </summary>
		static void n_SetHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Html = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Html follows the same string pattern as EndingHtml and InvitationHtml: the getter
		/// consumes the returned reference and the setter frees the reference it creates.
		/// </summary>
		[global::Android.Runtime.Register ("getHtml", "()Ljava/lang/String;", "GetGetHtmlHandler")]
		public virtual unsafe string Html {
			get {
				if (id_getHtml == IntPtr.Zero)
					id_getHtml = JNIEnv.GetMethodID (class_ref, "getHtml", "()Ljava/lang/String;");
				try {

					// The returned reference is consumed by GetString through TransferLocalRef on
					// both branches.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHtml), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHtml", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/lang/String;)V" means one String argument and a void return.
			[global::Android.Runtime.Register ("setHtml", "(Ljava/lang/String;)V", "GetSetHtml_Ljava_lang_String_Handler")]
			set {
				if (id_setHtml_Ljava_lang_String_ == IntPtr.Zero)
					id_setHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHtml", "(Ljava/lang/String;)V");
				// Converted before the try block so the finally block always has the reference to
				// delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHtml_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHtml", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary Java string created for this assignment, whether or
					// not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the HtmlResourceUrls getter callback.
		/// </summary>
		static Delegate cb_getHtmlResourceUrls;
#pragma warning disable 0169
		static Delegate GetGetHtmlResourceUrlsHandler ()
		{
			if (cb_getHtmlResourceUrls == null)
				cb_getHtmlResourceUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHtmlResourceUrls);
			return cb_getHtmlResourceUrls;
		}

		/// <summary>
		/// Called from Java to read the managed list of ATTriple values.
		/// </summary>
		static IntPtr n_GetHtmlResourceUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed list into a local reference to a java.util.List,
			// which Java receives as the return value.
			return global::Android.Runtime.JavaList<global::CyveLor.ATTriple>.ToLocalJniHandle (__this.HtmlResourceUrls);
		}

		/// <summary>
		/// Caches the delegate for the HtmlResourceUrls setter callback.
		/// </summary>
		static Delegate cb_setHtmlResourceUrls_Ljava_util_List_;
		static Delegate GetSetHtmlResourceUrls_Ljava_util_List_Handler ()
		{
			if (cb_setHtmlResourceUrls_Ljava_util_List_ == null)
				cb_setHtmlResourceUrls_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHtmlResourceUrls_Ljava_util_List_);
			return cb_setHtmlResourceUrls_Ljava_util_List_;
		}

		static void n_SetHtmlResourceUrls_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the Java list without taking over the
			// caller's reference.
			global::System.Collections.Generic.IList<global::CyveLor.ATTriple> p0 = global::Android.Runtime.JavaList<global::CyveLor.ATTriple>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HtmlResourceUrls = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Ljava/util/List;" means a raw java.util.List return. The ATTriple element type is
		/// known only on the managed side.
		/// </summary>
		[global::Android.Runtime.Register ("getHtmlResourceUrls", "()Ljava/util/List;", "GetGetHtmlResourceUrlsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::CyveLor.ATTriple> HtmlResourceUrls {
			get {
				if (id_getHtmlResourceUrls == IntPtr.Zero)
					id_getHtmlResourceUrls = JNIEnv.GetMethodID (class_ref, "getHtmlResourceUrls", "()Ljava/util/List;");
				try {

					// TransferLocalRef hands the returned list reference to the JavaList wrapper
					// that becomes the property value.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<global::CyveLor.ATTriple>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getHtmlResourceUrls), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<global::CyveLor.ATTriple>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHtmlResourceUrls", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/util/List;)V" means one List argument and a void return.
			[global::Android.Runtime.Register ("setHtmlResourceUrls", "(Ljava/util/List;)V", "GetSetHtmlResourceUrls_Ljava_util_List_Handler")]
			set {
				if (id_setHtmlResourceUrls_Ljava_util_List_ == IntPtr.Zero)
					id_setHtmlResourceUrls_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setHtmlResourceUrls", "(Ljava/util/List;)V");
				// Creates the local list reference passed to Java. It is released in the finally
				// block below.
				IntPtr native_value = global::Android.Runtime.JavaList<global::CyveLor.ATTriple>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHtmlResourceUrls_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHtmlResourceUrls", "(Ljava/util/List;)V"), __args);
				} finally {
					// Deletes the temporary list reference even if the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the ImpressionUrls getter callback.
		/// </summary>
		static Delegate cb_getImpressionUrls;
#pragma warning disable 0169
		static Delegate GetGetImpressionUrlsHandler ()
		{
			if (cb_getImpressionUrls == null)
				cb_getImpressionUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImpressionUrls);
			return cb_getImpressionUrls;
		}

		/// <summary>
		/// Called from Java to read the managed list of strings.
		/// </summary>
		static IntPtr n_GetImpressionUrls (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string list into a Java list local reference that Java receives
			// as the return value.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ImpressionUrls);
		}

		/// <summary>
		/// Caches the delegate for the ImpressionUrls setter callback.
		/// </summary>
		static Delegate cb_setImpressionUrls_Ljava_util_List_;
		static Delegate GetSetImpressionUrls_Ljava_util_List_Handler ()
		{
			if (cb_setImpressionUrls_Ljava_util_List_ == null)
				cb_setImpressionUrls_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetImpressionUrls_Ljava_util_List_);
			return cb_setImpressionUrls_Ljava_util_List_;
		}

		/// <summary>
		/// Receives a Java list reference owned by the caller.
		/// </summary>
		static void n_SetImpressionUrls_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's list as IList<string> without taking its reference, then assigns
			// it.
			global::System.Collections.Generic.IList<string> p0 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ImpressionUrls = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same list binding as HtmlResourceUrls, but the elements are strings.
		/// </summary>
		[global::Android.Runtime.Register ("getImpressionUrls", "()Ljava/util/List;", "GetGetImpressionUrlsHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> ImpressionUrls {
			get {
				if (id_getImpressionUrls == IntPtr.Zero)
					id_getImpressionUrls = JNIEnv.GetMethodID (class_ref, "getImpressionUrls", "()Ljava/util/List;");
				try {

					// The wrapper takes over the returned local reference on both branches.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getImpressionUrls), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImpressionUrls", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/util/List;)V" means one List argument and a void return.
			[global::Android.Runtime.Register ("setImpressionUrls", "(Ljava/util/List;)V", "GetSetImpressionUrls_Ljava_util_List_Handler")]
			set {
				if (id_setImpressionUrls_Ljava_util_List_ == IntPtr.Zero)
					id_setImpressionUrls_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "setImpressionUrls", "(Ljava/util/List;)V");
				// The value becomes a local Java list reference before the try block, so the
				// finally block can always release it.
				IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setImpressionUrls_Ljava_util_List_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setImpressionUrls", "(Ljava/util/List;)V"), __args);
				} finally {
					// Frees the temporary list reference after the call, whether it succeeded or
					// threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the InvitationHtml getter callback.
		/// </summary>
		static Delegate cb_getInvitationHtml;
#pragma warning disable 0169
		static Delegate GetGetInvitationHtmlHandler ()
		{
			if (cb_getInvitationHtml == null)
				cb_getInvitationHtml = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInvitationHtml);
			return cb_getInvitationHtml;
		}

		/// <summary>
		/// Returns the managed InvitationHtml value to Java as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetInvitationHtml (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.InvitationHtml);
		}

		/// <summary>
		/// Caches the delegate for the InvitationHtml setter callback.
		/// </summary>
		static Delegate cb_setInvitationHtml_Ljava_lang_String_;
		static Delegate GetSetInvitationHtml_Ljava_lang_String_Handler ()
		{
			if (cb_setInvitationHtml_Ljava_lang_String_ == null)
				cb_setInvitationHtml_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetInvitationHtml_Ljava_lang_String_);
			return cb_setInvitationHtml_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the caller's string reference without taking ownership, then assigns the managed
		/// property.
		/// </summary>
		static void n_SetInvitationHtml_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InvitationHtml = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to getInvitationHtml with signature "()Ljava/lang/String;" and to
		/// setInvitationHtml for writes.
		/// </summary>
		[global::Android.Runtime.Register ("getInvitationHtml", "()Ljava/lang/String;", "GetGetInvitationHtmlHandler")]
		public virtual unsafe string InvitationHtml {
			get {
				if (id_getInvitationHtml == IntPtr.Zero)
					id_getInvitationHtml = JNIEnv.GetMethodID (class_ref, "getInvitationHtml", "()Ljava/lang/String;");
				try {

					// GetString consumes the returned local reference through TransferLocalRef.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getInvitationHtml), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInvitationHtml", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// "(Ljava/lang/String;)V" means one String argument and a void return.
			[global::Android.Runtime.Register ("setInvitationHtml", "(Ljava/lang/String;)V", "GetSetInvitationHtml_Ljava_lang_String_Handler")]
			set {
				if (id_setInvitationHtml_Ljava_lang_String_ == IntPtr.Zero)
					id_setInvitationHtml_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setInvitationHtml", "(Ljava/lang/String;)V");
				// Creates the temporary Java string for the call. It is released below.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setInvitationHtml_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setInvitationHtml", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the temporary string reference whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Caches the delegate for the KeepAspectRatio getter callback.
		/// </summary>
		static Delegate cb_isKeepAspectRatio;
#pragma warning disable 0169
		static Delegate GetIsKeepAspectRatioHandler ()
		{
			if (cb_isKeepAspectRatio == null)
				cb_isKeepAspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsKeepAspectRatio);
			return cb_isKeepAspectRatio;
		}

		/// <summary>
		/// Returns the managed boolean to Java, which may come from a subclass override.
		/// </summary>
		static bool n_IsKeepAspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeepAspectRatio;
		}

		/// <summary>
		/// Caches the delegate for the KeepAspectRatio setter callback.
		/// </summary>
		static Delegate cb_setKeepAspectRatio_Z;
		static Delegate GetSetKeepAspectRatio_ZHandler ()
		{
			if (cb_setKeepAspectRatio_Z == null)
				cb_setKeepAspectRatio_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetKeepAspectRatio_Z);
			return cb_setKeepAspectRatio_Z;
		}

		/// <summary>
		/// Passes the Java boolean straight to the managed setter.
		/// </summary>
		static void n_SetKeepAspectRatio_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KeepAspectRatio = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// "()Z" means no arguments and a boolean return. The setter below uses "(Z)V".
		/// </summary>
		[global::Android.Runtime.Register ("isKeepAspectRatio", "()Z", "GetIsKeepAspectRatioHandler")]
		public virtual unsafe bool KeepAspectRatio {
			get {
				if (id_isKeepAspectRatio == IntPtr.Zero)
					id_isKeepAspectRatio = JNIEnv.GetMethodID (class_ref, "isKeepAspectRatio", "()Z");
				try {

					// Virtual for exact AppAd, and nonvirtual for subclasses so that a managed
					// override calling base does not re-enter itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isKeepAspectRatio);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isKeepAspectRatio", "()Z"));
				} finally {
				}
			}
			// "(Z)V" means one boolean argument and a void return.
			[global::Android.Runtime.Register ("setKeepAspectRatio", "(Z)V", "GetSetKeepAspectRatio_ZHandler")]
			set {
				if (id_setKeepAspectRatio_Z == IntPtr.Zero)
					id_setKeepAspectRatio_Z = JNIEnv.GetMethodID (class_ref, "setKeepAspectRatio", "(Z)V");
				try {
					// A boolean argument leaves no reference to release.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setKeepAspectRatio_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setKeepAspectRatio", "(Z)V"), __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// This is the only callback cache for MarketplaceAppId, because the property has a getter
		/// but no setter.
		/// </summary>
		static Delegate cb_getMarketplaceAppId;
#pragma warning disable 0169
		static Delegate GetGetMarketplaceAppIdHandler ()
		{
			if (cb_getMarketplaceAppId == null)
				cb_getMarketplaceAppId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarketplaceAppId);
			return cb_getMarketplaceAppId;
		}

		/// <summary>
		/// Called from Java to read MarketplaceAppId through a managed override. It returns a new
		/// Java string local reference.
		/// </summary>
		static IntPtr n_GetMarketplaceAppId (IntPtr jnienv, IntPtr native__this)
		{
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MarketplaceAppId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from C#: no setter is bound, so assigning this property does not compile.
		/// </summary>
		[global::Android.Runtime.Register ("getMarketplaceAppId", "()Ljava/lang/String;", "GetGetMarketplaceAppIdHandler")]
		public virtual unsafe string MarketplaceAppId {
			get {
				if (id_getMarketplaceAppId == IntPtr.Zero)
					id_getMarketplaceAppId = JNIEnv.GetMethodID (class_ref, "getMarketplaceAppId", "()Ljava/lang/String;");
				try {

					// GetString consumes the returned reference through TransferLocalRef on both
					// branches.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMarketplaceAppId), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarketplaceAppId", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID cache used by the accessors, one field per bound Java method, nineteen in all.
		/// Zero means not yet resolved. The first access fills a field through class_ref, and JNI
		/// keeps the ID valid while the class stays loaded.
		/// </summary>
		static IntPtr id_isDisplayOnComplete;
		static IntPtr id_setDisplayOnComplete_Z;
		static IntPtr id_getEndingHtml;
		static IntPtr id_setEndingHtml_Ljava_lang_String_;
		static IntPtr id_isFullScreen;
		static IntPtr id_setFullScreen_Z;
		static IntPtr id_getHeight;
		static IntPtr id_setHeight_I;
		static IntPtr id_getHtml;
		static IntPtr id_setHtml_Ljava_lang_String_;
		static IntPtr id_getHtmlResourceUrls;
		static IntPtr id_setHtmlResourceUrls_Ljava_util_List_;
		static IntPtr id_getImpressionUrls;
		static IntPtr id_setImpressionUrls_Ljava_util_List_;
		static IntPtr id_getInvitationHtml;
		static IntPtr id_setInvitationHtml_Ljava_lang_String_;
		static IntPtr id_isKeepAspectRatio;
		static IntPtr id_setKeepAspectRatio_Z;
		static IntPtr id_getMarketplaceAppId;
	}
}
