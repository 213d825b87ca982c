// Stand-in for the Android framework's android.graphics.Matrix, on java.awt.geom.AffineTransform.
package android.graphics;

import java.awt.geom.AffineTransform;

public class Matrix {
    final AffineTransform mTransform = new AffineTransform();

    public void setScale(float sx, float sy) { mTransform.setToScale(sx, sy); }

    public boolean postTranslate(float dx, float dy) {
        mTransform.preConcatenate(AffineTransform.getTranslateInstance(dx, dy));
        return true;
    }
}
