package com.github.library.bubbleview;

import android.content.Context;
import android.graphics.Bitmap;
import android.graphics.Canvas;
import android.graphics.RectF;
import android.graphics.drawable.BitmapDrawable;
import android.graphics.drawable.Drawable;
import android.util.AttributeSet;
import android.widget.ImageView;

/**
 * An ImageView that shows its image inside a bubble the size of the view: the image as a bitmap in
 * a BITMAP BubbleDrawable, made again when the image or the view's size changes.
 */
public class BubbleImageView extends ImageView {
    /** The side, in dp, of the bitmap made from a drawable while the view has no size yet. */
    private static final int DEFAULT_SIZE = 100;

    private Bitmap bitmap;
    private BubbleDrawable bubbleDrawable;

    public BubbleImageView(Context context) {
        super(context);
    }

    public BubbleImageView(Context context, AttributeSet attrs) {
        super(context, attrs);
    }

    public BubbleImageView(Context context, AttributeSet attrs, int defStyle) {
        super(context, attrs, defStyle);
    }

    @Override
    public void setImageDrawable(Drawable drawable) {
        super.setImageDrawable(drawable);
        bitmap = getBitmapFromDrawable(getContext(), drawable, getWidth(), getHeight(), DEFAULT_SIZE);
        setUp();
    }

    @Override
    protected void onSizeChanged(int w, int h, int oldw, int oldh) {
        super.onSizeChanged(w, h, oldw, oldh);
        setUp();
    }

    @Override
    protected void onDraw(Canvas canvas) {
        if (bubbleDrawable != null) bubbleDrawable.draw(canvas);
    }

    private void setUp() {
        int width = getWidth(), height = getHeight();
        bubbleDrawable = bitmap == null || width <= 0 || height <= 0 ? null
                : new BubbleDrawable.Builder().rect(new RectF(0, 0, width, height)).bubbleBitmap(bitmap).build();
    }

    public static int dp2px(Context context, int dp) {
        return Math.round(dp * context.getResources().getDisplayMetrics().density);
    }

    public static Bitmap getBitmapFromDrawable(Context mContext, Drawable drawable, int width, int height, int defaultSize) {
        if (drawable == null) return null;
        if (drawable instanceof BitmapDrawable) return ((BitmapDrawable) drawable).getBitmap();
        if (width <= 0 || height <= 0) width = height = dp2px(mContext, defaultSize);
        Bitmap bitmap = Bitmap.createBitmap(width, height, Bitmap.Config.ARGB_8888);
        Canvas canvas = new Canvas(bitmap);
        drawable.setBounds(0, 0, width, height);
        drawable.draw(canvas);
        return bitmap;
    }
}
