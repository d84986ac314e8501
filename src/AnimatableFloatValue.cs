/*
 * Managed peer of the Java AnimatableFloatValue, a BaseAnimatableValue; it only wraps an existing
 * Java reference, never creating one.
 */
using System;
using Android.Runtime;

namespace Com.Airbnb.Lottie.Model.Animatable;

[global::Android.Runtime.Register ("com/airbnb/lottie/model/animatable/AnimatableFloatValue", DoNotGenerateAcw=true)]
public class AnimatableFloatValue : global::Com.Airbnb.Lottie.Model.Animatable.BaseAnimatableValue {

	protected AnimatableFloatValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
