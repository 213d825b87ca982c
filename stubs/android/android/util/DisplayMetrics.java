// Stand-in for the Android framework's android.util.DisplayMetrics.
package android.util;

public class DisplayMetrics {
    public float density;
}
