// Stand-in for the Android framework's android.util.AttributeSet.
package android.util;

public interface AttributeSet {
}
