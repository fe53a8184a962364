/*
 * ATTriple binds the Java class com/dratelin/android/util/ATTriple. Its no-argument constructor
 * creates a new Java instance and attaches this peer to it. The class reference is cached in
 * java_class_handle and the <init> method id in id_ctor, so each is looked up only once.
 */
using System;
using Android.Runtime;

namespace CyveLor
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATTriple']"
	[global::Android.Runtime.Register ("com/dratelin/android/util/ATTriple", DoNotGenerateAcw=true)]
	public class ATTriple : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dratelin/android/util/ATTriple", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ATTriple); }
		}

		protected ATTriple (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dratelin.android.util']/class[@name='ATTriple']/constructor[@name='ATTriple' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ATTriple () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this peer, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own generated Java class, not of
			// ATTriple, so that its overrides are reachable from Java.
			if (GetType () != typeof (ATTriple)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The local reference returned here is handed to the peer by TransferLocalRef.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
