/*
 * Exposes the Java object's media local path and seven lists of media URL strings as C# properties
 * that work in both directions across JNI. In one direction, a property getter or setter looks up
 * and caches a Java method ID, then calls the Java accessor on Handle and converts the result or
 * argument between Java and .NET types. In the other direction, each Register attribute names a
 * static handler factory whose cached delegate lets Java call into an n_ method. That method finds
 * the managed peer and runs the (possibly overridden) C# property. All caches are static fields
 * shared by every instance and filled lazily on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace CyveLor {
	public partial class AppAd : global::Java.Lang.Object {

		/// <summary>
		/// Returns the delegate that the Register attribute on the MediaLocalPath getter names, so
		/// that Java calls to getMediaLocalPath can reach the managed n_GetMediaLocalPath. The
		/// first call creates it, and later calls reuse the same instance.
		/// </summary>
		static Delegate GetGetMediaLocalPathHandler () {
			// The cached delegate is kept in a static field so it stays reachable while native
			// code may still call through it. Creating it once also means repeated registrations
			// share one wrapper.
			if (cb_getMediaLocalPath == null)
				cb_getMediaLocalPath = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaLocalPath);
			return cb_getMediaLocalPath;
		}

		/// <summary>
		/// Runs when Java invokes getMediaLocalPath on an object that has a managed peer. It
		/// returns a new local Java string reference built from the managed property's value.
		/// </summary>
		static IntPtr n_GetMediaLocalPath (IntPtr jnienv, IntPtr native__this) {
			// DoNotTransfer because native__this belongs to the JNI caller; the handle is only
			// used to look up the existing managed peer and is not released here.
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual C# property, so a managed subclass override supplies the
			// value handed back to Java.
			return JNIEnv.NewString (__this.MediaLocalPath);
		}

		/// <summary>
		/// Handler factory for the setMediaLocalPath registration; it follows the same lazy
		/// create-and-cache rule as the getter's factory above.
		/// </summary>
		static Delegate GetSetMediaLocalPath_Ljava_lang_String_Handler () {
			if (cb_setMediaLocalPath_Ljava_lang_String_ == null)
				cb_setMediaLocalPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaLocalPath_Ljava_lang_String_);
			return cb_setMediaLocalPath_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calls to setMediaLocalPath(String): converts the Java string
		/// argument and stores it through the managed property setter.
		/// </summary>
		static void n_SetMediaLocalPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference is owned by the Java caller, so it is read without taking
			// ownership and is not deleted here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets an override run; without an override,
			// the base setter calls back into Java's setMediaLocalPath.
			__this.MediaLocalPath = p0;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaLocalPath' and count(parameter)=0]"
		public virtual unsafe string MediaLocalPath {
			// Ties this getter to the Java method name and JNI signature "()Ljava/lang/String;"
			// and names the handler factory used when a managed subclass overrides the property.
			[Register ("getMediaLocalPath", "()Ljava/lang/String;", "GetGetMediaLocalPathHandler")]
			get {
				// The method ID is resolved against class_ref once and cached in a static field;
				// IntPtr.Zero marks "not looked up yet".
				if (id_getMediaLocalPath == IntPtr.Zero)
					id_getMediaLocalPath = JNIEnv.GetMethodID (class_ref, "getMediaLocalPath", "()Ljava/lang/String;");
				try {
					// When the runtime type is exactly ThresholdType, a normal virtual call is
					// made so any Java-side override runs. For a managed subclass the else branch
					// calls non-virtually on ThresholdClass, which reaches the Java implementation
					// instead of dispatching back into the managed override and recursing. That
					// non-virtual path looks up its method ID on every call rather than caching
					// it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMediaLocalPath), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaLocalPath", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter registration for setMediaLocalPath with signature "(Ljava/lang/String;)V";
			// Java calls are routed through the handler factory named here.
			[Register ("setMediaLocalPath", "(Ljava/lang/String;)V", "GetSetMediaLocalPath_Ljava_lang_String_Handler")]
			set {
				// Cached the same way as the getter's ID, in its own static field, because the
				// setter is a different Java method.
				if (id_setMediaLocalPath_Ljava_lang_String_ == IntPtr.Zero)
					id_setMediaLocalPath_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMediaLocalPath", "(Ljava/lang/String;)V");
				// Creates a local Java string reference before the try block, so the finally below
				// only deletes a reference that was actually created.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					// A single JValue on the stack holds the one argument; stackalloc needs no
					// cleanup and lives only for this call.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Same dispatch choice as the getter: virtual call for the exact bound type,
					// and non-virtual call on ThresholdClass for managed subclasses to avoid
					// re-entering an override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaLocalPath_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaLocalPath", "(Ljava/lang/String;)V"), __args);
				} finally {
					// Releases the local string reference even if the Java call throws. Without
					// this, each set would leave a local reference behind in the current JNI
					// frame.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Handler factory for getMediaMuteUrls; it creates the delegate for n_GetMediaMuteUrls
		/// once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetGetMediaMuteUrlsHandler () {
			if (cb_getMediaMuteUrls == null)
				cb_getMediaMuteUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaMuteUrls);
			return cb_getMediaMuteUrls;
		}

		/// <summary>
		/// Java-to-managed path for getMediaMuteUrls: finds the peer from the borrowed handle and
		/// hands Java a list reference.
		/// </summary>
		static IntPtr n_GetMediaMuteUrls (IntPtr jnienv, IntPtr native__this) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed IList<string> from the property is turned into a local JNI handle that
			// Java receives as the method's return value.
			return JavaList<string>.ToLocalJniHandle (__this.MediaMuteUrls);
		}

		/// <summary>
		/// Caches the delegate that routes Java's setMediaMuteUrls(ArrayList) to
		/// n_SetMediaMuteUrls_Ljava_util_ArrayList_.
		/// </summary>
		static Delegate GetSetMediaMuteUrls_Ljava_util_ArrayList_Handler () {
			if (cb_setMediaMuteUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaMuteUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaMuteUrls_Ljava_util_ArrayList_);
			return cb_setMediaMuteUrls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Called by Java when setMediaMuteUrls is invoked on an object with a managed peer.
		/// </summary>
		static void n_SetMediaMuteUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as an IList<string> without taking ownership of the
			// caller's handle.
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual setter, so an override sees the list; the base
			// implementation forwards it back to Java.
			__this.MediaMuteUrls = p0;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaMuteUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaMuteUrls {
			// Java signature "()Ljava/util/ArrayList;" — the Java getter is declared to return an
			// ArrayList, exposed here as IList<string>.
			[Register ("getMediaMuteUrls", "()Ljava/util/ArrayList;", "GetGetMediaMuteUrlsHandler")]
			get {
				// Same lazy method-ID cache as MediaLocalPath, held in a field specific to this
				// getter.
				if (id_getMediaMuteUrls == IntPtr.Zero)
					id_getMediaMuteUrls = JNIEnv.GetMethodID (class_ref, "getMediaMuteUrls", "()Ljava/util/ArrayList;");
				try {
					// TransferLocalRef hands the returned local reference to FromJniHandle, which
					// becomes responsible for it. The caller must not delete the reference itself.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaMuteUrls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaMuteUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Registers the setter against setMediaMuteUrls with one ArrayList parameter.
			[Register ("setMediaMuteUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaMuteUrls_Ljava_util_ArrayList_Handler")]
			set {
				// First use resolves the setter's method ID; later sets reuse it.
				if (id_setMediaMuteUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaMuteUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaMuteUrls", "(Ljava/util/ArrayList;)V");
				// Converts the managed list into a local JNI handle. That handle is the single
				// argument and is deleted in the finally block.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The exact-type check decides between a virtual call and a non-virtual call
					// on ThresholdClass, as described for MediaLocalPath.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaMuteUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaMuteUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Deletes the local list reference on both the normal and the exception path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Pause-list handler factory: same create-once, cache-in-static behavior as the other
		/// factories.
		/// </summary>
		static Delegate GetGetMediaPauseUrlsHandler () {
			if (cb_getMediaPauseUrls == null)
				cb_getMediaPauseUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaPauseUrls);
			return cb_getMediaPauseUrls;
		}

		/// <summary>
		/// Returns Java a local handle for the managed MediaPauseUrls value, which an override may
		/// supply.
		/// </summary>
		static IntPtr n_GetMediaPauseUrls (IntPtr jnienv, IntPtr native__this) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.MediaPauseUrls);
		}

		/// <summary>
		/// Caches the delegate for Java's setMediaPauseUrls(ArrayList) callback.
		/// </summary>
		static Delegate GetSetMediaPauseUrls_Ljava_util_ArrayList_Handler () {
			if (cb_setMediaPauseUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaPauseUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaPauseUrls_Ljava_util_ArrayList_);
			return cb_setMediaPauseUrls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Applies a pause list coming from Java to the managed peer through the virtual setter.
		/// </summary>
		static void n_SetMediaPauseUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaPauseUrls = p0;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaPauseUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaPauseUrls {
			// Binds the getter to getMediaPauseUrls with an ArrayList return type.
			[Register ("getMediaPauseUrls", "()Ljava/util/ArrayList;", "GetGetMediaPauseUrlsHandler")]
			get {
				if (id_getMediaPauseUrls == IntPtr.Zero)
					id_getMediaPauseUrls = JNIEnv.GetMethodID (class_ref, "getMediaPauseUrls", "()Ljava/util/ArrayList;");
				try {
					// Subclass-aware dispatch; the returned local reference is passed with
					// ownership to the list wrapper.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaPauseUrls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaPauseUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Registers the setter for setMediaPauseUrls; the delegate comes from the factory
			// named here.
			[Register ("setMediaPauseUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaPauseUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaPauseUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaPauseUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaPauseUrls", "(Ljava/util/ArrayList;)V");
				// The local list handle built here must survive until the Java call returns, which
				// is why it is deleted only in finally.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaPauseUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaPauseUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Frees the argument reference once the call is finished.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Factory for the MediaProgress25Urls getter callback, cached after its first creation.
		/// </summary>
		static Delegate GetGetMediaProgress25UrlsHandler () {
			if (cb_getMediaProgress25Urls == null)
				cb_getMediaProgress25Urls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaProgress25Urls);
			return cb_getMediaProgress25Urls;
		}

		/// <summary>
		/// Java-initiated read of MediaProgress25Urls, returned as a local list handle.
		/// </summary>
		static IntPtr n_GetMediaProgress25Urls (IntPtr jnienv, IntPtr native__this) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.MediaProgress25Urls);
		}

		/// <summary>
		/// Factory for the setMediaProgress25Urls callback delegate.
		/// </summary>
		static Delegate GetSetMediaProgress25Urls_Ljava_util_ArrayList_Handler () {
			if (cb_setMediaProgress25Urls_Ljava_util_ArrayList_ == null)
				cb_setMediaProgress25Urls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaProgress25Urls_Ljava_util_ArrayList_);
			return cb_setMediaProgress25Urls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-initiated write of MediaProgress25Urls; the incoming handle is borrowed, not owned.
		/// </summary>
		static void n_SetMediaProgress25Urls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaProgress25Urls = p0;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaProgress25Urls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaProgress25Urls {
			// Getter registration for getMediaProgress25Urls.
			[Register ("getMediaProgress25Urls", "()Ljava/util/ArrayList;", "GetGetMediaProgress25UrlsHandler")]
			get {
				// Static per-method ID cache shared by all instances; it is filled on the first
				// access from any instance.
				if (id_getMediaProgress25Urls == IntPtr.Zero)
					id_getMediaProgress25Urls = JNIEnv.GetMethodID (class_ref, "getMediaProgress25Urls", "()Ljava/util/ArrayList;");
				try {
					// A managed subclass goes through the non-virtual branch so the Java
					// implementation runs rather than the managed override.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaProgress25Urls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaProgress25Urls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter registration for setMediaProgress25Urls.
			[Register ("setMediaProgress25Urls", "(Ljava/util/ArrayList;)V", "GetSetMediaProgress25Urls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaProgress25Urls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaProgress25Urls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaProgress25Urls", "(Ljava/util/ArrayList;)V");
				// The managed list is converted to a local handle before the try, so the finally
				// only runs once the handle exists.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaProgress25Urls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaProgress25Urls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// The local reference is released whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Factory for the MediaProgress50Urls getter callback.
		/// </summary>
		static Delegate GetGetMediaProgress50UrlsHandler () {
			if (cb_getMediaProgress50Urls == null)
				cb_getMediaProgress50Urls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaProgress50Urls);
			return cb_getMediaProgress50Urls;
		}

		/// <summary>
		/// Returns MediaProgress50Urls to Java as a local list reference.
		/// </summary>
		static IntPtr n_GetMediaProgress50Urls (IntPtr jnienv, IntPtr native__this) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.MediaProgress50Urls);
		}

		/// <summary>
		/// Factory for the setMediaProgress50Urls callback.
		/// </summary>
		static Delegate GetSetMediaProgress50Urls_Ljava_util_ArrayList_Handler () {
			if (cb_setMediaProgress50Urls_Ljava_util_ArrayList_ == null)
				cb_setMediaProgress50Urls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaProgress50Urls_Ljava_util_ArrayList_);
			return cb_setMediaProgress50Urls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Stores a Java-supplied list into MediaProgress50Urls via the virtual setter.
		/// </summary>
		static void n_SetMediaProgress50Urls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaProgress50Urls = p0;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaProgress50Urls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaProgress50Urls {
			// Getter registration for getMediaProgress50Urls.
			[Register ("getMediaProgress50Urls", "()Ljava/util/ArrayList;", "GetGetMediaProgress50UrlsHandler")]
			get {
				if (id_getMediaProgress50Urls == IntPtr.Zero)
					id_getMediaProgress50Urls = JNIEnv.GetMethodID (class_ref, "getMediaProgress50Urls", "()Ljava/util/ArrayList;");
				try {
					// Virtual call for the exact bound type; otherwise a non-virtual call with an
					// uncached method ID lookup on ThresholdClass.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaProgress50Urls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaProgress50Urls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter registration for setMediaProgress50Urls.
			[Register ("setMediaProgress50Urls", "(Ljava/util/ArrayList;)V", "GetSetMediaProgress50Urls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaProgress50Urls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaProgress50Urls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaProgress50Urls", "(Ljava/util/ArrayList;)V");
				// Builds the one argument as a local list handle.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaProgress50Urls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaProgress50Urls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Balances the local reference created for the argument.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Factory for the MediaProgress75Urls getter callback.
		/// </summary>
		static Delegate GetGetMediaProgress75UrlsHandler () {
			if (cb_getMediaProgress75Urls == null)
				cb_getMediaProgress75Urls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaProgress75Urls);
			return cb_getMediaProgress75Urls;
		}

		/// <summary>
		/// Returns MediaProgress75Urls to Java as a local list reference.
		/// </summary>
		static IntPtr n_GetMediaProgress75Urls (IntPtr jnienv, IntPtr native__this) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.MediaProgress75Urls);
		}

		/// <summary>
		/// Factory for the setMediaProgress75Urls callback.
		/// </summary>
		static Delegate GetSetMediaProgress75Urls_Ljava_util_ArrayList_Handler () {
			if (cb_setMediaProgress75Urls_Ljava_util_ArrayList_ == null)
				cb_setMediaProgress75Urls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaProgress75Urls_Ljava_util_ArrayList_);
			return cb_setMediaProgress75Urls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Applies a Java-supplied list to MediaProgress75Urls.
		/// </summary>
		static void n_SetMediaProgress75Urls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaProgress75Urls = p0;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaProgress75Urls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaProgress75Urls {
			// Getter registration for getMediaProgress75Urls.
			[Register ("getMediaProgress75Urls", "()Ljava/util/ArrayList;", "GetGetMediaProgress75UrlsHandler")]
			get {
				if (id_getMediaProgress75Urls == IntPtr.Zero)
					id_getMediaProgress75Urls = JNIEnv.GetMethodID (class_ref, "getMediaProgress75Urls", "()Ljava/util/ArrayList;");
				try {
					// The same exact-type dispatch rule as every accessor in this class.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaProgress75Urls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaProgress75Urls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter registration for setMediaProgress75Urls.
			[Register ("setMediaProgress75Urls", "(Ljava/util/ArrayList;)V", "GetSetMediaProgress75Urls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaProgress75Urls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaProgress75Urls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaProgress75Urls", "(Ljava/util/ArrayList;)V");
				// Creates the argument handle; ownership stays here until the finally block.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaProgress75Urls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaProgress75Urls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Releases the argument handle after the Java call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Factory for the MediaReplayUrls getter callback.
		/// </summary>
		static Delegate GetGetMediaReplayUrlsHandler () {
			if (cb_getMediaReplayUrls == null)
				cb_getMediaReplayUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaReplayUrls);
			return cb_getMediaReplayUrls;
		}

		/// <summary>
		/// Returns MediaReplayUrls to Java, using the managed override if one exists.
		/// </summary>
		static IntPtr n_GetMediaReplayUrls (IntPtr jnienv, IntPtr native__this) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.MediaReplayUrls);
		}

		/// <summary>
		/// Factory for the setMediaReplayUrls callback.
		/// </summary>
		static Delegate GetSetMediaReplayUrls_Ljava_util_ArrayList_Handler () {
			if (cb_setMediaReplayUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaReplayUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaReplayUrls_Ljava_util_ArrayList_);
			return cb_setMediaReplayUrls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Stores a Java-supplied list into MediaReplayUrls.
		/// </summary>
		static void n_SetMediaReplayUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaReplayUrls = p0;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaReplayUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaReplayUrls {
			// Getter registration for getMediaReplayUrls.
			[Register ("getMediaReplayUrls", "()Ljava/util/ArrayList;", "GetGetMediaReplayUrlsHandler")]
			get {
				if (id_getMediaReplayUrls == IntPtr.Zero)
					id_getMediaReplayUrls = JNIEnv.GetMethodID (class_ref, "getMediaReplayUrls", "()Ljava/util/ArrayList;");
				try {
					// Ownership of the returned local reference moves to the wrapper created by
					// FromJniHandle.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaReplayUrls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaReplayUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter registration for setMediaReplayUrls.
			[Register ("setMediaReplayUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaReplayUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaReplayUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaReplayUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaReplayUrls", "(Ljava/util/ArrayList;)V");
				// Converts the value to a local handle for the single JValue argument.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaReplayUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaReplayUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Frees that handle on every exit path.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Factory for the MediaResumeUrls getter callback.
		/// </summary>
		static Delegate GetGetMediaResumeUrlsHandler () {
			if (cb_getMediaResumeUrls == null)
				cb_getMediaResumeUrls = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMediaResumeUrls);
			return cb_getMediaResumeUrls;
		}

		/// <summary>
		/// Returns MediaResumeUrls to Java as a local list handle.
		/// </summary>
		static IntPtr n_GetMediaResumeUrls (IntPtr jnienv, IntPtr native__this) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<string>.ToLocalJniHandle (__this.MediaResumeUrls);
		}

		/// <summary>
		/// Factory for the setMediaResumeUrls callback.
		/// </summary>
		static Delegate GetSetMediaResumeUrls_Ljava_util_ArrayList_Handler () {
			if (cb_setMediaResumeUrls_Ljava_util_ArrayList_ == null)
				cb_setMediaResumeUrls_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMediaResumeUrls_Ljava_util_ArrayList_);
			return cb_setMediaResumeUrls_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Writes a Java-supplied list into MediaResumeUrls through the virtual setter.
		/// </summary>
		static void n_SetMediaResumeUrls_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0) {
			global::CyveLor.AppAd __this = global::Java.Lang.Object.GetObject<global::CyveLor.AppAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IList<string> p0 = JavaList<string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaResumeUrls = p0;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.dratelin.android.module']/class[@name='AppAd']/method[@name='getMediaResumeUrls' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<string> MediaResumeUrls {
			// Resume tracking addresses. Same calling rules as MediaMuteUrls.
			[Register ("getMediaResumeUrls", "()Ljava/util/ArrayList;", "GetGetMediaResumeUrlsHandler")]
			get {
				// Lazily cached method ID for getMediaResumeUrls.
				if (id_getMediaResumeUrls == IntPtr.Zero)
					id_getMediaResumeUrls = JNIEnv.GetMethodID (class_ref, "getMediaResumeUrls", "()Ljava/util/ArrayList;");
				try {
					// Chooses a virtual or non-virtual call based on whether this is exactly the
					// bound type.
					if (GetType () == ThresholdType)
						return JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMediaResumeUrls), JniHandleOwnership.TransferLocalRef);
					else
						return JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMediaResumeUrls", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Setter registration for setMediaResumeUrls.
			[Register ("setMediaResumeUrls", "(Ljava/util/ArrayList;)V", "GetSetMediaResumeUrls_Ljava_util_ArrayList_Handler")]
			set {
				if (id_setMediaResumeUrls_Ljava_util_ArrayList_ == IntPtr.Zero)
					id_setMediaResumeUrls_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "setMediaResumeUrls", "(Ljava/util/ArrayList;)V");
				// The argument handle is created outside the try, so a failed conversion leaves
				// nothing to delete.
				IntPtr native_p0 = JavaList<string>.ToLocalJniHandle (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setMediaResumeUrls_Ljava_util_ArrayList_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMediaResumeUrls", "(Ljava/util/ArrayList;)V"), __args);
				} finally {
					// Deletes the local reference after the Java call.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Delegates created by the Get...Handler factories, one per Java accessor. Each stays null
		/// until its factory first runs and is never cleared after that.
		/// </summary>
		static Delegate cb_getMediaLocalPath;
		static Delegate cb_setMediaLocalPath_Ljava_lang_String_;
		static Delegate cb_getMediaMuteUrls;
		static Delegate cb_setMediaMuteUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaPauseUrls;
		static Delegate cb_setMediaPauseUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaProgress25Urls;
		static Delegate cb_setMediaProgress25Urls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaProgress50Urls;
		static Delegate cb_setMediaProgress50Urls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaProgress75Urls;
		static Delegate cb_setMediaProgress75Urls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaReplayUrls;
		static Delegate cb_setMediaReplayUrls_Ljava_util_ArrayList_;
		static Delegate cb_getMediaResumeUrls;
		static Delegate cb_setMediaResumeUrls_Ljava_util_ArrayList_;

		/// <summary>
		/// Cached JNI method IDs, one per accessor. Each is IntPtr.Zero until its first use and is
		/// resolved against class_ref. The non-virtual subclass path does not use these fields.
		/// </summary>
		static IntPtr id_getMediaLocalPath;
		static IntPtr id_setMediaLocalPath_Ljava_lang_String_;
		static IntPtr id_getMediaMuteUrls;
		static IntPtr id_setMediaMuteUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaPauseUrls;
		static IntPtr id_setMediaPauseUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaProgress25Urls;
		static IntPtr id_setMediaProgress25Urls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaProgress50Urls;
		static IntPtr id_setMediaProgress50Urls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaProgress75Urls;
		static IntPtr id_setMediaProgress75Urls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaReplayUrls;
		static IntPtr id_setMediaReplayUrls_Ljava_util_ArrayList_;
		static IntPtr id_getMediaResumeUrls;
		static IntPtr id_setMediaResumeUrls_Ljava_util_ArrayList_;
	}
}
