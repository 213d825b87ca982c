// Stand-in for the Android framework's android.graphics.ColorFilter.
package android.graphics;

public class ColorFilter {
    /** The filtered colour; the base filter changes nothing. */
    int filter(int color) { return color; }
}
