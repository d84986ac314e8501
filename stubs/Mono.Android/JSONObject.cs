// Stand-in for Mono.Android, the Android runtime's binding layer: the binding of the platform's
// org.json.JSONObject (Debian's libandroid-json-java).
using System;
using Android.Runtime;

namespace Org.Json;

[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
public class JSONObject : global::Java.Lang.Object {

	static IntPtr java_class_handle;

	protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Java's JSONObject(String): parses the JSON text; bad JSON throws the Java JSONException.
	/// </summary>
	public JSONObject (string json) : base (NewInstance (json), JniHandleOwnership.TransferLocalRef)
	{
	}

	static unsafe IntPtr NewInstance (string json)
	{
		IntPtr class_ref = JNIEnv.FindClass ("org/json/JSONObject", ref java_class_handle);
		IntPtr native_json = JNIEnv.NewString (json);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_json);
			return JNIEnv.NewObject (class_ref, JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V"), __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_json);
		}
	}
}
