// Stand-in for Mono.Android, the Android runtime's binding layer: the managed peer of a Java object.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang;

public class Object {

	readonly IntPtr handle;

	/// <summary>
	/// Keeps a global reference to the Java object; a transferred local reference is deleted.
	/// </summary>
	public Object (IntPtr javaReference, JniHandleOwnership transfer)
	{
		handle = JNIEnv.NewGlobalRef (javaReference);
		if (transfer == JniHandleOwnership.TransferLocalRef)
			JNIEnv.DeleteLocalRef (javaReference);
	}

	public IntPtr Handle {
		get { return handle; }
	}

	protected virtual IntPtr ThresholdClass {
		get { return IntPtr.Zero; }
	}

	protected virtual global::System.Type ThresholdType {
		get { return typeof (Object); }
	}

	/// <summary>
	/// Wraps a Java reference in a T through its (IntPtr, JniHandleOwnership) constructor; 0 gives null.
	/// </summary>
	public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : Object
	{
		if (handle == IntPtr.Zero)
			return null;
		const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		return (T) Activator.CreateInstance (typeof (T), flags, null, new object [] { handle, transfer }, null)!;
	}

	public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : Object
	{
		return GetObject<T> (handle, transfer);
	}

	public override string ToString ()
	{
		return JNIEnv.JavaToString (handle);
	}
}
