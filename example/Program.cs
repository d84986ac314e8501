// Turns a text layer's document property and a text animator's properties into the bound Java objects
// and prints them.
using System;
using Com.Airbnb.Lottie.Model.Animatable;
using Org.Json;

if (args.Length != 2) {
	Console.Error.WriteLine ("usage: example '<document JSON>' '<text animator JSON>'");
	return 1;
}
var frame = AnimatableTextFrame.Factory.NewInstance (new JSONObject (args [0]), null);
var properties = AnimatableTextProperties.Factory.NewInstance (new JSONObject (args [1]), null);
Console.WriteLine ($"text frame: {frame}");
Console.WriteLine ($"color: {properties?.Color}");
Console.WriteLine ($"stroke: {properties?.Stroke}");
Console.WriteLine ($"stroke width: {properties?.StrokeWidth}");
Console.WriteLine ($"tracking: {properties?.Tracking}");
return 0;
