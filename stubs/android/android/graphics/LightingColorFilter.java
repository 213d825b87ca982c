// Stand-in for the Android framework's android.graphics.LightingColorFilter: each of red, green
// and blue times mul's channel / 255, plus add's channel, at most 255; alpha stays.
package android.graphics;

public class LightingColorFilter extends ColorFilter {
    private final int mMul;
    private final int mAdd;

    public LightingColorFilter(int mul, int add) {
        mMul = mul;
        mAdd = add;
    }

    @Override
    int filter(int color) {
        int result = color & 0xFF000000;
        for (int shift = 0; shift < 24; shift += 8) {
            int c = ((color >> shift) & 0xFF) * ((mMul >> shift) & 0xFF) / 255 + ((mAdd >> shift) & 0xFF);
            result |= Math.min(c, 255) << shift;
        }
        return result;
    }
}
