/*
 * Exposes a Java text-frame animatable class and its two nested Java classes to C# through JNI.
 * Each class finds its Java class once and keeps the handle in a static field. Each method looks
 * up its JNI method ID on first call and keeps it for later calls. Factory.NewInstance calls a
 * static Java method with a JSON object and a composition, then wraps the returned reference as a
 * managed AnimatableTextFrame. ValueFactory.ValueFromObject calls into Java, and its registered
 * handler lets Java call back into a managed override of it.
 */
using System;
using Android.Runtime;

namespace Com.Airbnb.Lottie.Model.Animatable;

// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextFrame']"
[global::Android.Runtime.Register ("com/airbnb/lottie/model/animatable/AnimatableTextFrame", DoNotGenerateAcw=true)]
public class AnimatableTextFrame : global::Com.Airbnb.Lottie.Model.Animatable.BaseAnimatableValue {


#pragma warning disable 0169

	/// <summary>
	/// Holds the Java class reference that FindClass fills through its ref argument on first use,
	/// so later lookups reuse it.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/airbnb/lottie/model/animatable/AnimatableTextFrame", ref java_class_handle);
		}
	}

	/// <summary>
	/// The runtime compares ThresholdClass and ThresholdType with the object's actual type to
	/// choose between a virtual call and a nonvirtual call on this exact Java class.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (AnimatableTextFrame); }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
	/// reference or leaves it with the caller.
	/// </summary>
	protected AnimatableTextFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextFrame']/class[@name='Factory']"
	[Register ("com/airbnb/lottie/model/animatable/AnimatableTextFrame$Factory", DoNotGenerateAcw=true)]
	public sealed class Factory : global::Java.Lang.Object {


		/// <summary>
		/// The nested Java class is a separate class, so it needs its own handle apart from the
		/// outer class's handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/airbnb/lottie/model/animatable/AnimatableTextFrame$Factory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Factory); }
		}

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java Factory; NewInstance is static
		/// and needs no instance.
		/// </summary>
		internal Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID for newInstance; zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_newInstance_Lorg_json_JSONObject_Lcom_airbnb_lottie_LottieComposition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextFrame']/class[@name='Factory']/method[@name='newInstance' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='com.airbnb.lottie.LottieComposition']]"
		[Register ("newInstance", "(Lorg/json/JSONObject;Lcom/airbnb/lottie/LottieComposition;)Lcom/airbnb/lottie/model/animatable/AnimatableTextFrame;", "")]
		public unsafe static global::Com.Airbnb.Lottie.Model.Animatable.AnimatableTextFrame? NewInstance (global::Org.Json.JSONObject? p0, global::Com.Airbnb.Lottie.LottieComposition? p1)
		{
			// The signature string must match the Java method exactly, or the lookup fails.
			if (id_newInstance_Lorg_json_JSONObject_Lcom_airbnb_lottie_LottieComposition_ == IntPtr.Zero)
				id_newInstance_Lorg_json_JSONObject_Lcom_airbnb_lottie_LottieComposition_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "(Lorg/json/JSONObject;Lcom/airbnb/lottie/LottieComposition;)Lcom/airbnb/lottie/model/animatable/AnimatableTextFrame;");
			// Two JNI argument slots on the stack, in Java parameter order: the JSON object first,
			// then the composition.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// TransferLocalRef gives the returned local reference to the wrapper, which then
			// releases it; a null Java result comes back as null.
			return global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.Model.Animatable.AnimatableTextFrame> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newInstance_Lorg_json_JSONObject_Lcom_airbnb_lottie_LottieComposition_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextFrame']/class[@name='ValueFactory']"
	[global::Android.Runtime.Register ("com/airbnb/lottie/model/animatable/AnimatableTextFrame$ValueFactory", DoNotGenerateAcw=true)]
	public class ValueFactory : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/airbnb/lottie/model/animatable/AnimatableTextFrame$ValueFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ValueFactory); }
		}

		protected ValueFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The callback delegate is built once and reused for every registration request.
		/// </summary>
		static Delegate? cb_valueFromObject_Ljava_lang_Object_F;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ValueFromObject names this method, so the runtime calls it to
		/// get the delegate when Java needs to reach a managed override.
		/// </summary>
		static Delegate GetValueFromObject_Ljava_lang_Object_FHandler ()
		{
			if (cb_valueFromObject_Ljava_lang_Object_F == null)
				cb_valueFromObject_Ljava_lang_Object_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_ValueFromObject_Ljava_lang_Object_F);
			return cb_valueFromObject_Ljava_lang_Object_F;
		}

		/// <summary>
		/// Runs when Java calls valueFromObject on a managed subclass. It wraps the incoming
		/// references without taking ownership, calls the virtual ValueFromObject, and returns the
		/// result to Java as a new local reference.
		/// </summary>
		static IntPtr n_ValueFromObject_Ljava_lang_Object_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			var __this = GetObject<global::Com.Airbnb.Lottie.Model.Animatable.AnimatableTextFrame.ValueFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ValueFromObject (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance method ID for valueFromObject, looked up on first call.
		/// </summary>
		static IntPtr id_valueFromObject_Ljava_lang_Object_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.airbnb.lottie.model.animatable']/class[@name='AnimatableTextFrame']/class[@name='ValueFactory']/method[@name='valueFromObject' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='float']]"
		[Register ("valueFromObject", "(Ljava/lang/Object;F)Lcom/airbnb/lottie/model/DocumentData;", "GetValueFromObject_Ljava_lang_Object_FHandler")]
		public virtual unsafe global::Com.Airbnb.Lottie.Model.DocumentData? ValueFromObject (global::Java.Lang.Object? p0, float p1)
		{
			if (id_valueFromObject_Ljava_lang_Object_F == IntPtr.Zero)
				id_valueFromObject_Ljava_lang_Object_F = JNIEnv.GetMethodID (class_ref, "valueFromObject", "(Ljava/lang/Object;F)Lcom/airbnb/lottie/model/DocumentData;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			global::Com.Airbnb.Lottie.Model.DocumentData? __ret;
			// When the object is exactly this wrapper type, a normal call lets Java dispatch
			// virtually. For a managed subclass, the nonvirtual call runs the Java implementation
			// directly, so a base call from an override does not loop back into that override.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.Model.DocumentData> (JNIEnv.CallObjectMethod (Handle, id_valueFromObject_Ljava_lang_Object_F, __args), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Com.Airbnb.Lottie.Model.DocumentData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "valueFromObject", "(Ljava/lang/Object;F)Lcom/airbnb/lottie/model/DocumentData;"), __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}

}
