/*
 * Declares the managed view of a Java callback that receives a MediaPlayer and an ATVideoState.
 * Register routes Java calls to Notify through IATVideoStateChangeListenerInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Nativead
{
	[Register ("com/dratelin/android/nativead/ATVideoStateChangeListener", "", "Com.Dratelin.Android.Nativead.IATVideoStateChangeListenerInvoker")]
	public interface IATVideoStateChangeListener : IJavaObject, IDisposable
	{
		[Register ("notify", "(Landroid/media/MediaPlayer;Lcom/dratelin/android/nativead/ATVideoState;)V", "GetNotify_Landroid_media_MediaPlayer_Lcom_dratelin_android_nativead_ATVideoState_Handler:Com.Dratelin.Android.Nativead.IATVideoStateChangeListenerInvoker, CyveLor")]
		void Notify(global::Android.Media.MediaPlayer p0, ATVideoState p1);
	}
}
