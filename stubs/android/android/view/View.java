// Stand-in for the Android framework's android.view.View: its context, its place from layout(),
// which calls onSizeChanged when the size changes, and draw(), which calls onDraw.
package android.view;

import android.content.Context;
import android.content.res.Resources;
import android.graphics.Canvas;
import android.util.AttributeSet;

public class View {
    private final Context mContext;
    private int mLeft, mTop, mRight, mBottom;

    public View(Context context) { mContext = context; }

    public View(Context context, AttributeSet attrs) { this(context); }

    public View(Context context, AttributeSet attrs, int defStyleAttr) { this(context); }

    public final Context getContext() { return mContext; }

    public Resources getResources() { return mContext.getResources(); }

    public final int getWidth() { return mRight - mLeft; }

    public final int getHeight() { return mBottom - mTop; }

    public void layout(int l, int t, int r, int b) {
        int oldWidth = getWidth(), oldHeight = getHeight();
        mLeft = l;
        mTop = t;
        mRight = r;
        mBottom = b;
        if (getWidth() != oldWidth || getHeight() != oldHeight) onSizeChanged(getWidth(), getHeight(), oldWidth, oldHeight);
    }

    public void draw(Canvas canvas) { onDraw(canvas); }

    protected void onDraw(Canvas canvas) {
    }

    protected void onSizeChanged(int w, int h, int oldw, int oldh) {
    }
}
