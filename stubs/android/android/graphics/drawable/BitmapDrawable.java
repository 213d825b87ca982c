// Stand-in for the Android framework's android.graphics.drawable.BitmapDrawable: its bitmap,
// drawn scaled to its bounds.
package android.graphics.drawable;

import android.content.res.Resources;
import android.graphics.Bitmap;
import android.graphics.BitmapShader;
import android.graphics.Canvas;
import android.graphics.ColorFilter;
import android.graphics.Matrix;
import android.graphics.Paint;
import android.graphics.Path;
import android.graphics.PixelFormat;
import android.graphics.RectF;
import android.graphics.Shader;

public class BitmapDrawable extends Drawable {
    private final Bitmap mBitmap;
    private final Paint mPaint = new Paint();

    public BitmapDrawable(Resources res, Bitmap bitmap) { mBitmap = bitmap; }

    public final Bitmap getBitmap() { return mBitmap; }

    @Override
    public void draw(Canvas canvas) {
        BitmapShader shader = new BitmapShader(mBitmap, Shader.TileMode.CLAMP, Shader.TileMode.CLAMP);
        Matrix matrix = new Matrix();
        matrix.setScale((float) (mRight - mLeft) / mBitmap.getWidth(), (float) (mBottom - mTop) / mBitmap.getHeight());
        matrix.postTranslate(mLeft, mTop);
        shader.setLocalMatrix(matrix);
        mPaint.setShader(shader);
        Path path = new Path();
        path.addRoundRect(new RectF(mLeft, mTop, mRight, mBottom), 0, 0, Path.Direction.CW);
        canvas.drawPath(path, mPaint);
    }

    @Override
    public void setAlpha(int alpha) { mPaint.setAlpha(alpha); }

    @Override
    public void setColorFilter(ColorFilter colorFilter) { mPaint.setColorFilter(colorFilter); }

    @Override
    public int getOpacity() { return PixelFormat.TRANSLUCENT; }
}
