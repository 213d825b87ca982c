// Stand-in for the Android framework's android.graphics.Shader: the colour it gives each point.
package android.graphics;

import java.awt.geom.AffineTransform;
import java.awt.geom.NoninvertibleTransformException;
import java.awt.geom.Point2D;

public abstract class Shader {
    public enum TileMode { CLAMP }

    private final AffineTransform mLocalMatrix = new AffineTransform();

    public void setLocalMatrix(Matrix localM) { mLocalMatrix.setTransform(localM.mTransform); }

    /** The colour at the canvas point (x, y). */
    int colorAt(float x, float y) {
        try {
            Point2D p = mLocalMatrix.inverseTransform(new Point2D.Float(x, y), null);
            return colorAtLocal(p.getX(), p.getY());
        } catch (NoninvertibleTransformException e) {
            return 0;
        }
    }

    /** The colour at (x, y) in the shader's own space. */
    abstract int colorAtLocal(double x, double y);
}
