// Stand-in for the Android framework's android.graphics.Canvas. drawPath is the whole renderer: it
// fills the path into the bitmap's pixels (pixel centres inside the path), blending source-over.
package android.graphics;

import java.awt.Rectangle;
import java.awt.geom.Path2D;

public class Canvas {
    private final Bitmap mBitmap;

    public Canvas(Bitmap bitmap) { mBitmap = bitmap; }

    public void drawPath(Path path, Paint paint) {
        Path2D shape = path.mShape;
        Rectangle box = shape.getBounds().intersection(new Rectangle(mBitmap.getWidth(), mBitmap.getHeight()));
        for (int y = box.y; y < box.y + box.height; y++)
            for (int x = box.x; x < box.x + box.width; x++)
                if (shape.contains(x + 0.5, y + 0.5))
                    mBitmap.setPixel(x, y, blend(paint.colorAt(x + 0.5f, y + 0.5f), mBitmap.getPixel(x, y)));
    }

    /** Source over destination, for colours that are not premultiplied. */
    private static int blend(int src, int dst) {
        int sa = src >>> 24, da = (dst >>> 24) * (255 - sa) / 255, a = sa + da;
        if (a == 0) return 0;
        int color = a << 24;
        for (int shift = 0; shift < 24; shift += 8)
            color |= ((((src >> shift) & 0xFF) * sa + ((dst >> shift) & 0xFF) * da) / a) << shift;
        return color;
    }
}
