/*
 * Exposes a Java ImageView subclass to C# by forwarding each constructor and static method over
 * JNI to the Java class it is registered with. The single static _members object carries the Java
 * class reference and its managed type, and every property, constructor and method here reads from
 * it. Each constructor either keeps an existing Java handle or creates the Java object in three
 * steps: start the instance, take ownership of the handle, then finish construction. The two
 * static methods pack their arguments into a stack buffer and call the matching Java static by
 * name and signature.
 */
using System;

namespace Com.Github.Library.Bubbleview
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleImageView']"
    [global::Android.Runtime.Register("com/github/library/bubbleview/BubbleImageView", DoNotGenerateAcw = true)]
    public class BubbleImageView : global::Android.Widget.ImageView
    {


        /// <summary>
        /// Hides the base class_ref with this class's JNI class handle, taken from _members, so
        /// code that uses class_ref gets this Java class rather than ImageView's.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning _members makes the base class look up fields and methods on this Java class
        /// rather than on ImageView.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this class's JNI handle to the base runtime, which compares it when choosing how
        /// to dispatch a call on a peer.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Paired with ThresholdClass, this gives the managed type that the threshold class belongs
        /// to.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Created once per type and shared by all instances; the JNI class name here must match
        /// the Register attribute on the class.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/github/library/bubbleview/BubbleImageView", typeof (BubbleImageView));

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes
        /// ownership of javaReference.
        /// </summary>
        protected BubbleImageView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleImageView']/constructor[@name='BubbleImageView' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe BubbleImageView (global::Android.Content.Context? context) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means a Java object exists for this peer, so creating
            // another one here would leave two objects.
            if (Handle != IntPtr.Zero)
                return;

            // The JNI signature selects the Java constructor that takes one Context, and it must
            // agree with the Register attribute above.
            const string __id = "(Landroid/content/Context;)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null context is passed as IntPtr.Zero, which the Java side receives as null.
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
            // StartCreateInstance allocates the Java object, and it must run before SetHandle,
            // which needs the returned handle.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with this as the peer, after the handle is set, so it can
            // reach the managed object.
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleImageView']/constructor[@name='BubbleImageView' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe BubbleImageView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
            // The interface is cast to Java.Lang.Object to read its Handle; an attrs
            // implementation that is not a Java.Lang.Object makes this cast throw
            // InvalidCastException.
            __args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleImageView']/constructor[@name='BubbleImageView' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe BubbleImageView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyle) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            // defStyle is passed as a plain int value, with no handle conversion.
            __args [2] = new global::Java.Interop.JniArgumentValue (defStyle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
            SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleImageView']/method[@name='dp2px' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("dp2px", "(Landroid/content/Context;I)I", "")]
        public unsafe static int Dp2px (global::Android.Content.Context? context, int dp)
        {
            // The id joins the Java method name and its JNI signature with a dot, and
            // StaticMethods uses it to find the static method.
            const string __id = "dp2px.(Landroid/content/Context;I)I";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
            __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue (dp);
            // The Java int result is returned unchanged.
            return _members.StaticMethods.InvokeInt32Method (__id, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleImageView']/method[@name='getBitmapFromDrawable' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.graphics.drawable.Drawable'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register ("getBitmapFromDrawable", "(Landroid/content/Context;Landroid/graphics/drawable/Drawable;III)Landroid/graphics/Bitmap;", "")]
        public unsafe static global::Android.Graphics.Bitmap? GetBitmapFromDrawable (global::Android.Content.Context? mContext, global::Android.Graphics.Drawables.Drawable? drawable, int width, int height, int defaultSize)
        {
            // The signature describes Context, Drawable and three ints in, and a Bitmap out; the
            // argument order below follows it.
            const string __id = "getBitmapFromDrawable.(Landroid/content/Context;Landroid/graphics/drawable/Drawable;III)Landroid/graphics/Bitmap;";
            var __args = stackalloc global::Java.Interop.JniArgumentValue [5];
            __args [0] = new global::Java.Interop.JniArgumentValue ((mContext == null) ? IntPtr.Zero : mContext.Handle);
            __args [1] = new global::Java.Interop.JniArgumentValue ((drawable == null) ? IntPtr.Zero : drawable.Handle);
            __args [2] = new global::Java.Interop.JniArgumentValue (width);
            __args [3] = new global::Java.Interop.JniArgumentValue (height);
            __args [4] = new global::Java.Interop.JniArgumentValue (defaultSize);
            // The call returns a JNI local reference to the resulting Bitmap, or a zero handle if
            // the Java method returned null.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            // TransferLocalRef gives that local reference to the returned wrapper, and a zero
            // handle comes back as a null Bitmap.
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

    }
}
