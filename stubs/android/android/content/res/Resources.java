// Stand-in for the Android framework's android.content.res.Resources: the stand-in device's
// display, of one fixed density (1.5, an hdpi screen), so that dp and px differ.
package android.content.res;

import android.util.DisplayMetrics;

public class Resources {
    private final DisplayMetrics mMetrics = new DisplayMetrics();

    public Resources() { mMetrics.density = 1.5f; }

    public DisplayMetrics getDisplayMetrics() { return mMetrics; }
}
