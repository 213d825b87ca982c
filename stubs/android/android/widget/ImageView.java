// Stand-in for the Android framework's android.widget.ImageView: a bitmap is given to
// setImageDrawable as a BitmapDrawable; the drawable is not kept, as nothing here draws it.
package android.widget;

import android.content.Context;
import android.graphics.Bitmap;
import android.graphics.drawable.BitmapDrawable;
import android.graphics.drawable.Drawable;
import android.util.AttributeSet;
import android.view.View;

public class ImageView extends View {
    public ImageView(Context context) { super(context); }

    public ImageView(Context context, AttributeSet attrs) { super(context, attrs); }

    public ImageView(Context context, AttributeSet attrs, int defStyleAttr) { super(context, attrs, defStyleAttr); }

    public void setImageDrawable(Drawable drawable) {
    }

    public void setImageBitmap(Bitmap bm) { setImageDrawable(new BitmapDrawable(getResources(), bm)); }
}
