// Stand-in for the Java library that the bindings wrap: a color property, each value one ARGB int.
package com.airbnb.lottie.model.animatable;

import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

public class AnimatableColorValue extends BaseAnimatableValue<Integer> {
	AnimatableColorValue(JSONObject json) throws JSONException {
		super(json);
	}

	/** [r, g, b] or [r, g, b, a], channels from 0 to 1, a missing alpha 1; null gives no color (0). */
	static int argb(JSONArray color) {
		if (color == null) {
			return 0;
		}
		int argb = (int) Math.round(color.optDouble(3, 1) * 255);
		for (int i = 0; i < 3; i++) {
			argb = argb << 8 | (int) Math.round(color.optDouble(i) * 255);
		}
		return argb;
	}

	@Override
	Integer parse(Object value) {
		return argb((JSONArray) value);
	}

	@Override
	String show(Integer value) {
		return String.format("#%08x", value);
	}
}
