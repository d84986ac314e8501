// Stand-in for the Java library that the bindings wrap: one text document of a text layer.
package com.airbnb.lottie.model;

public record DocumentData(String text, String fontName, float size, int justification, float tracking,
		float lineHeight, int fillColor, int strokeColor, float strokeWidth, boolean strokeOverFill) {
}
