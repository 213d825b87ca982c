/*
 * Wraps a Java bubble drawable, its two nested Java enums and its builder so C# code can use them
 * through JNI. Each class keeps a static JniPeerMembers table keyed by its Java class name. Each
 * member looks up its Java counterpart there with a "name.signature" string and invokes it, with
 * arguments packed into stack-allocated JniArgumentValue arrays. Calls from Java come in through
 * static n_ methods, which find the managed wrapper and call its overridable C# member. A caller
 * creates a Builder, chains its setters and calls Build to get a BubbleDrawable.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Github.Library.Bubbleview
{
	[global::Android.Runtime.Register("com/github/library/bubbleview/BubbleDrawable", DoNotGenerateAcw = true)]
	public partial class BubbleDrawable : global::Android.Graphics.Drawables.Drawable
	{
		/// <summary>
		/// Returns the JNI class reference that _members holds for the Java BubbleDrawable class;
		/// `new` hides the base class's class_ref so code in this class gets its own Java class.
		/// </summary>
		internal static new nint class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the per-class member table, so the base resolves members
		/// against this Java class and not against Drawable.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// Gives the base class the same Java class handle as class_ref, taken from _members.
		/// </summary>
		protected override nint ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the managed type registered with _members, which it pairs with
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected BubbleDrawable(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}


		/// <summary>
		/// Caches the marshalling delegate for getOpacity; it stays null until the handler below is
		/// first asked for it.
		/// </summary>
		static Delegate cb_getOpacity;
#pragma warning disable 0169
		/// <summary>
		/// Found by name through the third argument of the Register attribute on Opacity, not
		/// called directly from managed code. It builds the delegate once and returns the same
		/// instance on later requests.
		/// </summary>
		static Delegate GetGetOpacityHandler()
		{
			if (cb_getOpacity == null)
				cb_getOpacity = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetOpacity);
			return cb_getOpacity;
		}

		/// <summary>
		/// Entry point when Java calls getOpacity on an object whose managed type overrides
		/// Opacity.
		/// </summary>
		static int n_GetOpacity(IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this is a reference owned by the JNI call frame; the
			// wrapper must not delete it.
			global::Com.Github.Library.Bubbleview.BubbleDrawable __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual C# property, so an override in a managed subclass supplies
			// the value that Java receives.
			return __this.Opacity;
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java drawable's opacity, which by the Android Drawable contract is one of
		/// the PixelFormat constants.
		/// </summary>
		public override unsafe int Opacity
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/method[@name='getOpacity' and count(parameter)=0]"
			[global::Android.Runtime.Register("getOpacity", "()I", "GetGetOpacityHandler")]
			get
			{
				// The id is the Java method name and its JNI signature joined by a dot; _members
				// uses it to find and cache the method ID.
				const string __id = "getOpacity.()I";
				try
				{
					// No arguments, so null is passed in place of an argument array. For a managed
					// subclass, Java.Interop calls this class's Java method non-virtually, so a C#
					// override that calls base does not loop back into itself.
					return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Caches the delegate that Java uses to call back into Draw.
		/// </summary>
		static Delegate cb_draw_Landroid_graphics_Canvas_;
#pragma warning disable 0169
		static Delegate GetDraw_Landroid_graphics_Canvas_Handler()
		{
			if (cb_draw_Landroid_graphics_Canvas_ == null)
				cb_draw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_Draw_Landroid_graphics_Canvas_);
			return cb_draw_Landroid_graphics_Canvas_;
		}

		/// <summary>
		/// Entry point from Java for draw(Canvas); both references are borrowed from the call,
		/// hence DoNotTransfer for both wrappers.
		/// </summary>
		static void n_Draw_Landroid_graphics_Canvas_(IntPtr jnienv, IntPtr native__this, IntPtr native_canvas)
		{
			global::Com.Github.Library.Bubbleview.BubbleDrawable __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Looks up or creates a managed Canvas wrapper around the Java canvas for this call.
			global::Android.Graphics.Canvas canvas = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas>(native_canvas, JniHandleOwnership.DoNotTransfer);
			__this.Draw(canvas);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/method[@name='draw' and count(parameter)=1 and parameter[1][@type='android.graphics.Canvas']]"
		[global::Android.Runtime.Register("draw", "(Landroid/graphics/Canvas;)V", "GetDraw_Landroid_graphics_Canvas_Handler")]
		public override unsafe void Draw(global::Android.Graphics.Canvas canvas)
		{
			const string __id = "draw.(Landroid/graphics/Canvas;)V";
			// One slot is enough for the single Canvas argument; it lives on the stack only for
			// this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// A null Canvas is sent to Java as a null reference (IntPtr.Zero) and not dereferenced
			// here.
			__args[0] = new JniArgumentValue((canvas == null) ? global::System.IntPtr.Zero : canvas.Handle);
			// The Java implementation does the actual drawing on the canvas.
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		static Delegate cb_setAlpha_I;
#pragma warning disable 0169
		static Delegate GetSetAlpha_IHandler()
		{
			if (cb_setAlpha_I == null)
				cb_setAlpha_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, int>)n_SetAlpha_I);
			return cb_setAlpha_I;
		}

		/// <summary>
		/// Java-to-managed path for setAlpha; the int arrives as is and goes to the overridable
		/// SetAlpha.
		/// </summary>
		static void n_SetAlpha_I(IntPtr jnienv, IntPtr native__this, int alpha)
		{
			global::Com.Github.Library.Bubbleview.BubbleDrawable __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAlpha(alpha);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/method[@name='setAlpha' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register("setAlpha", "(I)V", "GetSetAlpha_IHandler")]
		public override unsafe void SetAlpha(int alpha)
		{
			// By the Android Drawable contract, alpha runs from 0 (transparent) to 255 (opaque);
			// the value is passed to Java unchanged.
			const string __id = "setAlpha.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			__args[0] = new JniArgumentValue(alpha);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		static Delegate cb_setColorFilter_Landroid_graphics_ColorFilter_;
#pragma warning disable 0169
		static Delegate GetSetColorFilter_Landroid_graphics_ColorFilter_Handler()
		{
			if (cb_setColorFilter_Landroid_graphics_ColorFilter_ == null)
				cb_setColorFilter_Landroid_graphics_ColorFilter_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetColorFilter_Landroid_graphics_ColorFilter_);
			return cb_setColorFilter_Landroid_graphics_ColorFilter_;
		}

		/// <summary>
		/// Java-to-managed path for setColorFilter; the filter reference is borrowed, so its
		/// wrapper does not take ownership.
		/// </summary>
		static void n_SetColorFilter_Landroid_graphics_ColorFilter_(IntPtr jnienv, IntPtr native__this, IntPtr native_cf)
		{
			global::Com.Github.Library.Bubbleview.BubbleDrawable __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.ColorFilter cf = global::Java.Lang.Object.GetObject<global::Android.Graphics.ColorFilter>(native_cf, JniHandleOwnership.DoNotTransfer);
			__this.SetColorFilter(cf);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/method[@name='setColorFilter' and count(parameter)=1 and parameter[1][@type='android.graphics.ColorFilter']]"
		[global::Android.Runtime.Register("setColorFilter", "(Landroid/graphics/ColorFilter;)V", "GetSetColorFilter_Landroid_graphics_ColorFilter_Handler")]
		public override unsafe void SetColorFilter(global::Android.Graphics.ColorFilter cf)
		{
			const string __id = "setColorFilter.(Landroid/graphics/ColorFilter;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue[1];
			// A null filter goes to Java as a null reference.
			__args[0] = new JniArgumentValue((cf == null) ? global::System.IntPtr.Zero : cf.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
		}

		/// <summary>
		/// Static table for this Java class, built when the class is first used; every call and
		/// field access in BubbleDrawable resolves through it and caches the Java IDs it finds.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/github/library/bubbleview/BubbleDrawable", typeof(global::Com.Github.Library.Bubbleview.BubbleDrawable));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']"
		[global::Android.Runtime.Register("com/github/library/bubbleview/BubbleDrawable$ArrowLocation", DoNotGenerateAcw = true)]
		public sealed partial class ArrowLocation : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/field[@name='BOTTOM']"
			[global::Android.Runtime.Register("BOTTOM")]
			public static global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation Bottom
			{
				// Each read fetches the Java BOTTOM constant again through a JNI static field
				// read; nothing is cached on the managed side.
				get
				{
					const string __id = "BOTTOM.Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;";
					// GetObjectValue returns a new local reference to the Java enum constant.
					var __v = _members.StaticFields.GetObjectValue(__id);
					// TransferLocalRef lets the wrapper take over that local reference, so the
					// reference is released and not leaked.
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/field[@name='LEFT']"
			[global::Android.Runtime.Register("LEFT")]
			public static global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation Left
			{
				// Same pattern as Bottom, for the Java LEFT constant.
				get
				{
					const string __id = "LEFT.Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/field[@name='RIGHT']"
			[global::Android.Runtime.Register("RIGHT")]
			public static global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation Right
			{
				// Same pattern as Bottom, for the Java RIGHT constant.
				get
				{
					const string __id = "RIGHT.Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/field[@name='TOP']"
			[global::Android.Runtime.Register("TOP")]
			public static global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation Top
			{
				// Same pattern as Bottom, for the Java TOP constant.
				get
				{
					const string __id = "TOP.Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Java class reference for the nested ArrowLocation enum; `new` hides the outer and
			/// base members so lookups target this nested class.
			/// </summary>
			internal static new nint class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base class at ArrowLocation's own member table, not at BubbleDrawable's.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get
				{
					return _members;
				}
			}

			/// <summary>
			/// Same handle as class_ref, exposed to the base class.
			/// </summary>
			protected override nint ThresholdClass
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The managed ArrowLocation type registered with its member table.
			/// </summary>
			protected override global::System.Type ThresholdType
			{
				get
				{
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Internal, so C# code cannot create new constants; instances only come from wrapping
			/// Java objects returned by the members here.
			/// </summary>
			internal ArrowLocation(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}


			/// <summary>
			/// Calls the Java static getDefault method and wraps whatever constant it returns.
			/// </summary>
			public static unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation Default
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/method[@name='getDefault' and count(parameter)=0]"
				[global::Android.Runtime.Register("getDefault", "()Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;", "GetGetDefaultHandler")]
				get
				{
					const string __id = "getDefault.()Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;";
					try
					{
						// Static call with no arguments; the result is a local reference that the
						// next line's wrapper takes over.
						var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
						return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
					finally
					{
					}
				}
			}

			/// <summary>
			/// Reads the int that the Java getIntValue method returns for this constant.
			/// </summary>
			public unsafe int IntValue
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/method[@name='getIntValue' and count(parameter)=0]"
				[global::Android.Runtime.Register("getIntValue", "()I", "GetGetIntValueHandler")]
				get
				{
					const string __id = "getIntValue.()I";
					try
					{
						// Abstract-method dispatch always calls virtually on the Java object, so
						// the Java constant's own implementation answers.
						return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
					}
					finally
					{
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/method[@name='mapIntToValue' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("mapIntToValue", "(I)Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;", "")]
			public new static unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation MapIntToValue(int stateInt)
			{
				// Asks the Java static mapIntToValue method for the constant matching stateInt and
				// wraps the result; the mapping itself lives in Java.
				const string __id = "mapIntToValue.(I)Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The int goes into the single argument slot unchanged.
				__args[0] = new JniArgumentValue(stateInt);
				try
				{
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					// If Java returns null, the handle is IntPtr.Zero and GetObject gives back
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;", "")]
			public new static unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation ValueOf(string name)
			{
				// Java enum valueOf matches the constant name exactly, so "LEFT" works while
				// "Left" makes Java throw IllegalArgumentException, which surfaces here as a Java
				// exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;";
				// Creates a Java string holding the name; it is a local reference that this method
				// must release.
				var native_name = JNIEnv.NewString(name);
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_name);
				try
				{
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Runs whether or not the Java call throws, so the temporary Java string is
					// always freed.
					JNIEnv.DeleteLocalRef(native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='ArrowLocation']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register("values", "()[Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;", "")]
			public new static unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation[] Values()
			{
				// Returns all constants in Java declaration order; Java values() returns a fresh
				// array each call.
				const string __id = "values.()[Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;";
				try
				{
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					// GetArray copies the Java array into a new managed array of ArrowLocation
					// wrappers and, with TransferLocalRef, releases the Java array reference.
					return (global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation));
				}
				finally
				{
				}
			}

			/// <summary>
			/// ArrowLocation's own table, keyed by the nested Java name with the $ separator; `new`
			/// hides the outer _members so this class's lookups never hit BubbleDrawable.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/github/library/bubbleview/BubbleDrawable$ArrowLocation", typeof(global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='BubbleType']"
		[global::Android.Runtime.Register("com/github/library/bubbleview/BubbleDrawable$BubbleType", DoNotGenerateAcw = true)]
		public sealed partial class BubbleType : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='BubbleType']/field[@name='BITMAP']"
			[global::Android.Runtime.Register("BITMAP")]
			public static global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType Bitmap
			{
				// Reads the Java BITMAP constant on each access and wraps the returned local
				// reference.
				get
				{
					const string __id = "BITMAP.Lcom/github/library/bubbleview/BubbleDrawable$BubbleType;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='BubbleType']/field[@name='COLOR']"
			[global::Android.Runtime.Register("COLOR")]
			public static global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType Color
			{
				// Reads the Java COLOR constant on each access, as Bitmap does.
				get
				{
					const string __id = "COLOR.Lcom/github/library/bubbleview/BubbleDrawable$BubbleType;";
					var __v = _members.StaticFields.GetObjectValue(__id);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class reference for the nested BubbleType enum, hiding the outer class's
			/// class_ref.
			/// </summary>
			internal static new nint class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs the base class to BubbleType's own member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get
				{
					return _members;
				}
			}

			/// <summary>
			/// Same handle as class_ref, given to the base class.
			/// </summary>
			protected override nint ThresholdClass
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Managed BubbleType type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType
			{
				get
				{
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Internal, so BubbleType instances come only from wrapping Java objects.
			/// </summary>
			internal BubbleType(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='BubbleType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/github/library/bubbleview/BubbleDrawable$BubbleType;", "")]
			public new static unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType ValueOf(string name)
			{
				// Converts a name to a BubbleType constant via Java valueOf; names must match the
				// Java constants exactly, or Java throws.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/github/library/bubbleview/BubbleDrawable$BubbleType;";
				// Temporary Java string for the name, released in the finally block.
				var native_name = JNIEnv.NewString(name);
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_name);
				try
				{
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
					// Frees the temporary string even if valueOf throws.
					JNIEnv.DeleteLocalRef(native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='BubbleType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register("values", "()[Lcom/github/library/bubbleview/BubbleDrawable$BubbleType;", "")]
			public new static unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType[] Values()
			{
				// Returns both constants in Java declaration order as a new managed array.
				const string __id = "values.()[Lcom/github/library/bubbleview/BubbleDrawable$BubbleType;";
				try
				{
					var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
					// Copies the Java array into managed wrappers and releases the Java array
					// reference.
					return (global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType));
				}
				finally
				{
				}
			}

			/// <summary>
			/// BubbleType's own member table, hiding the outer one so lookups target the nested
			/// Java class.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers("com/github/library/bubbleview/BubbleDrawable$BubbleType", typeof(global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']"
		[global::Android.Runtime.Register("com/github/library/bubbleview/BubbleDrawable$Builder", DoNotGenerateAcw = true)]
		public partial class Builder : global::Java.Lang.Object
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/field[@name='DEFAULT_ANGLE']"
			[global::Android.Runtime.Register("DEFAULT_ANGLE")]
			public static float DefaultAngle
			{
				// Reads the Java static DEFAULT_ANGLE float directly each time; nothing is cached
				// in C#.
				get
				{
					const string __id = "DEFAULT_ANGLE.F";
					return _members.StaticFields.GetSingleValue(__id);
				}

				// Writes straight into the Java static field, so the change is seen by all Java
				// and C# code in the process that reads it afterwards.
				set
				{
					const string __id = "DEFAULT_ANGLE.F";

					try
					{

						// SetValue picks its float overload from value's type, matching the
						// field's ".F" signature.
						_members.StaticFields.SetValue(__id, value);
					}
					finally
					{
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/field[@name='DEFAULT_ARROW_HEIGHT']"
			[global::Android.Runtime.Register("DEFAULT_ARROW_HEIGHT")]
			public static float DefaultArrowHeight
			{
				// Live read of the Java static DEFAULT_ARROW_HEIGHT float.
				get
				{
					const string __id = "DEFAULT_ARROW_HEIGHT.F";
					return _members.StaticFields.GetSingleValue(__id);
				}

				// Changes the Java static field for the whole process, not just for one Builder.
				set
				{
					const string __id = "DEFAULT_ARROW_HEIGHT.F";

					try
					{

						_members.StaticFields.SetValue(__id, value);
					}
					finally
					{
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/field[@name='DEFAULT_ARROW_POSITION']"
			[global::Android.Runtime.Register("DEFAULT_ARROW_POSITION")]
			public static float DefaultArrowPosition
			{
				// Live read of the Java static DEFAULT_ARROW_POSITION float.
				get
				{
					const string __id = "DEFAULT_ARROW_POSITION.F";
					return _members.StaticFields.GetSingleValue(__id);
				}

				// Overwrites the Java static field; later readers of the field see the new value.
				set
				{
					const string __id = "DEFAULT_ARROW_POSITION.F";

					try
					{

						_members.StaticFields.SetValue(__id, value);
					}
					finally
					{
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/field[@name='DEFAULT_ARROW_WITH']"
			[global::Android.Runtime.Register("DEFAULT_ARROW_WITH")]
			public static float DefaultArrowWith
			{
				// Live read of the Java static field named DEFAULT_ARROW_WITH, spelled as the Java
				// field is.
				get
				{
					const string __id = "DEFAULT_ARROW_WITH.F";
					return _members.StaticFields.GetSingleValue(__id);
				}

				// Overwrites that Java static field for the process.
				set
				{
					const string __id = "DEFAULT_ARROW_WITH.F";

					try
					{

						_members.StaticFields.SetValue(__id, value);
					}
					finally
					{
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/field[@name='DEFAULT_BUBBLE_COLOR']"
			[global::Android.Runtime.Register("DEFAULT_BUBBLE_COLOR")]
			public static int DefaultBubbleColor
			{
				// The field's signature is ".I", so it is read as an int; as an Android color this
				// would be a packed ARGB value.
				get
				{
					const string __id = "DEFAULT_BUBBLE_COLOR.I";
					return _members.StaticFields.GetInt32Value(__id);
				}

				// Writes the int through the int overload of SetValue, matching the ".I"
				// signature.
				set
				{
					const string __id = "DEFAULT_BUBBLE_COLOR.I";

					try
					{

						_members.StaticFields.SetValue(__id, value);
					}
					finally
					{
					}
				}
			}

			/// <summary>
			/// JNI class reference for the nested Builder class, hiding the outer class_ref.
			/// </summary>
			internal static new nint class_ref
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Directs the base class to Builder's own member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers
			{
				get
				{
					return _members;
				}
			}

			/// <summary>
			/// Same handle as class_ref, given to the base class.
			/// </summary>
			protected override nint ThresholdClass
			{
				get
				{
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Managed Builder type paired with ThresholdClass.
			/// </summary>
			protected override global::System.Type ThresholdType
			{
				get
				{
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java Builder; the runtime uses it when Java hands back a Builder,
			/// as the fluent setters do.
			/// </summary>
			protected Builder(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/constructor[@name='Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register(".ctor", "()V", "")]
			public unsafe Builder() : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means a Java object is already attached to this wrapper, so
				// creating a second one is skipped.
				if (Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "()V";
				// Creates the Java instance for the runtime type from GetType(), so a managed
				// subclass gets its own Java counterpart and not a plain Builder.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
				// Attaches the new object to this wrapper and takes over the local reference; this
				// must come before FinishCreateInstance, which uses this wrapper's handle.
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction by running the no-argument Java constructor where
				// StartCreateInstance did not already run it.
				_members.InstanceMethods.FinishCreateInstance(__id, this, null);
			}

			/// <summary>
			/// Cached delegate for Java calls to angle(float), created on first request.
			/// </summary>
			static Delegate cb_angle_F;
#pragma warning disable 0169
			static Delegate GetAngle_FHandler()
			{
				if (cb_angle_F == null)
					cb_angle_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>)n_Angle_F);
				return cb_angle_F;
			}

			/// <summary>
			/// Java-to-managed path for angle; it calls the overridable Angle and hands the
			/// resulting Builder back to Java.
			/// </summary>
			static IntPtr n_Angle_F(IntPtr jnienv, IntPtr native__this, float mAngle)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle makes a new local reference for Java to receive; a null Builder
				// becomes IntPtr.Zero.
				return JNIEnv.ToLocalJniHandle(__this.Angle(mAngle));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='angle' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register("angle", "(F)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetAngle_FHandler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder Angle(float mAngle)
			{
				// The signature shows a float argument and a Builder return value, which is what
				// allows chaining.
				const string __id = "angle.(F)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(mAngle);
				// Calls the Java angle method on this Builder with the float in the single
				// argument slot.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns; chained calls go on with that object, and a
				// null return gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to arrowCenter(boolean).
			/// </summary>
			static Delegate cb_arrowCenter_Z;
#pragma warning disable 0169
			static Delegate GetArrowCenter_ZHandler()
			{
				if (cb_arrowCenter_Z == null)
					cb_arrowCenter_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_ArrowCenter_Z);
				return cb_arrowCenter_Z;
			}

			/// <summary>
			/// Java-to-managed path for arrowCenter; the JNI boolean arrives as a C# bool.
			/// </summary>
			static IntPtr n_ArrowCenter_Z(IntPtr jnienv, IntPtr native__this, bool arrowCenter)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Returns the managed result to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle(__this.ArrowCenter(arrowCenter));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='arrowCenter' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register("arrowCenter", "(Z)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetArrowCenter_ZHandler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder ArrowCenter(bool arrowCenter)
			{
				const string __id = "arrowCenter.(Z)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The bool fills the single argument slot and is sent as a JNI boolean, per the
				// "Z" in the signature.
				__args[0] = new JniArgumentValue(arrowCenter);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the returned Builder so the chain can go on.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to arrowHeight(float).
			/// </summary>
			static Delegate cb_arrowHeight_F;
#pragma warning disable 0169
			static Delegate GetArrowHeight_FHandler()
			{
				if (cb_arrowHeight_F == null)
					cb_arrowHeight_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>)n_ArrowHeight_F);
				return cb_arrowHeight_F;
			}

			/// <summary>
			/// Java-to-managed path for arrowHeight, forwarding to the overridable C# method.
			/// </summary>
			static IntPtr n_ArrowHeight_F(IntPtr jnienv, IntPtr native__this, float mArrowHeight)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.ArrowHeight(mArrowHeight));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='arrowHeight' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register("arrowHeight", "(F)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetArrowHeight_FHandler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder ArrowHeight(float mArrowHeight)
			{
				const string __id = "arrowHeight.(F)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Passes the height float to Java unchanged; no range is checked here.
				__args[0] = new JniArgumentValue(mArrowHeight);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to arrowLocation(ArrowLocation).
			/// </summary>
			static Delegate cb_arrowLocation_Lcom_github_library_bubbleview_BubbleDrawable_ArrowLocation_;
#pragma warning disable 0169
			static Delegate GetArrowLocation_Lcom_github_library_bubbleview_BubbleDrawable_ArrowLocation_Handler()
			{
				if (cb_arrowLocation_Lcom_github_library_bubbleview_BubbleDrawable_ArrowLocation_ == null)
					cb_arrowLocation_Lcom_github_library_bubbleview_BubbleDrawable_ArrowLocation_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_ArrowLocation_Lcom_github_library_bubbleview_BubbleDrawable_ArrowLocation_);
				return cb_arrowLocation_Lcom_github_library_bubbleview_BubbleDrawable_ArrowLocation_;
			}

			/// <summary>
			/// Java-to-managed path for arrowLocation; both the Builder and the enum references are
			/// borrowed from the call.
			/// </summary>
			static IntPtr n_ArrowLocation_Lcom_github_library_bubbleview_BubbleDrawable_ArrowLocation_(IntPtr jnienv, IntPtr native__this, IntPtr native_arrowLocation)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java enum constant for the managed override; a null Java argument
				// gives null.
				global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation arrowLocation = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation>(native_arrowLocation, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.ArrowLocation(arrowLocation));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='arrowLocation' and count(parameter)=1 and parameter[1][@type='com.github.library.bubbleview.BubbleDrawable.ArrowLocation']]"
			[global::Android.Runtime.Register("arrowLocation", "(Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetArrowLocation_Lcom_github_library_bubbleview_BubbleDrawable_ArrowLocation_Handler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder ArrowLocation(global::Com.Github.Library.Bubbleview.BubbleDrawable.ArrowLocation arrowLocation)
			{
				const string __id = "arrowLocation.(Lcom/github/library/bubbleview/BubbleDrawable$ArrowLocation;)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null ArrowLocation is sent to Java as a null reference; what Java does with it
				// is decided there.
				__args[0] = new JniArgumentValue((arrowLocation == null) ? global::System.IntPtr.Zero : arrowLocation.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to arrowPosition(float).
			/// </summary>
			static Delegate cb_arrowPosition_F;
#pragma warning disable 0169
			static Delegate GetArrowPosition_FHandler()
			{
				if (cb_arrowPosition_F == null)
					cb_arrowPosition_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>)n_ArrowPosition_F);
				return cb_arrowPosition_F;
			}

			/// <summary>
			/// Java-to-managed path for arrowPosition, forwarding to the overridable C# method.
			/// </summary>
			static IntPtr n_ArrowPosition_F(IntPtr jnienv, IntPtr native__this, float mArrowPosition)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.ArrowPosition(mArrowPosition));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='arrowPosition' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register("arrowPosition", "(F)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetArrowPosition_FHandler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder ArrowPosition(float mArrowPosition)
			{
				const string __id = "arrowPosition.(F)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Passes the position float to Java unchanged.
				__args[0] = new JniArgumentValue(mArrowPosition);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to arrowWidth(float).
			/// </summary>
			static Delegate cb_arrowWidth_F;
#pragma warning disable 0169
			static Delegate GetArrowWidth_FHandler()
			{
				if (cb_arrowWidth_F == null)
					cb_arrowWidth_F = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, float, IntPtr>)n_ArrowWidth_F);
				return cb_arrowWidth_F;
			}

			/// <summary>
			/// Java-to-managed path for arrowWidth, forwarding to the overridable C# method.
			/// </summary>
			static IntPtr n_ArrowWidth_F(IntPtr jnienv, IntPtr native__this, float mArrowWidth)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.ArrowWidth(mArrowWidth));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='arrowWidth' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register("arrowWidth", "(F)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetArrowWidth_FHandler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder ArrowWidth(float mArrowWidth)
			{
				const string __id = "arrowWidth.(F)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Passes the width float to Java unchanged.
				__args[0] = new JniArgumentValue(mArrowWidth);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to bubbleBitmap(Bitmap).
			/// </summary>
			static Delegate cb_bubbleBitmap_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
			static Delegate GetBubbleBitmap_Landroid_graphics_Bitmap_Handler()
			{
				if (cb_bubbleBitmap_Landroid_graphics_Bitmap_ == null)
					cb_bubbleBitmap_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_BubbleBitmap_Landroid_graphics_Bitmap_);
				return cb_bubbleBitmap_Landroid_graphics_Bitmap_;
			}

			/// <summary>
			/// Java-to-managed path for bubbleBitmap; the Bitmap reference is borrowed, so its
			/// wrapper does not own it.
			/// </summary>
			static IntPtr n_BubbleBitmap_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_bubbleBitmap)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java bitmap for the managed override; a null Java argument gives null.
				global::Android.Graphics.Bitmap bubbleBitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_bubbleBitmap, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.BubbleBitmap(bubbleBitmap));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='bubbleBitmap' and count(parameter)=1 and parameter[1][@type='android.graphics.Bitmap']]"
			[global::Android.Runtime.Register("bubbleBitmap", "(Landroid/graphics/Bitmap;)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetBubbleBitmap_Landroid_graphics_Bitmap_Handler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder BubbleBitmap(global::Android.Graphics.Bitmap bubbleBitmap)
			{
				const string __id = "bubbleBitmap.(Landroid/graphics/Bitmap;)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Only the bitmap's handle crosses to Java; a null bitmap becomes a Java null.
				__args[0] = new JniArgumentValue((bubbleBitmap == null) ? global::System.IntPtr.Zero : bubbleBitmap.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to bubbleColor(int).
			/// </summary>
			static Delegate cb_bubbleColor_I;
#pragma warning disable 0169
			static Delegate GetBubbleColor_IHandler()
			{
				if (cb_bubbleColor_I == null)
					cb_bubbleColor_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_BubbleColor_I);
				return cb_bubbleColor_I;
			}

			/// <summary>
			/// Java-to-managed path for bubbleColor, forwarding the int to the overridable C#
			/// method.
			/// </summary>
			static IntPtr n_BubbleColor_I(IntPtr jnienv, IntPtr native__this, int bubbleColor)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.BubbleColor(bubbleColor));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='bubbleColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register("bubbleColor", "(I)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetBubbleColor_IHandler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder BubbleColor(int bubbleColor)
			{
				const string __id = "bubbleColor.(I)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// The color int is passed to Java unchanged, as the same int form
				// DefaultBubbleColor holds.
				__args[0] = new JniArgumentValue(bubbleColor);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to bubbleType(BubbleType).
			/// </summary>
			static Delegate cb_bubbleType_Lcom_github_library_bubbleview_BubbleDrawable_BubbleType_;
#pragma warning disable 0169
			static Delegate GetBubbleType_Lcom_github_library_bubbleview_BubbleDrawable_BubbleType_Handler()
			{
				if (cb_bubbleType_Lcom_github_library_bubbleview_BubbleDrawable_BubbleType_ == null)
					cb_bubbleType_Lcom_github_library_bubbleview_BubbleDrawable_BubbleType_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_BubbleType_Lcom_github_library_bubbleview_BubbleDrawable_BubbleType_);
				return cb_bubbleType_Lcom_github_library_bubbleview_BubbleDrawable_BubbleType_;
			}

			/// <summary>
			/// Java-to-managed path for bubbleType; the enum reference is borrowed from the call.
			/// </summary>
			static IntPtr n_BubbleType_Lcom_github_library_bubbleview_BubbleDrawable_BubbleType_(IntPtr jnienv, IntPtr native__this, IntPtr native_bubbleType)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java BubbleType constant; a null Java argument gives null.
				global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType bubbleType = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType>(native_bubbleType, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.BubbleType(bubbleType));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='bubbleType' and count(parameter)=1 and parameter[1][@type='com.github.library.bubbleview.BubbleDrawable.BubbleType']]"
			[global::Android.Runtime.Register("bubbleType", "(Lcom/github/library/bubbleview/BubbleDrawable$BubbleType;)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetBubbleType_Lcom_github_library_bubbleview_BubbleDrawable_BubbleType_Handler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder BubbleType(global::Com.Github.Library.Bubbleview.BubbleDrawable.BubbleType bubbleType)
			{
				const string __id = "bubbleType.(Lcom/github/library/bubbleview/BubbleDrawable$BubbleType;)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null BubbleType becomes a Java null; non-null constants are passed by their
				// handles.
				__args[0] = new JniArgumentValue((bubbleType == null) ? global::System.IntPtr.Zero : bubbleType.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to build().
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
				return cb_build;
			}

			/// <summary>
			/// Java-to-managed path for build; it returns the managed drawable to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null drawable from the override becomes IntPtr.Zero for Java.
				return JNIEnv.ToLocalJniHandle(__this.Build());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register("build", "()Lcom/github/library/bubbleview/BubbleDrawable;", "GetBuildHandler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable Build()
			{
				// The signature shows no arguments and a BubbleDrawable return value; this ends a
				// chain of setter calls.
				const string __id = "build.()Lcom/github/library/bubbleview/BubbleDrawable;";
				// Java builds the drawable from whatever values were set on this Builder; nothing
				// is checked on the C# side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
				// Wraps the new Java drawable, using the protected BubbleDrawable constructor when
				// no managed wrapper exists yet.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cached delegate for Java calls to rect(RectF).
			/// </summary>
			static Delegate cb_rect_Landroid_graphics_RectF_;
#pragma warning disable 0169
			static Delegate GetRect_Landroid_graphics_RectF_Handler()
			{
				if (cb_rect_Landroid_graphics_RectF_ == null)
					cb_rect_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_Rect_Landroid_graphics_RectF_);
				return cb_rect_Landroid_graphics_RectF_;
			}

			/// <summary>
			/// Java-to-managed path for rect; the RectF reference is borrowed from the call.
			/// </summary>
			static IntPtr n_Rect_Landroid_graphics_RectF_(IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
			{
				global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the Java RectF for the managed override; a null Java argument gives null.
				global::Android.Graphics.RectF rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF>(native_rect, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle(__this.Rect(rect));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.library.bubbleview']/class[@name='BubbleDrawable']/class[@name='Builder']/method[@name='rect' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
			[global::Android.Runtime.Register("rect", "(Landroid/graphics/RectF;)Lcom/github/library/bubbleview/BubbleDrawable$Builder;", "GetRect_Landroid_graphics_RectF_Handler")]
			public virtual unsafe global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder Rect(global::Android.Graphics.RectF rect)
			{
				const string __id = "rect.(Landroid/graphics/RectF;)Lcom/github/library/bubbleview/BubbleDrawable$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// Only the RectF's handle crosses to Java, so Java gets the same rectangle object,
				// or null for a null rect.
				__args[0] = new JniArgumentValue((rect == null) ? global::System.IntPtr.Zero : rect.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
				// Wraps the Builder that Java returns.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builder's own member table, keyed by the nested Java class name; every Builder
			/// field, constructor and method call resolves through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/github/library/bubbleview/BubbleDrawable$Builder", typeof(global::Com.Github.Library.Bubbleview.BubbleDrawable.Builder));
		}
	}
}
