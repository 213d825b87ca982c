// Stand-in for the Android framework's android.graphics.PixelFormat.
package android.graphics;

public class PixelFormat {
    public static final int TRANSLUCENT = -3;
}
