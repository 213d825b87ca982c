// Stand-in for the Android framework's android.widget.ImageView: the drawable it is given; a
// bitmap is given as a BitmapDrawable.
package android.widget;

import android.content.Context;
import android.graphics.Bitmap;
import android.graphics.drawable.BitmapDrawable;
import android.graphics.drawable.Drawable;
import android.util.AttributeSet;
import android.view.View;

public class ImageView extends View {
    private Drawable mDrawable;

    public ImageView(Context context) { super(context); }

    public ImageView(Context context, AttributeSet attrs) { super(context, attrs); }

    public ImageView(Context context, AttributeSet attrs, int defStyleAttr) { super(context, attrs, defStyleAttr); }

    public void setImageDrawable(Drawable drawable) { mDrawable = drawable; }

    public void setImageBitmap(Bitmap bm) { setImageDrawable(new BitmapDrawable(getResources(), bm)); }

    public Drawable getDrawable() { return mDrawable; }
}
