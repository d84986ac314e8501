/*
 * Managed peer of the Java DocumentData, the type that text-frame value factories return; it only
 * wraps existing Java references.
 */
using System;
using Android.Runtime;

namespace Com.Airbnb.Lottie.Model;

[global::Android.Runtime.Register ("com/airbnb/lottie/model/DocumentData", DoNotGenerateAcw=true)]
public class DocumentData : global::Java.Lang.Object {

	protected DocumentData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
}
