// Stand-in for the Android framework's android.graphics.drawable.Drawable.
package android.graphics.drawable;

import android.graphics.Canvas;
import android.graphics.ColorFilter;

public abstract class Drawable {
    int mLeft, mTop, mRight, mBottom;

    public void setBounds(int left, int top, int right, int bottom) {
        mLeft = left;
        mTop = top;
        mRight = right;
        mBottom = bottom;
    }

    public abstract void draw(Canvas canvas);

    public abstract void setAlpha(int alpha);

    public abstract void setColorFilter(ColorFilter colorFilter);

    public abstract int getOpacity();
}
