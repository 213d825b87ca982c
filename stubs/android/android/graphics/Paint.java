// Stand-in for the Android framework's android.graphics.Paint: a colour or shader, the paint's
// alpha and a colour filter, which Canvas applies to each pixel it fills.
package android.graphics;

public class Paint {
    private int mColor = 0xFF000000;
    private Shader mShader;
    private ColorFilter mColorFilter;

    public void setColor(int color) { mColor = color; }

    public void setAlpha(int a) { mColor = (mColor & 0xFFFFFF) | ((a & 0xFF) << 24); }

    public Shader setShader(Shader shader) { mShader = shader; return shader; }

    public ColorFilter setColorFilter(ColorFilter filter) { mColorFilter = filter; return filter; }

    /** The colour this paint puts at (x, y): a shader's colour takes the paint's alpha on top. */
    int colorAt(float x, float y) {
        int color = mColor;
        if (mShader != null) {
            int c = mShader.colorAt(x, y);
            color = (c & 0xFFFFFF) | (((c >>> 24) * (mColor >>> 24) / 255) << 24);
        }
        return mColorFilter == null ? color : mColorFilter.filter(color);
    }
}
