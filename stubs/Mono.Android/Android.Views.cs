// Stand-in for Android.App, Android.Content, Android.Util, Android.Views and Android.Widget of the
// .NET for Android host: the peers that the binding names and that its tests and example call,
// each forwarding through its own JniPeerMembers to the Java stand-ins of stubs/android.
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
	public class Application
	{
		/// <summary>
		/// Unlike .NET for Android, which returns the running app's context, this stub builds its
		/// own Context on first use through a Java no-argument constructor.
		/// </summary>
		static readonly Lazy<Context> context = new Lazy<Context>(() => new Context());

		/// <summary>The stand-in device's context.</summary>
		public static Context Context => context.Value;
	}
}

namespace Android.Content
{
	[Register("android/content/Context", DoNotGenerateAcw = true)]
	public class Context : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/content/Context", typeof(Context));

		protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		internal unsafe Context() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			CreateInstance(_members, "()V", null);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe Res.Resources Resources
			=> GetObject<Res.Resources>(_members.InstanceMethods.InvokeVirtualObjectMethod("getResources.()Landroid/content/res/Resources;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}
}

namespace Android.Content.Res
{
	[Register("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/content/res/Resources", typeof(Resources));

		protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Android.Util
{
	[Register("android/util/AttributeSet", DoNotGenerateAcw = true)]
	public interface IAttributeSet
	{
	}
}

namespace Android.Views
{
	[Register("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/view/View", typeof(View));

		protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe void Layout(int l, int t, int r, int b)
		{
			var __args = stackalloc JniArgumentValue[4];
			__args[0] = new JniArgumentValue(l);
			__args[1] = new JniArgumentValue(t);
			__args[2] = new JniArgumentValue(r);
			__args[3] = new JniArgumentValue(b);
			_members.InstanceMethods.InvokeVirtualVoidMethod("layout.(IIII)V", this, __args);
		}

		public unsafe void Draw(Canvas canvas)
		{
			var __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(canvas.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("draw.(Landroid/graphics/Canvas;)V", this, __args);
		}
	}
}

namespace Android.Widget
{
	[Register("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : Android.Views.View
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/widget/ImageView", typeof(ImageView));

		protected ImageView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public unsafe void SetImageBitmap(Bitmap bm)
		{
			var __args = stackalloc JniArgumentValue[1];
			// A null bitmap throws NullReferenceException here, whereas .NET for Android passes
			// Java null to setImageBitmap.
			__args[0] = new JniArgumentValue(bm.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setImageBitmap.(Landroid/graphics/Bitmap;)V", this, __args);
		}
	}
}
