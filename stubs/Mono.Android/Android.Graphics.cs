// Stand-in for Android.Graphics and Android.Graphics.Drawables of the .NET for Android host: the
// peers that the binding names and that its tests and example call, each forwarding through its
// own JniPeerMembers to the Java stand-ins of stubs/android.
using Android.Runtime;
using Java.Interop;

namespace Android.Graphics
{
	[Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/Bitmap", typeof(Bitmap));

		internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		public static unsafe Bitmap CreateBitmap(int width, int height, Config config)
		{
			var __args = stackalloc JniArgumentValue[3];
			__args[0] = new JniArgumentValue(width);
			__args[1] = new JniArgumentValue(height);
			__args[2] = new JniArgumentValue(config.Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod("createBitmap.(IILandroid/graphics/Bitmap$Config;)Landroid/graphics/Bitmap;", __args);
			return GetObject<Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		public unsafe int Width => _members.InstanceMethods.InvokeVirtualInt32Method("getWidth.()I", this, null);

		public unsafe int Height => _members.InstanceMethods.InvokeVirtualInt32Method("getHeight.()I", this, null);

		public unsafe int GetPixel(int x, int y)
		{
			var __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(x);
			__args[1] = new JniArgumentValue(y);
			return _members.InstanceMethods.InvokeVirtualInt32Method("getPixel.(II)I", this, __args);
		}

		public unsafe void SetPixel(int x, int y, int color)
		{
			var __args = stackalloc JniArgumentValue[3];
			__args[0] = new JniArgumentValue(x);
			__args[1] = new JniArgumentValue(y);
			__args[2] = new JniArgumentValue(color);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setPixel.(III)V", this, __args);
		}

		[Register("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed class Config : Java.Lang.Enum
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/Bitmap$Config", typeof(Config));

			internal Config(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			public override JniPeerMembers JniPeerMembers => _members;

			public static Config Argb8888
				=> GetObject<Config>(_members.StaticFields.GetObjectValue("ARGB_8888.Landroid/graphics/Bitmap$Config;").Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/Canvas", typeof(Canvas));

		protected Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public unsafe Canvas(Bitmap bitmap) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue[1];
			// A null bitmap throws NullReferenceException here, whereas .NET for Android's
			// generated constructor passes Java null.
			__args[0] = new JniArgumentValue(bitmap.Handle);
			CreateInstance(_members, "(Landroid/graphics/Bitmap;)V", __args);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/RectF", typeof(RectF));

		protected RectF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public unsafe RectF(float left, float top, float right, float bottom) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue[4];
			__args[0] = new JniArgumentValue(left);
			__args[1] = new JniArgumentValue(top);
			__args[2] = new JniArgumentValue(right);
			__args[3] = new JniArgumentValue(bottom);
			CreateInstance(_members, "(FFFF)V", __args);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register("android/graphics/ColorFilter", DoNotGenerateAcw = true)]
	public class ColorFilter : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/ColorFilter", typeof(ColorFilter));

		protected ColorFilter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}

	[Register("android/graphics/LightingColorFilter", DoNotGenerateAcw = true)]
	public class LightingColorFilter : ColorFilter
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/LightingColorFilter", typeof(LightingColorFilter));

		public unsafe LightingColorFilter(int mul, int add) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue[2];
			__args[0] = new JniArgumentValue(mul);
			__args[1] = new JniArgumentValue(add);
			CreateInstance(_members, "(II)V", __args);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}

namespace Android.Graphics.Drawables
{
	[Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/drawable/Drawable", typeof(Drawable));

		protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Opacity, Draw, SetAlpha and SetColorFilter are abstract in .NET for Android's Drawable.
		/// Here each is virtual with a body that calls the Java method, so a derived peer that
		/// doesn't override one still reaches the Java object's own implementation.
		/// </summary>
		public virtual unsafe int Opacity => _members.InstanceMethods.InvokeVirtualInt32Method("getOpacity.()I", this, null);

		public virtual unsafe void Draw(Canvas canvas)
		{
			var __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(canvas.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("draw.(Landroid/graphics/Canvas;)V", this, __args);
		}

		public virtual unsafe void SetAlpha(int alpha)
		{
			var __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(alpha);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setAlpha.(I)V", this, __args);
		}

		public virtual unsafe void SetColorFilter(ColorFilter cf)
		{
			var __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(cf?.Handle ?? IntPtr.Zero);
			_members.InstanceMethods.InvokeVirtualVoidMethod("setColorFilter.(Landroid/graphics/ColorFilter;)V", this, __args);
		}
	}

	[Register("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw = true)]
	public class BitmapDrawable : Drawable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("android/graphics/drawable/BitmapDrawable", typeof(BitmapDrawable));

		public unsafe BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue[2];
			// res and bitmap are dereferenced without a null check, so a null for either throws
			// NullReferenceException here, whereas .NET for Android passes Java null.
			__args[0] = new JniArgumentValue(res.Handle);
			__args[1] = new JniArgumentValue(bitmap.Handle);
			CreateInstance(_members, "(Landroid/content/res/Resources;Landroid/graphics/Bitmap;)V", __args);
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
