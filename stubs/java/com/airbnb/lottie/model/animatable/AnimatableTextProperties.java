// Stand-in for the Java library that the bindings wrap: a text animator's properties.
package com.airbnb.lottie.model.animatable;

import com.airbnb.lottie.LottieComposition;
import org.json.JSONException;
import org.json.JSONObject;

public class AnimatableTextProperties {
	public AnimatableColorValue color;
	public AnimatableColorValue stroke;
	public AnimatableFloatValue strokeWidth;
	public AnimatableFloatValue tracking;

	public static final class Factory {
		private Factory() {
		}

		/** {"fc": color, "sc": stroke, "sw": stroke width, "t": tracking}; a missing key leaves its field null. */
		public static AnimatableTextProperties newInstance(JSONObject json, LottieComposition composition) throws JSONException {
			AnimatableTextProperties properties = new AnimatableTextProperties();
			if (json.has("fc")) {
				properties.color = new AnimatableColorValue(json.getJSONObject("fc"));
			}
			if (json.has("sc")) {
				properties.stroke = new AnimatableColorValue(json.getJSONObject("sc"));
			}
			if (json.has("sw")) {
				properties.strokeWidth = new AnimatableFloatValue(json.getJSONObject("sw"));
			}
			if (json.has("t")) {
				properties.tracking = new AnimatableFloatValue(json.getJSONObject("t"));
			}
			return properties;
		}
	}
}
