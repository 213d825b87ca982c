// Stand-in for the Android framework's android.content.Context: the stand-in device's context.
package android.content;

import android.content.res.Resources;

public class Context {
    private final Resources mResources = new Resources();

    public Resources getResources() { return mResources; }
}
