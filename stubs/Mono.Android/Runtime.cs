// Stand-in for Mono.Android, the Android runtime's binding layer: the attribute, handle and
// argument types that the generated bindings use.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime;

[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field)]
public sealed class RegisterAttribute : Attribute {

	public RegisterAttribute (string name)
	{
	}

	public RegisterAttribute (string name, string signature, string connector)
	{
	}

	public bool DoNotGenerateAcw { get; set; }
}

public enum JniHandleOwnership {
	DoNotTransfer = 0,
	TransferLocalRef = 1,
}

/// <summary>
/// jni.h's jvalue: one argument of a JNI call, 8 bytes, its value at offset 0.
/// </summary>
[StructLayout (LayoutKind.Explicit, Size = 8)]
public struct JValue {

	[FieldOffset (0)] float f;
	[FieldOffset (0)] IntPtr l;

	public JValue (float value)
	{
		this = default;
		f = value;
	}

	public JValue (IntPtr value)
	{
		this = default;
		l = value;
	}

	public JValue (Java.Lang.Object? value) : this (value == null ? IntPtr.Zero : value.Handle)
	{
	}
}

public static class JNINativeWrapper {

	public static Delegate CreateDelegate (Delegate dlg)
	{
		return dlg;
	}
}
