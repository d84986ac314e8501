/*
 * Managed peer of the Java LottieComposition, with nothing but a constructor that wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Airbnb.Lottie;

[global::Android.Runtime.Register ("com/airbnb/lottie/LottieComposition", DoNotGenerateAcw=true)]
public class LottieComposition : global::Java.Lang.Object {

	protected LottieComposition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
