// Stand-in for the Java library that the bindings wrap: a number property, each value a number or [number].
package com.airbnb.lottie.model.animatable;

import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

public class AnimatableFloatValue extends BaseAnimatableValue<Float> {
	AnimatableFloatValue(JSONObject json) throws JSONException {
		super(json);
	}

	@Override
	Float parse(Object value) throws JSONException {
		return (float) (value instanceof JSONArray array ? array.getDouble(0) : ((Number) value).doubleValue());
	}
}
