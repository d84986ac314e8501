// Stand-in for the Java library that the bindings wrap: the factories take a composition and need nothing of it.
package com.airbnb.lottie;

public class LottieComposition {
}
