package com.github.library.bubbleview;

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
import android.graphics.drawable.Drawable;

/**
 * A speech bubble inside the builder's rect: a rounded rectangle with a triangular arrow on one of
 * its edges, filled with a colour or with a bitmap scaled to the rect.
 */
public class BubbleDrawable extends Drawable {
    private final Path mPath = new Path();
    private final Paint mPaint = new Paint();
    private final BubbleType mBubbleType;
    private final Bitmap mBubbleBitmap;

    private BubbleDrawable(Builder builder) {
        RectF rect = builder.mRect;
        mBubbleType = builder.mBubbleType;
        mBubbleBitmap = builder.mBubbleBitmap;
        ArrowLocation location = builder.mArrowLocation;
        float height = builder.mArrowHeight, width = builder.mArrowWidth;

        // The body leaves room for the arrow on its edge, so that the arrow's tip is on the rect.
        RectF body = new RectF(rect.left + (location == ArrowLocation.LEFT ? height : 0),
                rect.top + (location == ArrowLocation.TOP ? height : 0),
                rect.right - (location == ArrowLocation.RIGHT ? height : 0),
                rect.bottom - (location == ArrowLocation.BOTTOM ? height : 0));
        mPath.addRoundRect(body, builder.mAngle, builder.mAngle, Path.Direction.CW);

        // The arrow's base runs along the edge from start to end; its tip points out of the body.
        boolean vertical = location == ArrowLocation.LEFT || location == ArrowLocation.RIGHT;
        float edgeStart = vertical ? rect.top : rect.left, edgeLength = vertical ? rect.height() : rect.width();
        float start = edgeStart + (builder.mArrowCenter ? (edgeLength - width) / 2 : builder.mArrowPosition);
        float end = start + width, middle = start + width / 2;
        switch (location) {
            case LEFT: arrow(body.left, start, body.left, end, rect.left, middle); break;
            case RIGHT: arrow(body.right, start, body.right, end, rect.right, middle); break;
            case TOP: arrow(start, body.top, end, body.top, middle, rect.top); break;
            default: arrow(start, body.bottom, end, body.bottom, middle, rect.bottom); break;
        }

        if (mBubbleType == BubbleType.COLOR) {
            mPaint.setColor(builder.mBubbleColor);
        } else if (mBubbleBitmap != null) {
            BitmapShader shader = new BitmapShader(mBubbleBitmap, Shader.TileMode.CLAMP, Shader.TileMode.CLAMP);
            Matrix matrix = new Matrix();
            matrix.setScale(rect.width() / mBubbleBitmap.getWidth(), rect.height() / mBubbleBitmap.getHeight());
            matrix.postTranslate(rect.left, rect.top);
            shader.setLocalMatrix(matrix);
            mPaint.setShader(shader);
        }
    }

    private void arrow(float baseX1, float baseY1, float baseX2, float baseY2, float tipX, float tipY) {
        mPath.moveTo(baseX1, baseY1);
        mPath.lineTo(tipX, tipY);
        mPath.lineTo(baseX2, baseY2);
        mPath.close();
    }

    @Override
    public void draw(Canvas canvas) {
        if (mBubbleType == BubbleType.BITMAP && mBubbleBitmap == null) return;
        canvas.drawPath(mPath, mPaint);
    }

    @Override
    public int getOpacity() {
        return PixelFormat.TRANSLUCENT;
    }

    @Override
    public void setAlpha(int alpha) {
        mPaint.setAlpha(alpha);
    }

    @Override
    public void setColorFilter(ColorFilter cf) {
        mPaint.setColorFilter(cf);
    }

    public static class Builder {
        public static float DEFAULT_ARROW_WITH = 25;
        public static float DEFAULT_ARROW_HEIGHT = 25;
        public static float DEFAULT_ANGLE = 20;
        public static float DEFAULT_ARROW_POSITION = 50;
        public static int DEFAULT_BUBBLE_COLOR = 0xFFFF0000;

        private RectF mRect;
        private float mArrowWidth = DEFAULT_ARROW_WITH;
        private float mAngle = DEFAULT_ANGLE;
        private float mArrowHeight = DEFAULT_ARROW_HEIGHT;
        private float mArrowPosition = DEFAULT_ARROW_POSITION;
        private int mBubbleColor = DEFAULT_BUBBLE_COLOR;
        private Bitmap mBubbleBitmap;
        private BubbleType mBubbleType = BubbleType.COLOR;
        private ArrowLocation mArrowLocation = ArrowLocation.getDefault();
        private boolean mArrowCenter;

        public Builder rect(RectF rect) {
            mRect = rect;
            return this;
        }

        public Builder arrowWidth(float mArrowWidth) {
            this.mArrowWidth = mArrowWidth;
            return this;
        }

        public Builder angle(float mAngle) {
            this.mAngle = mAngle;
            return this;
        }

        public Builder arrowHeight(float mArrowHeight) {
            this.mArrowHeight = mArrowHeight;
            return this;
        }

        public Builder arrowPosition(float mArrowPosition) {
            this.mArrowPosition = mArrowPosition;
            return this;
        }

        public Builder bubbleColor(int bubbleColor) {
            mBubbleColor = bubbleColor;
            return bubbleType(BubbleType.COLOR);
        }

        public Builder bubbleBitmap(Bitmap bubbleBitmap) {
            mBubbleBitmap = bubbleBitmap;
            return bubbleType(BubbleType.BITMAP);
        }

        public Builder arrowLocation(ArrowLocation arrowLocation) {
            mArrowLocation = arrowLocation;
            return this;
        }

        public Builder bubbleType(BubbleType bubbleType) {
            mBubbleType = bubbleType;
            return this;
        }

        public Builder arrowCenter(boolean arrowCenter) {
            mArrowCenter = arrowCenter;
            return this;
        }

        public BubbleDrawable build() {
            if (mRect == null) throw new IllegalArgumentException("BubbleDrawable Rect can not be null");
            return new BubbleDrawable(this);
        }
    }

    public enum ArrowLocation {
        LEFT(0x00), RIGHT(0x01), TOP(0x02), BOTTOM(0x03);

        private final int mValue;

        ArrowLocation(int value) {
            mValue = value;
        }

        public static ArrowLocation mapIntToValue(int stateInt) {
            for (ArrowLocation value : values()) {
                if (stateInt == value.getIntValue()) return value;
            }
            return getDefault();
        }

        public static ArrowLocation getDefault() {
            return LEFT;
        }

        public int getIntValue() {
            return mValue;
        }
    }

    public enum BubbleType {
        COLOR, BITMAP
    }
}
