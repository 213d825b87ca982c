// Stand-in for the Android framework's android.graphics.BitmapShader: the bitmap's pixels, edge
// pixels repeated beyond it (CLAMP).
package android.graphics;

public class BitmapShader extends Shader {
    private final Bitmap mBitmap;

    public BitmapShader(Bitmap bitmap, TileMode tileX, TileMode tileY) { mBitmap = bitmap; }

    @Override
    int colorAtLocal(double x, double y) {
        int px = (int) Math.min(Math.max(Math.floor(x), 0), mBitmap.getWidth() - 1);
        int py = (int) Math.min(Math.max(Math.floor(y), 0), mBitmap.getHeight() - 1);
        return mBitmap.getPixel(px, py);
    }
}
