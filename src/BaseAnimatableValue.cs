/*
 * Abstract managed base of the bound animatable values; its one constructor hands an existing Java
 * reference and ownership flag to Java.Lang.Object.
 */
using System;
using Android.Runtime;

namespace Com.Airbnb.Lottie.Model.Animatable;

[global::Android.Runtime.Register ("com/airbnb/lottie/model/animatable/BaseAnimatableValue", DoNotGenerateAcw=true)]
public abstract class BaseAnimatableValue : global::Java.Lang.Object {

	protected BaseAnimatableValue (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
