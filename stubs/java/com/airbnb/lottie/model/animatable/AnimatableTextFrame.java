// Stand-in for the Java library that the bindings wrap: a text layer's documents over time.
package com.airbnb.lottie.model.animatable;

import com.airbnb.lottie.LottieComposition;
import com.airbnb.lottie.model.DocumentData;
import org.json.JSONException;
import org.json.JSONObject;

public class AnimatableTextFrame extends BaseAnimatableValue<DocumentData> {
	AnimatableTextFrame(JSONObject json) throws JSONException {
		super(json);
	}

	@Override
	DocumentData parse(Object value) {
		return new ValueFactory().valueFromObject(value, 1);
	}

	public static final class Factory {
		private Factory() {
		}

		/** The JSON is a text layer's document property. */
		public static AnimatableTextFrame newInstance(JSONObject json, LottieComposition composition) throws JSONException {
			return new AnimatableTextFrame(json);
		}
	}

	public static class ValueFactory {
		/** A document JSON object; size and stroke width times scale, a missing key its type's zero. */
		public DocumentData valueFromObject(Object object, float scale) {
			JSONObject json = (JSONObject) object;
			return new DocumentData(json.optString("t"), json.optString("f"), (float) json.optDouble("s", 0) * scale,
					json.optInt("j"), (float) json.optDouble("tr", 0), (float) json.optDouble("lh", 0),
					AnimatableColorValue.argb(json.optJSONArray("fc")), AnimatableColorValue.argb(json.optJSONArray("sc")),
					(float) json.optDouble("sw", 0) * scale, json.optBoolean("of"));
		}
	}
}
