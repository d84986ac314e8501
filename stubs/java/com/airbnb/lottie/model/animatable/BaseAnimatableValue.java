// Stand-in for the Java library that the bindings wrap: an animatable property's keyframes.
package com.airbnb.lottie.model.animatable;

import java.util.LinkedHashMap;
import java.util.Map;
import java.util.StringJoiner;
import org.json.JSONArray;
import org.json.JSONException;
import org.json.JSONObject;

public abstract class BaseAnimatableValue<V> {
	final Map<Float, V> keyframes = new LinkedHashMap<>();

	/** Parses {"k": value}, one value at time 0, or {"k": [{"t": time, "s": value}, ...]}. */
	BaseAnimatableValue(JSONObject json) throws JSONException {
		Object k = json.get("k");
		if (k instanceof JSONArray array && array.opt(0) instanceof JSONObject) {
			for (int i = 0; i < array.length(); i++) {
				JSONObject keyframe = array.getJSONObject(i);
				keyframes.put((float) keyframe.getDouble("t"), parse(keyframe.get("s")));
			}
		} else {
			keyframes.put(0f, parse(k));
		}
	}

	abstract V parse(Object value) throws JSONException;

	String show(V value) {
		return String.valueOf(value);
	}

	@Override
	public String toString() {
		StringJoiner out = new StringJoiner(", ", "[", "]");
		keyframes.forEach((time, value) -> out.add(time + ": " + show(value)));
		return out.toString();
	}
}
