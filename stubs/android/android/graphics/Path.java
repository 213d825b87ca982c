// Stand-in for the Android framework's android.graphics.Path, on java.awt.geom (non-zero winding).
package android.graphics;

import java.awt.geom.Path2D;
import java.awt.geom.RoundRectangle2D;

public class Path {
    public enum Direction { CW }

    final Path2D.Float mShape = new Path2D.Float(Path2D.WIND_NON_ZERO);

    public void addRoundRect(RectF rect, float rx, float ry, Direction dir) {
        mShape.append(new RoundRectangle2D.Float(rect.left, rect.top, rect.width(), rect.height(), 2 * rx, 2 * ry), false);
    }

    public void moveTo(float x, float y) { mShape.moveTo(x, y); }

    public void lineTo(float x, float y) { mShape.lineTo(x, y); }

    public void close() { mShape.closePath(); }
}
