/*
 * Tests drive the Lottie text bindings through the running Java VM: JSON text is parsed by
 * JSONObject, passed to the bound factories, and the results are checked through their Java
 * toString() output. The JSON uses single quotes, which the org.json parser accepts. One test
 * subclasses the bound ValueFactory to check that a managed override calling base reaches the Java
 * implementation, matching a plain wrapped factory.
 */
using System;
using Android.Runtime;
using Com.Airbnb.Lottie.Model;
using Com.Airbnb.Lottie.Model.Animatable;
using Org.Json;

public class JobTests {

	class BaseCallingValueFactory : AnimatableTextFrame.ValueFactory {

		/// <summary>
		/// The reference comes fresh from NewObject, so TransferLocalRef lets the Object
		/// constructor keep a global reference and delete the local one.
		/// </summary>
		public BaseCallingValueFactory (IntPtr javaReference) : base (javaReference, JniHandleOwnership.TransferLocalRef)
		{
		}

		public override DocumentData? ValueFromObject (Java.Lang.Object? p0, float p1)
		{
			return base.ValueFromObject (p0, p1);
		}
	}

	[Fact]
	public void TextFrameGivesEachDocumentAtItsTime ()
	{
		// Each keyframe in the 'k' array yields its own DocumentData, printed with its start time:
		// 0.0 for Hello, 30.0 for World.
		var frame = AnimatableTextFrame.Factory.NewInstance (new JSONObject ("{'k': [{'t': 0, 's': {'t': 'Hello'}}, {'t': 30, 's': {'t': 'World'}}]}"), null);
		Assert.Matches (@"^\[0\.0: DocumentData\[text=Hello, .*\], 30\.0: DocumentData\[text=World, .*\]\]$", frame!.ToString ());

		// A 'k' that is an object rather than an array gives a single keyframe at time 0.0.
		var single = AnimatableTextFrame.Factory.NewInstance (new JSONObject ("{'k': {'t': 'Still'}}"), null);
		Assert.StartsWith ("[0.0: DocumentData[text=Still, ", single!.ToString ());
	}

	[Fact]
	public unsafe void ValueFromObjectScalesSizesAndGivesArgbColors ()
	{
		IntPtr value_factory_class = IntPtr.Zero;
		JNIEnv.FindClass ("com/airbnb/lottie/model/animatable/AnimatableTextFrame$ValueFactory", ref value_factory_class);
		// Each call builds a separate Java factory through its no-argument constructor and returns
		// a local reference that the wrapper takes over.
		IntPtr NewValueFactory () => JNIEnv.NewObject (value_factory_class, JNIEnv.GetMethodID (value_factory_class, "<init>", "()V"), null);
		var document = new JSONObject ("{'t': 'Hi', 'f': 'Serif', 's': 12, 'fc': [1, 0, 0], 'sc': [0, 0, 1, 0.5], 'sw': 1.5}");

		string? data = new BaseCallingValueFactory (NewValueFactory ()).ValueFromObject (document, 2)?.ToString ();
		// With scale 2, size 12 becomes 24.0 and width 1.5 becomes 3.0; 'fc' [1,0,0] with no alpha
		// gives opaque 0xffff0000, and 'sc' alpha 0.5 gives 0x80 in 0x800000ff, printed as signed
		// ints.
		Assert.Equal ("DocumentData[text=Hi, fontName=Serif, size=24.0, justification=0, tracking=0.0, lineHeight=0.0, "
			+ $"fillColor={unchecked ((int) 0xffff0000)}, strokeColor={unchecked ((int) 0x800000ff)}, strokeWidth=3.0, strokeOverFill=false]", data);

		var plain = Java.Lang.Object.GetObject<AnimatableTextFrame.ValueFactory> (NewValueFactory (), JniHandleOwnership.TransferLocalRef);
		Assert.Equal (data, plain!.ValueFromObject (document, 2)?.ToString ());
	}

	[Fact]
	public void TextAnimatorGivesItsProperties ()
	{
		var properties = AnimatableTextProperties.Factory.NewInstance (new JSONObject (
			"{'fc': {'k': [{'t': 0, 's': [0, 1, 0]}, {'t': 10, 's': [0, 0, 1, 0.5]}]}, 'sw': {'k': 2}, 't': {'k': [4]}}"), null)!;
		Assert.Equal ("[0.0: #ff00ff00, 10.0: #800000ff]", properties.Color?.ToString ());
		Assert.Equal ("[0.0: 2.0]", properties.StrokeWidth?.ToString ());
		Assert.Equal ("[0.0: 4.0]", properties.Tracking?.ToString ());
		// The JSON has no 'sc' entry, so Stroke stays null.
		Assert.Null (properties.Stroke);

		var error = Assert.ThrowsAny<Exception> (() => AnimatableTextProperties.Factory.NewInstance (new JSONObject ("{'sw': {}}"), null));
		// An 'sw' object without 'k' makes the Java parser throw, and Check turns that into a
		// managed exception with the Java message.
		Assert.Equal ("org.json.JSONException: No value for k", error.Message);
	}

	[Fact]
	public void TextAnimatorFieldsAreSetAndCleared ()
	{
		var properties = AnimatableTextProperties.Factory.NewInstance (new JSONObject ("{'fc': {'k': [1, 0, 0]}}"), null)!;
		// Setting a property to another's value and then to null checks that the setters both
		// store and clear the Java fields.
		properties.Stroke = properties.Color;
		Assert.Equal ("[0.0: #ffff0000]", properties.Stroke?.ToString ());
		properties.Color = null;
		Assert.Null (properties.Color);
	}
}
