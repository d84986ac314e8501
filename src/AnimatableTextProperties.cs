/*
 * Exposes a Java text-properties class to C# through JNI as four read-write properties over its
 * Java fields: color, stroke, strokeWidth and tracking. Each property looks up its JNI field ID on
 * the first get or set and keeps it in its own static field. Reads wrap the field's object with
 * GetObject. Writes turn the value into a temporary local reference, store it and then delete that
 * reference. All field access goes through class_ref, which finds the Java class lazily. The
 * nested Factory builds instances from a JSON object and a composition by calling a static Java
 * method.
 */
using System;
using Android.Runtime;

namespace Com.Airbnb.Lottie.Model.Animatable;

// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextProperties']"
[global::Android.Runtime.Register ("com/airbnb/lottie/model/animatable/AnimatableTextProperties", DoNotGenerateAcw=true)]
public class AnimatableTextProperties : global::Java.Lang.Object {

	/// <summary>
	/// Field ID for color, shared by the getter and the setter; it stays zero until first access.
	/// </summary>
	static IntPtr id_color;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextProperties']/field[@name='color']"
	[Register ("color")]
	public global::Com.Airbnb.Lottie.Model.Animatable.AnimatableColorValue? Color {
		get {
			if (id_color == IntPtr.Zero)
				id_color = JNIEnv.GetFieldID (class_ref, "color", "Lcom/airbnb/lottie/model/animatable/AnimatableColorValue;");
			// GetObjectField returns a local reference, and TransferLocalRef makes the wrapper
			// release it; a null Java field gives a null result.
			return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.Model.Animatable.AnimatableColorValue> (JNIEnv.GetObjectField (Handle, id_color), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_color == IntPtr.Zero)
				id_color = JNIEnv.GetFieldID (class_ref, "color", "Lcom/airbnb/lottie/model/animatable/AnimatableColorValue;");
			// The value needs a JNI handle before it can be stored, and that handle is a local
			// reference owned by this setter.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField  (Handle, id_color, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Stroke has the same type as color but its own field ID, because each Java field resolves to
	/// a different ID.
	/// </summary>
	static IntPtr id_stroke;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextProperties']/field[@name='stroke']"
	[Register ("stroke")]
	public global::Com.Airbnb.Lottie.Model.Animatable.AnimatableColorValue? Stroke {
		get {
			if (id_stroke == IntPtr.Zero)
				id_stroke = JNIEnv.GetFieldID (class_ref, "stroke", "Lcom/airbnb/lottie/model/animatable/AnimatableColorValue;");
			return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.Model.Animatable.AnimatableColorValue> (JNIEnv.GetObjectField (Handle, id_stroke), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_stroke == IntPtr.Zero)
				id_stroke = JNIEnv.GetFieldID (class_ref, "stroke", "Lcom/airbnb/lottie/model/animatable/AnimatableColorValue;");
			// Same ownership rule as the color setter: the temporary local reference is dropped
			// after the store.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField  (Handle, id_stroke, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// strokeWidth holds a float animatable rather than a color, so its type signature differs from
	/// the two color fields; a mismatched signature makes GetFieldID fail.
	/// </summary>
	static IntPtr id_strokeWidth;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextProperties']/field[@name='strokeWidth']"
	[Register ("strokeWidth")]
	public global::Com.Airbnb.Lottie.Model.Animatable.AnimatableFloatValue? StrokeWidth {
		get {
			if (id_strokeWidth == IntPtr.Zero)
				id_strokeWidth = JNIEnv.GetFieldID (class_ref, "strokeWidth", "Lcom/airbnb/lottie/model/animatable/AnimatableFloatValue;");
			return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.Model.Animatable.AnimatableFloatValue> (JNIEnv.GetObjectField (Handle, id_strokeWidth), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_strokeWidth == IntPtr.Zero)
				id_strokeWidth = JNIEnv.GetFieldID (class_ref, "strokeWidth", "Lcom/airbnb/lottie/model/animatable/AnimatableFloatValue;");
			// Same temporary-reference handling as the other setters.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField  (Handle, id_strokeWidth, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Tracking uses the float-value signature, like strokeWidth.
	/// </summary>
	static IntPtr id_tracking;
	// Metadata.xml XPath field reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextProperties']/field[@name='tracking']"
	[Register ("tracking")]
	public global::Com.Airbnb.Lottie.Model.Animatable.AnimatableFloatValue? Tracking {
		get {
			if (id_tracking == IntPtr.Zero)
				id_tracking = JNIEnv.GetFieldID (class_ref, "tracking", "Lcom/airbnb/lottie/model/animatable/AnimatableFloatValue;");
			return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.Model.Animatable.AnimatableFloatValue> (JNIEnv.GetObjectField (Handle, id_tracking), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_tracking == IntPtr.Zero)
				id_tracking = JNIEnv.GetFieldID (class_ref, "tracking", "Lcom/airbnb/lottie/model/animatable/AnimatableFloatValue;");
			// The temporary local reference is released in the finally, as in the other setters.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField  (Handle, id_tracking, native_value);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}


#pragma warning disable 0169

	/// <summary>
	/// Shared by every field lookup and by ThresholdClass; it is filled on first use through the
	/// ref argument.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/airbnb/lottie/model/animatable/AnimatableTextProperties", ref java_class_handle);
		}
	}

	/// <summary>
	/// Used to choose between a virtual and a nonvirtual call for managed subclasses.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (AnimatableTextProperties); }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer decides whether this wrapper owns the given
	/// reference.
	/// </summary>
	protected AnimatableTextProperties (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextProperties']/class[@name='Factory']"
	[Register ("com/airbnb/lottie/model/animatable/AnimatableTextProperties$Factory", DoNotGenerateAcw=true)]
	public sealed class Factory : global::Java.Lang.Object {


		/// <summary>
		/// The nested Java class has its own handle, apart from the outer class handle above.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/airbnb/lottie/model/animatable/AnimatableTextProperties$Factory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Factory); }
		}

		/// <summary>
		/// Internal; callers create properties through the static NewInstance, not through a
		/// Factory instance.
		/// </summary>
		internal Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the static newInstance, looked up once on first call.
		/// </summary>
		static IntPtr id_newInstance_Lorg_json_JSONObject_Lcom_airbnb_lottie_LottieComposition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextProperties']/class[@name='Factory']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.airbnb.lottie.LottieComposition']]"
		[Register ("newInstance", "(Lorg/json/JSONObject;Lcom/airbnb/lottie/LottieComposition;)Lcom/airbnb/lottie/model/animatable/AnimatableTextProperties;", "")]
		public unsafe static global::Com.Airbnb.Lottie.Model.Animatable.AnimatableTextProperties? NewInstance (global::Org.Json.JSONObject? p0, global::Com.Airbnb.Lottie.LottieComposition? p1)
		{
			if (id_newInstance_Lorg_json_JSONObject_Lcom_airbnb_lottie_LottieComposition_ == IntPtr.Zero)
				id_newInstance_Lorg_json_JSONObject_Lcom_airbnb_lottie_LottieComposition_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lorg/json/JSONObject;Lcom/airbnb/lottie/LottieComposition;)Lcom/airbnb/lottie/model/animatable/AnimatableTextProperties;");
			// Arguments follow the Java parameter order: the JSON object, then the composition.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The returned local reference passes to the new wrapper; a null Java result becomes
			// null.
			return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.Model.Animatable.AnimatableTextProperties> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Lorg_json_JSONObject_Lcom_airbnb_lottie_LottieComposition_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

}
