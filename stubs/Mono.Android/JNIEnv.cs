// Stand-in for Mono.Android, the Android runtime's binding layer: JNIEnv's calls go through JNI to a
// desktop Java VM (OpenJDK), started on first use with every .jar beside the assemblies on its class path.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Android.Runtime;

public static unsafe class JNIEnv {

	struct JavaVMInitArgs {
		public int version;
		public int nOptions;
		public IntPtr* options;
		public byte ignoreUnrecognized;
	}

	static IntPtr vm;
	static readonly object vm_lock = new object ();
	[ThreadStatic] static IntPtr env;

	/// <summary>
	/// This thread's JNIEnv*: the first use starts the VM, a later thread attaches to it.
	/// </summary>
	static IntPtr Env {
		// Unlike Mono.Android, whose JNIEnv works inside the Java VM that the Android runtime
		// already hosts, this stub loads libjvm itself and starts a VM on the first call,
		// attaching each later thread and caching its pointer per thread.
		get {
			if (env != IntPtr.Zero)
				return env;
			IntPtr e;
			lock (vm_lock) {
				if (vm == IntPtr.Zero)
					StartVM (&e);
				else if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) Slot (vm, 4)) (vm, &e, IntPtr.Zero) != 0)
					throw new Exception ("AttachCurrentThread failed");
			}
			return env = e;
		}
	}

	static void StartVM (IntPtr* e)
	{
		const string libjvm = "lib/server/libjvm.so";
		string? home = Environment.GetEnvironmentVariable ("JAVA_HOME");
		if (home == null || !File.Exists (Path.Combine (home, libjvm)))
			home = "/usr/lib/jvm/default-java";
		var create = (delegate* unmanaged<IntPtr*, IntPtr*, JavaVMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (Path.Combine (home, libjvm)), "JNI_CreateJavaVM");
		IntPtr* option = stackalloc IntPtr [2];
		option [0] = Marshal.StringToCoTaskMemUTF8 ("-Djava.class.path=" + string.Join (':', Directory.GetFiles (AppContext.BaseDirectory, "*.jar")));
		option [1] = IntPtr.Zero;
		var args = new JavaVMInitArgs { version = 0x00010008, nOptions = 1, options = option };
		IntPtr created;
		int result = create (&created, e, &args);
		Marshal.FreeCoTaskMem (option [0]);
		if (result != 0)
			throw new Exception ($"JNI_CreateJavaVM failed: {result}");
		vm = created;
	}

	/// <summary>
	/// Entry index of a JNI function table (JNINativeInterface_ or JNIInvokeInterface_ in jni.h).
	/// </summary>
	static IntPtr Slot (IntPtr table, int index)
	{
		return Marshal.ReadIntPtr (Marshal.ReadIntPtr (table), index * IntPtr.Size);
	}

	/// <summary>
	/// Turns a pending Java exception into a managed one, with the Java exception's toString() as message.
	/// </summary>
	static IntPtr Check (IntPtr result)
	{
		if (((delegate* unmanaged<IntPtr, byte>) Slot (Env, 228)) (Env) == 0)
			return result;
		IntPtr throwable = ((delegate* unmanaged<IntPtr, IntPtr>) Slot (Env, 15)) (Env);
		((delegate* unmanaged<IntPtr, void>) Slot (Env, 17)) (Env);
		string message = JavaToString (throwable);
		DeleteLocalRef (throwable);
		// Here a pending Java exception becomes a plain System.Exception carrying only the Java
		// toString() text, whereas Mono.Android raises it as a Java.Lang.Throwable-derived managed
		// exception that wraps the Java object.
		throw new Exception (message);
	}

	static IntPtr java_lang_Object;
	static IntPtr id_toString;

	internal static string JavaToString (IntPtr obj)
	{
		if (id_toString == IntPtr.Zero)
			id_toString = GetMethodID (FindClass ("java/lang/Object", ref java_lang_Object), "toString", "()Ljava/lang/String;");
		IntPtr str = CallObjectMethod (obj, id_toString, null);
		try {
			int length = ((delegate* unmanaged<IntPtr, IntPtr, int>) Slot (Env, 164)) (Env, str);
			char* chars = ((delegate* unmanaged<IntPtr, IntPtr, byte*, char*>) Slot (Env, 165)) (Env, str, null);
			string value = new string (chars, 0, length);
			((delegate* unmanaged<IntPtr, IntPtr, char*, void>) Slot (Env, 166)) (Env, str, chars);
			return value;
		} finally {
			DeleteLocalRef (str);
		}
	}

	internal static IntPtr NewString (string value)
	{
		fixed (char* chars = value)
			return Check (((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Slot (Env, 163)) (Env, chars, value.Length));
	}

	/// <summary>
	/// Looks the class up once and keeps a global reference to it in cached.
	/// </summary>
	public static IntPtr FindClass (string classname, ref IntPtr cached)
	{
		if (cached != IntPtr.Zero)
			return cached;
		IntPtr local;
		fixed (byte* name = NativeString (classname))
			local = Check (((delegate* unmanaged<IntPtr, byte*, IntPtr>) Slot (Env, 6)) (Env, name));
		cached = NewGlobalRef (local);
		DeleteLocalRef (local);
		return cached;
	}

	static byte [] NativeString (string value)
	{
		return System.Text.Encoding.UTF8.GetBytes (value + "\0");
	}

	static IntPtr GetID (int slot, IntPtr kls, string name, string signature)
	{
		fixed (byte* n = NativeString (name), s = NativeString (signature))
			return Check (((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Slot (Env, slot)) (Env, kls, n, s));
	}

	public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
	{
		return GetID (33, kls, name, signature);
	}

	public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature)
	{
		return GetID (113, kls, name, signature);
	}

	public static IntPtr GetFieldID (IntPtr kls, string name, string signature)
	{
		return GetID (94, kls, name, signature);
	}

	public static IntPtr NewObject (IntPtr jclass, IntPtr jmethod, JValue* parms)
	{
		return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Slot (Env, 30)) (Env, jclass, jmethod, parms));
	}

	public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
	{
		return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Slot (Env, 36)) (Env, jobject, jmethod, parms));
	}

	public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
	{
		return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Slot (Env, 66)) (Env, jobject, jclass, jmethod, parms));
	}

	public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms)
	{
		return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Slot (Env, 116)) (Env, jclass, jmethod, parms));
	}

	public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
	{
		return Check (((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Slot (Env, 95)) (Env, jobject, jfieldID));
	}

	public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
	{
		((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Slot (Env, 104)) (Env, jobject, jfieldID, val);
		Check (IntPtr.Zero);
	}

	/// <summary>
	/// A new local reference to the object's Java peer, which the caller deletes; null gives 0.
	/// </summary>
	public static IntPtr ToLocalJniHandle (Java.Lang.Object? value)
	{
		if (value == null)
			return IntPtr.Zero;
		return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Slot (Env, 25)) (Env, value.Handle);
	}

	public static void DeleteLocalRef (IntPtr jobject)
	{
		((delegate* unmanaged<IntPtr, IntPtr, void>) Slot (Env, 23)) (Env, jobject);
	}

	public static IntPtr NewGlobalRef (IntPtr jobject)
	{
		return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Slot (Env, 21)) (Env, jobject);
	}
}
