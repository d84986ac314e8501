/*
 * Managed peer of the Java AnimatableColorValue, a BaseAnimatableValue; it only wraps an existing
 * Java reference, never creating one.
 */
using System;
using Android.Runtime;

namespace Com.Airbnb.Lottie.Model.Animatable;

[global::Android.Runtime.Register ("com/airbnb/lottie/model/animatable/AnimatableColorValue", DoNotGenerateAcw=true)]
public class AnimatableColorValue : global::Com.Airbnb.Lottie.Model.Animatable.BaseAnimatableValue {

	protected AnimatableColorValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
