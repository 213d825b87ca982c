// Stand-in for the Android framework's android.graphics.Bitmap: ARGB pixels in an int array.
package android.graphics;

public final class Bitmap {
    public enum Config { ARGB_8888 }

    private final int mWidth;
    private final int mHeight;
    private final int[] mPixels;

    private Bitmap(int width, int height) {
        mWidth = width;
        mHeight = height;
        mPixels = new int[width * height];
    }

    public static Bitmap createBitmap(int width, int height, Config config) {
        return new Bitmap(width, height);
    }

    public int getWidth() { return mWidth; }

    public int getHeight() { return mHeight; }

    public int getPixel(int x, int y) { return mPixels[index(x, y)]; }

    public void setPixel(int x, int y, int color) { mPixels[index(x, y)] = color; }

    private int index(int x, int y) {
        if (x < 0 || y < 0 || x >= mWidth || y >= mHeight) throw new IllegalArgumentException("x and y must be inside the bitmap");
        return y * mWidth + x;
    }
}
