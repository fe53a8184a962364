/*
 * Declares the managed view of a Java video-player interface. Each member's Register attribute
 * maps it to a Java method name and JNI signature. It also names a handler getter on
 * IATPlayerInterfaceInvoker, through which Java calls reach the managed implementation.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Nativead
{
	/// <summary>
	/// Java calls through this interface are routed via IATPlayerInterfaceInvoker in the
	/// CyveLor assembly.
	/// </summary>
	[Register ("com/dratelin/android/nativead/ATPlayerInterface", "", "Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker")]
	public interface IATPlayerInterface : IJavaObject, IDisposable
	{
		int CurrentPostion {
			[Register ("getCurrentPostion", "()I", "GetGetCurrentPostionHandler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
			get;
		}

		int Duration {
			[Register ("getDuration", "()I", "GetGetDurationHandler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
			get;
		}

		/// <summary>
		/// ()J is a Java long, which is why this getter returns a 64-bit value while the other
		/// getters return int.
		/// </summary>
		long InitialBufferTime {
			[Register ("getInitialBufferTime", "()J", "GetGetInitialBufferTimeHandler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
			get;
		}

		ATVideoState State {
			[Register ("getState", "()Lcom/dratelin/android/nativead/ATVideoState;", "GetGetStateHandler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
			get;
		}

		/// <summary>
		/// (Z)V takes one Java boolean and returns nothing.
		/// </summary>
		[Register ("mute", "(Z)V", "GetMute_ZHandler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
		void Mute(bool p0);

		[Register ("pause", "()V", "GetPauseHandler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
		void Pause();

		[Register ("play", "()V", "GetPlayHandler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
		void Play();

		/// <summary>
		/// The listener crosses into Java as an ATVideoStateChangeListener object, so the argument
		/// must be a Java-bridged object.
		/// </summary>
		[Register ("setVideoStateChangeListener", "(Lcom/dratelin/android/nativead/ATVideoStateChangeListener;)V", "GetSetVideoStateChangeListener_Lcom_dratelin_android_nativead_ATVideoStateChangeListener_Handler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
		void SetVideoStateChangeListener(IATVideoStateChangeListener p0);

		[Register ("setup", "(Landroid/net/Uri;)V", "GetSetup_Landroid_net_Uri_Handler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
		void Setup(global::Android.Net.Uri p0);

		[Register ("stop", "()V", "GetStopHandler:Com.Dratelin.Android.Nativead.IATPlayerInterfaceInvoker, CyveLor")]
		void Stop();
	}
}
